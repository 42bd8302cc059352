/*
 * Answers the same manager and subordinate questions as the KierownikCr structure, but for
 * KierownikHr rows, where levels and flags are ignored. All lookups go through the
 * StrukturyWniosek indexes of the session's TimeTrackingCoreModule, and the grafik, publication
 * and view subordinate lists all reuse one unfiltered query. There is no deputy and no double
 * approval, so those methods return fixed answers, and list results for a person leave that person
 * out.
 */
using System.Diagnostics.CodeAnalysis;
using Soneta.Business;
using Soneta.Types;
using Soneta.Kadry;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Core
{
    /// <summary>
    /// Structure row type for KierownikHr; it adds no properties of its own, only static queries.
    /// </summary>
    public class StrukturaWniosekKierownikHr : StrukturaWniosek
    {  
        #region Constructor
        [SuppressMessage("Minor Code Smell", "S1133:Deprecated code should be removed", Justification = "Required for magic methods")]
        public StrukturaWniosekKierownikHr(RowCreator creator) : base(creator)
        {

        }
        
        /// <summary>
        /// Creates a new row for the employee with the structure type fixed to KierownikHr.
        /// </summary>
        public StrukturaWniosekKierownikHr(Pracownik pracownik) : base(pracownik, TypStruktury.KierownikHr)
        {
        }
        #endregion
        #region Properties

        #region StrukturaWniosekKierownikHr
        #endregion
        #endregion Properties

        #region Methods

        /// <summary>
        /// Unlike the KierownikCr variant there is no default-level test: the first KierownikHr row
        /// of the employee decides, or null when there is none.
        /// </summary>
        internal static Pracownik DomyslnyKierownikInternal(Pracownik pracownik) => TimeTrackingCoreModule.GetInstance(pracownik.Session).StrukturyWniosek.WgPracownikTyp[pracownik, TypStruktury.KierownikHr].FirstOrDefault()?.Kierownik;

        /// <summary>
        /// Every row where the person is Kierownik counts, since this structure has no level flags
        /// to filter on.
        /// </summary>
        internal static List<Pracownik> GetPodwładniKierInternal(Pracownik kierownik) => TimeTrackingCoreModule.GetInstance(kierownik.Session)
                .StrukturyWniosek.WgKierownikTyp[kierownik, TypStruktury.KierownikHr]
                .Select(x => x.Pracownik).Where(x=>x.ID!=kierownik.ID).ToList();

        /// <summary>
        /// True when the person manages at least one KierownikHr row.
        /// </summary>
        internal static bool CzyKierownikInternal(Pracownik pracownik) => TimeTrackingCoreModule.GetInstance(pracownik.Session)
                .StrukturyWniosek.WgKierownikTyp[pracownik, TypStruktury.KierownikHr].FirstOrDefault() != null;

        /// <summary>
        /// A single level, so there is no double-approval manager.
        /// </summary>
        internal static Pracownik PodwojnaAkceptacjaKierownikInternal(Pracownik pracownik) => null;

        /// <summary>
        /// Managers of every KierownikHr row of the employee, with the employee excluded.
        /// </summary>
        internal static List<Pracownik> KierownicyAkceptacjaInternal(Pracownik pracownik) => TimeTrackingCoreModule.GetInstance(pracownik.Session)
                .StrukturyWniosek.WgPracownikTyp[pracownik, TypStruktury.KierownikHr]
                .Select(x => x.Kierownik).Where(x => x.ID != pracownik.ID).ToList();

        /// <summary>
        /// KierownikHr managers of the employee who are not already approvers.
        /// </summary>
        internal static List<Pracownik> KierownicyPodgladInternal(Pracownik pracownik)
        {
            // Approvers come from the KierownicyAkceptacja helper for KierownikHr, and only
            // managers not in that list are returned.
            var kier = KierownicyAkceptacja(pracownik, TypStruktury.KierownikHr);
            return TimeTrackingCoreModule.GetInstance(pracownik.Session)
                .StrukturyWniosek.WgPracownikTyp[pracownik, TypStruktury.KierownikHr]
                .Where(x => !kier.Contains(x.Kierownik))
                .Select(x => x.Kierownik).Where(x => x.ID != pracownik.ID).ToList();
        }

        /// <summary>
        /// Subordinates as a View ordered by employee code, with the manager excluded.
        /// </summary>
        internal static View GetPodwładniInternal(Pracownik kierownik) => new View(KadryModule.GetInstance(kierownik.Session).Pracownicy.WgKodu, GetPodwładniKierInternal(kierownik));

        /// <summary>
        /// No PublikacjaGrafik filter here, so the publication list equals the full subordinate
        /// list.
        /// </summary>
        internal static List<Pracownik> GetPodwładniKierPublikacjaInternal(Pracownik kierownik) => GetPodwładniKierInternal(kierownik);

        /// <summary>
        /// No Grafik filter either; same list as GetPodwładniKierInternal.
        /// </summary>
        internal static List<Pracownik> GetPodwładniKierGrafikInternal(Pracownik kierownik) => GetPodwładniKierInternal(kierownik);

        /// <summary>
        /// No BrakWidoku filter, so every subordinate is visible.
        /// </summary>
        internal static List<Pracownik> GetPodwładniKierViewInternal(Pracownik kierownik) => GetPodwładniKierInternal(kierownik);

        /// <summary>
        /// Distinct managers over all KierownikHr rows.
        /// </summary>
        internal static List<Pracownik> ListaKierownikowInternal(Session session) => TimeTrackingCoreModule.GetInstance(session)
                .StrukturyWniosek.WgTypStruktury[TypStruktury.KierownikHr]
                .GroupBy(x => x.Kierownik)
                .Select(x => x.Key)
                .ToList();

        /// <summary>
        /// No deputy in this structure.
        /// </summary>
        internal static bool KierownikJestZastepcaInternal(Pracownik pracownik, Pracownik kierownikSprawdzany) => false;
        #endregion
    }
}
