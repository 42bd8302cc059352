/*
 * Answers questions about the KierownikCr request structure: who manages whom, who approves an
 * employee's requests and who may only view them. Every lookup reads the StrukturyWniosek rows of
 * the session's TimeTrackingCoreModule, through WgKierownikTyp (rows where the given person is the
 * Kierownik) or WgPracownikTyp (rows for the given employee). Each row's level (Poziom) carries
 * the flags Grafik, PublikacjaGrafik, BrakWidoku and Akceptacja that filter the lists, and the
 * default manager and deputy are the rows whose level equals the levels set in
 * TimeTrackingCoreConfig. Every list built for a given person drops that person, so nobody appears
 * as their own manager or subordinate.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using Soneta.Business;
using Soneta.Types;
using Soneta.Kadry;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Core
{
    public class StrukturaWniosekKierownikCr : StrukturaWniosek
    {  
        #region Constructor
        /// <summary>
        /// Row-creator constructor that only hands over to the base; rows made this way get their
        /// structure type from the stored data, while the constructor below fixes it to
        /// KierownikCr.
        /// </summary>
        [SuppressMessage("Minor Code Smell", "S1133:Deprecated code should be removed", Justification = "Required for magic methods")]
        public StrukturaWniosekKierownikCr(RowCreator creator) : base(creator)
        {

        }
        
        public StrukturaWniosekKierownikCr(Pracownik pracownik) : base(pracownik, TypStruktury.KierownikCr)
        {
        }
        #endregion
        #region Properties

        #region StrukturaWniosekKierownikCr
        /// <summary>
        /// True only when a default level is configured and this row's level is that same level;
        /// with no configured level no row is default.
        /// </summary>
        [Caption("Domyślny kierownik")]
        public override bool Domyslny => Session.TimeTrackingCoreConfig().DomyslnyKierownik!=null && Poziom == Session.TimeTrackingCoreConfig().DomyslnyKierownik;

        /// <summary>
        /// Same rule as Domyslny but against the configured deputy level, so one row can be both
        /// when both settings point to the same level.
        /// </summary>
        [Caption("Domyślny zastępca")]
        public override bool Zastepca => Session.TimeTrackingCoreConfig().DomyslnyZastepca != null && Poziom == Session.TimeTrackingCoreConfig().DomyslnyZastepca;
        #endregion
        #region Obsolete
        public int UnitType { get; }
        public bool DirectSuperior { get; }
        public Dzial Dzial { get; }
        #endregion Obsolete
        #endregion Properties

        #region Methods

        /// <summary>
        /// True as soon as the person is the Kierownik of at least one KierownikCr row, whatever
        /// the row's level.
        /// </summary>
        internal static Boolean CzyKierownikInternal(Pracownik pracownik) =>
            TimeTrackingCoreModule.GetInstance(pracownik.Session).StrukturyWniosek.WgKierownikTyp[pracownik, TypStruktury.KierownikCr].FirstOrDefault()!=null;

        /// <summary>
        /// Returns the Kierownik of the employee's first row at the configured default level, or
        /// null when no such row exists or no default level is set.
        /// </summary>
        internal static Pracownik DomyslnyKierownikInternal(Pracownik pracownik) => TimeTrackingCoreModule.GetInstance(pracownik.Session).StrukturyWniosek.WgPracownikTyp[pracownik, TypStruktury.KierownikCr].FirstOrDefault(x => x.Domyslny)?.Kierownik;

        internal static View GetPodwładniInternal(Pracownik kierownik)
        {
            var timeTrackingCoreModule = TimeTrackingCoreModule.GetInstance(kierownik.Session);
            var kadryModule = KadryModule.GetInstance(kierownik.Session);

            // Takes every row where the manager is Kierownik, without level filtering, and removes
            // the manager's own row before wrapping the list in a View ordered by employee code.
            var list = timeTrackingCoreModule.StrukturyWniosek.WgKierownikTyp[kierownik, TypStruktury.KierownikCr].Select(x => x.Pracownik)
                .Where(x => x.ID != kierownik.ID)
                .ToList();

            return new View(kadryModule.Pracownicy.WgKodu, list);
        }

        /// <summary>
        /// Keeps only rows whose level has Grafik set; the other GetPodwładni variants differ only
        /// in the level flag they test.
        /// </summary>
        internal static List<Pracownik> GetPodwładniKierGrafikInternal(Pracownik kierownik) => TimeTrackingCoreModule.GetInstance(kierownik.Session)
                .StrukturyWniosek.WgKierownikTyp[kierownik, TypStruktury.KierownikCr]
                .Where(x => x.Poziom.Grafik)
                .Select(x => x.Pracownik).Where(x => x.ID != kierownik.ID).ToList();

        /// <summary>
        /// Includes a subordinate when this is their default row or the manager is their deputy.
        /// </summary>
        internal static List<Pracownik> GetPodwładniKierInternal(Pracownik kierownik) => TimeTrackingCoreModule.GetInstance(kierownik.Session)
                .StrukturyWniosek.WgKierownikTyp[kierownik, TypStruktury.KierownikCr]
                .Where(x => x.Domyslny || KierownikJestZastepca(x.Pracownik, kierownik, TypStruktury.KierownikCr))
                .Select(x => x.Pracownik).Where(x => x.ID != kierownik.ID).ToList();

        /// <summary>
        /// Keeps rows whose level has PublikacjaGrafik set.
        /// </summary>
        internal static List<Pracownik> GetPodwładniKierPublikacjaInternal(Pracownik kierownik) => TimeTrackingCoreModule.GetInstance(kierownik.Session)
                .StrukturyWniosek.WgKierownikTyp[kierownik, TypStruktury.KierownikCr]
                .Where(x => x.Poziom.PublikacjaGrafik)
                .Select(x => x.Pracownik).Where(x => x.ID != kierownik.ID).ToList();

        /// <summary>
        /// Keeps every row except those whose level has BrakWidoku set, so the flag hides
        /// subordinates rather than showing them.
        /// </summary>
        internal static List<Pracownik> GetPodwładniKierViewInternal(Pracownik kierownik) => TimeTrackingCoreModule.GetInstance(kierownik.Session)
                .StrukturyWniosek.WgKierownikTyp[kierownik, TypStruktury.KierownikCr]
                .Where(x => !x.Poziom.BrakWidoku)
                .Select(x => x.Pracownik).Where(x=>x.ID!=kierownik.ID).ToList();

        /// <summary>
        /// Builds the ordered approver chain of an employee: the default manager, then a deputy,
        /// then one further manager, each taken from rows whose level has Akceptacja set.
        /// </summary>
        internal static List<Pracownik> KierownicyAkceptacjaInternal(Pracownik pracownik)
        {
            var timeTrackingCoreModule = TimeTrackingCoreModule.GetInstance(pracownik.Session);

            var listaWniosek = timeTrackingCoreModule.StrukturyWniosek.WgPracownikTyp[pracownik, TypStruktury.KierownikCr]
                .Where(x => x.Poziom.Akceptacja).ToList();

            // Both picks take the first matching row; a missing row gives null rather than
            // failing.
            Pracownik kierownik = listaWniosek.FirstOrDefault(x=> x.Domyslny)?.Kierownik;
            Pracownik zastepca = listaWniosek.FirstOrDefault(x => x.Zastepca)?.Kierownik;

            List<Pracownik> list = new List<Pracownik>();
            if (kierownik != null)
                list.Add(kierownik);

            // When there is no separate deputy, the deputy is chosen from the other managers,
            // lowest Poziom number first. Example: rows A at level 1 (default), B at 2, C at 3 and
            // no deputy row give the chain A, B, C.
            if (kierownik != null && (zastepca == null || kierownik.ID == zastepca.ID))
            {

                var listZ = listaWniosek.Where(o => !(o.Kierownik.ID == kierownik.ID)).ToList();

                if (listZ.Count > 0)
                {
                    // Min is taken over rows without the default manager, so a default row at a
                    // lower level than everyone else cannot win the deputy slot.
                    zastepca = listaWniosek.FirstOrDefault(x => x.Poziom.Poziom == listZ.Min(y => y.Poziom.Poziom) && !(x.Kierownik.ID == kierownik.ID))?.Kierownik;

                    if (zastepca != null)
                        list.Add(zastepca);

                    // The third approver is the lowest-level manager left after removing both the
                    // manager and the deputy; with no deputy the filter leaves nothing.
                    var listKz = listaWniosek.Where(o => zastepca != null && !(o.Kierownik.ID == kierownik.ID) && !(o.Kierownik.ID == zastepca.ID)).ToList();
                    if (listKz.Count > 0)
                    {
                        var kz = listaWniosek.FirstOrDefault(x => zastepca != null &&x.Poziom.Poziom == listKz.Min(y => y.Poziom.Poziom) && x.Kierownik.ID != kierownik.ID && x.Kierownik.ID != zastepca.ID)?.Kierownik;
                        if (kz != null)
                            list.Add(kz);
                    }
                }
            }
            else
            {
                // Reached when there is no default manager or the deputy is someone else; with no
                // default manager only the deputy is added and no third approver is looked for.
                if (zastepca != null)
                    list.Add(zastepca);

                var listKz = listaWniosek.Where(o => zastepca != null && kierownik != null && !(o.Kierownik.ID == kierownik.ID) && !(o.Kierownik.ID == zastepca.ID)).ToList();
                if (listKz.Count > 0)
                {
                    var kz = listaWniosek.FirstOrDefault(x => zastepca != null && kierownik != null && x.Poziom.Poziom == listKz.Min(y => y.Poziom.Poziom) && !(x.Kierownik.ID == kierownik.ID) && !(x.Kierownik.ID == zastepca.ID))?.Kierownik;
                    if (kz != null)
                        list.Add(kz);
                }
            }
            

            // Removes the employee if they appear as their own approver, so an approver slot can
            // disappear instead of being refilled.
            return list.Where(x=>x.ID!=pracownik.ID).ToList();
        }

        internal static List<Pracownik> KierownicyPodgladInternal(Pracownik pracownik)
        {
            var timeTrackingCoreModule = TimeTrackingCoreModule.GetInstance(pracownik.Session);

            // Approvers are fetched for TypStruktury.Kierownik, not KierownikCr, and then excluded
            // from this structure's managers.
            var kier = KierownicyAkceptacja(pracownik, TypStruktury.Kierownik);

            return timeTrackingCoreModule.StrukturyWniosek
                .WgPracownikTyp[pracownik, TypStruktury.KierownikCr]
                .Where(x => !kier.Contains(x.Kierownik))
                .Select(x => x.Kierownik).Where(x=>x.ID!=pracownik.ID).ToList();
        }

        /// <summary>
        /// Repeats the deputy choice of KierownicyAkceptacjaInternal but over all the employee's
        /// rows, not just those with Akceptacja, and tests whether the checked person is that
        /// deputy.
        /// </summary>
        internal static Boolean KierownikJestZastepcaInternal(Pracownik pracownik, Pracownik kierownikSprawdzany)
        {
            var timeTrackingCoreModule = TimeTrackingCoreModule.GetInstance(pracownik.Session);
            var listaWniosek = timeTrackingCoreModule.StrukturyWniosek.WgPracownikTyp[pracownik, TypStruktury.KierownikCr]
                .ToArray();

            Pracownik kierownik = listaWniosek.FirstOrDefault(x => x.Domyslny)?.Kierownik;
            Pracownik zastepca = listaWniosek.FirstOrDefault(x => x.Zastepca)?.Kierownik;

            if (kierownik != null && (zastepca == null || kierownik.ID == zastepca.ID))
            {
                // If the default manager is the employee's only manager there is no deputy and the
                // answer is false.
                var listZ =  listaWniosek.Where(o => !(o.Kierownik == kierownik)).ToList();
                if (listZ.Count > 0)
                {
                    zastepca = listaWniosek.FirstOrDefault(x => x.Poziom.Poziom == listZ.Min(y => y.Poziom.Poziom) && !(x.Kierownik.ID == kierownik.ID))?.Kierownik;
                }
                else
                    return false; 
            }

            // Compared by ID; with no default manager this is just the deputy-level row's
            // Kierownik, or false when that is null.
            return zastepca != null && zastepca.ID == kierownikSprawdzany.ID;
        }

        /// <summary>
        /// Keeps rows marked DirectSuperior and groups by Kierownik so each manager appears once.
        /// </summary>
        internal static List<Pracownik> ListaKierownikowInternal(Session session) => TimeTrackingCoreModule.GetInstance(session)
                .StrukturyWniosek.WgTypStruktury[TypStruktury.KierownikCr]
                .Where(x => x.DirectSuperior)
                .GroupBy(x => x.Kierownik)
                .Select(x => x.Key)
                .ToList();
        #endregion

        /// <summary>
        /// Finds the manager at the highest level defined anywhere, not the highest among the
        /// employee's own rows.
        /// </summary>
        internal static Pracownik PodwojnaAkceptacjaKierownikInternal(Pracownik pracownik)
        {
            TimeTrackingCoreModule timeTrackingCoreModule = TimeTrackingCoreModule.GetInstance(pracownik.Session);
            var listaWniosek = timeTrackingCoreModule.StrukturyWniosek.WgPracownikTyp[pracownik, TypStruktury.KierownikCr].ToList();

            // No rows for the employee means no second approver.
            if (listaWniosek.Count <= 0)
                return null;

            int poziom = timeTrackingCoreModule.PoziomStruktury.Cast<PoziomStruktura>().Max(y => y.Poziom);
            // Example: levels 1 to 3 exist but the employee has rows only at 1 and 2, so no row
            // matches and the result is null.
            return listaWniosek.FirstOrDefault(x => x.Poziom.Poziom == poziom)?.Kierownik;
        }
    }
}
