/*
 * Request definitions and their calendar links. DefWniosku is the abstract base that ties a
 * definition to the document framework. New rows get a default numbering pattern that NumerWniosku
 * later expands. A commit requires a workflow creator, and symbol checks switch extra fields on.
 * DefWnioskuKalendarz links a definition to calendars of the commercial-accounting type.
 */
using System;
using System.Linq;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Core;
using Soneta.Ksiega;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Web.Business;
using Soneta.Kalend;
using dorbenor.timetracking.Enums;
using Soneta.Business.App;


namespace dorbenor.timetracking.Core
{
    public class DefWnioski : TimeTrackingCoreModule.DefWnioskuTable { }

    public class DefWnioskiKal : TimeTrackingCoreModule.DefWnioskuKalendarzTable { }

    public class DefWnioskuKalendarz : TimeTrackingCoreModule.DefWnioskuKalendarzRow
    {
        /// <summary>
        /// Offers only calendars of type KsiegowyHandlowy, through the name index, as a view for a
        /// picker.
        /// </summary>
        public object GetListKalendarz()
        {
            return  Session.GetKalend().Kalendarze.WgNazwy[new FieldCondition.Equal("Typ", TypKalendarza.KsiegowyHandlowy)].CreateView();
        }
        public DefWnioskuKalendarz(RowCreator creator) : base(creator)
        {
        }

        public DefWnioskuKalendarz(DefWniosku defwniosku) : base(defwniosku)
        {
        }
    }

    public abstract class DefWniosku : TimeTrackingCoreModule.DefWnioskuRow, IDefinicjaDokumentu, ICommittable
    {
        protected DefWniosku(RowCreator creator) : base(creator)
        {
        }

        protected DefWniosku(TypDefinicji typdefinicji) : base(typdefinicji)
        {
        }

        public TypDokumentu Typ => Soneta.Core.TypDokumentu.DefWniosekNieobecnosci;

        public Type TypDokumentu => typeof(DefWniosku);

        /// <summary>
        /// NumerWniosku.LiczSymbol reads these segments. Data.Year:4 and Data.Month:2 pad integer
        /// values to four and two digits, for example month 3 becomes 03. The trailing * is kept as
        /// the marker.
        /// </summary>
        public string DomyślnaNumeracja => "Definicja.Symbol/Data.Year:4/Data.Month:2/*";

        public MemoText WidoczneCechy => string.Empty;

        /// <summary>
        /// Returns true when no definition has the symbol or the found one is not Zablokowana; only
        /// an existing, blocked definition gives false.
        /// </summary>
        public static bool Blokada(Context context, string symbol)
        {
            var definicja = TimeTrackingCoreModule.GetInstance(context)
                .DefWnioski.WgSymbol[symbol];

            return definicja == null || !definicja.Zablokowana;
        }

        protected override void OnAdded()
        {
            // Only brand-new rows get the default pattern, so rows added in any other state keep
            // their numbering pattern.
            if (State == RowState.New)
            {
                Numeracja.Wzor = DomyślnaNumeracja;
            }
        }

        public override string ToString()
        {
            return Symbol + " - " + Nazwa;
        }

        public bool WyswietlanieKomentarzy
        {
            get => base.WyswietlanieKomentarzy;
            set
            {
                // Switching comments off first clears all ten per-step comment flags, so none
                // stays set while the display is off; switching on leaves them as they were.
                if ( ! value) 
                {
                    KomentarzDoAkceptacji = false;
                    KomentarzOdrzuc = false;
                    KomentarzAkceptacja = false;
                    KomentarzDoPoprawy = false;
                    KomentarzDoAkceptacjiAnulowanie = false;
                    KomentarzOdrzucAnulowanie = false;
                    KomentarzAkceptacjaAnulowanie = false;
                    KomentarzProsbaDoAkceptacja = false;
                    KomentarzProsbaOdrzucona = false;
                    KomentarzProsbaAkceptacja = false;
                }

                base.WyswietlanieKomentarzy = value;
            }
        }

        /// <summary>
        /// Each visibility flag is a plain symbol match, for example symbol DWSSK shows the DWSS
        /// request-kind field.
        /// </summary>
        public bool IsVisibleWRCP => new[] { "WRCP" }.Contains(Symbol);

        public bool IsVisibleRodzajWnioskuDwss => new[] { "DWSS", "DWSSK" }.Contains(Symbol);

        public bool IsVisibleOswiadczenie => new[] { "CWPS" }.Contains(Symbol);

        public object OnCommitting(Context cx)
        {
            // The commit is rejected until a workflow creator is chosen on the definition.
            if (KreatorWfWrokflow == null)
                throw new InvalidOperationException("Nie wybrano kreatora workflow dla definicji wniosku");

            return null;
        }

        public object OnCommitted(Context cx)
        {
            return null;
        }
    }
}
