/*
 * Defines the manager-type request structure row and a set of static lookups that read the
 * session's StrukturyWniosek indexes, always restricted to TypStruktury.Kierownik. The instance
 * flags Domyslny and Zastepca mark a row by comparing its Poziom with levels held in the session's
 * core configuration. The static helpers go one of two ways: by manager (WgKierownikTyp) to list
 * subordinates filtered by level flags, or by employee (WgPracownikTyp) to resolve their default,
 * substitute and acceptance managers. When no substitute is flagged, one is picked as the manager
 * on the lowest Poziom.Poziom among the other managers. Most queries drop the queried person by ID
 * so nobody appears as their own subordinate or manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Core
{
    public class StrukturaWniosekKierownik : StrukturaWniosek
    {
        public StrukturaWniosekKierownik(RowCreator creator) : base(creator)
        {
        }

        public StrukturaWniosekKierownik(Pracownik pracownik)
            : base(pracownik, TypStruktury.Kierownik)
        {
        }

        [Caption("Domyślny kierownik")]
        public override bool Domyslny { get { return Session.TimeTrackingCoreConfig().DomyslnyKierownik != null && Poziom == Session.TimeTrackingCoreConfig().DomyslnyKierownik; } }

        [Caption("Domyślny zastępca")]
        public override bool Zastepca { get { return Session.TimeTrackingCoreConfig().DomyslnyZastepca != null && Poziom == Session.TimeTrackingCoreConfig().DomyslnyZastepca; } }

        public int UnitType { get; }

        public bool DirectSuperior { get; }

        public Dzial Dzial { get; }

        internal static bool CzyKierownikInternal(Pracownik pracownik)
        {
            // True as soon as any Kierownik row names this employee as manager, including a row
            // where they manage themselves.
            return TimeTrackingCoreModule.GetInstance(pracownik.Session).StrukturyWniosek.WgKierownikTyp[pracownik, TypStruktury.Kierownik].FirstOrDefault() != null;
        }

        internal static Pracownik DomyslnyKierownikInternal(Pracownik pracownik)
        {
            // Manager from the first of the employee's rows whose level is the default one; null
            // when the employee has no such row.
            return TimeTrackingCoreModule.GetInstance(pracownik.Session).StrukturyWniosek.WgPracownikTyp[pracownik, TypStruktury.Kierownik]
                .FirstOrDefault(x => x.Domyslny)?.Kierownik;
        }

        internal static View GetPodwładniInternal(Pracownik kierownik)
        {
            TimeTrackingCoreModule timeTrackingCoreModule = TimeTrackingCoreModule.GetInstance(kierownik.Session);
            KadryModule kadryModule = KadryModule.GetInstance(kierownik.Session);
            // Self-rows are removed by ID before the list is wrapped in a View ordered by the
            // Pracownicy code index.
            var pracownicy = timeTrackingCoreModule.StrukturyWniosek.WgKierownikTyp[kierownik, TypStruktury.Kierownik]
                .Select(x => x.Pracownik)
                .Where(x => x.ID != kierownik.ID)
                .ToList();
            return new View(kadryModule.Pracownicy.WgKodu, pracownicy);
        }

        internal static List<Pracownik> GetPodwładniKierGrafikInternal(Pracownik kierownik)
        {
            // Keeps rows whose level has Grafik set; unlike the other subordinate lists, the
            // manager's own row is not filtered out.
            return TimeTrackingCoreModule.GetInstance(kierownik.Session).StrukturyWniosek.WgKierownikTyp[kierownik, TypStruktury.Kierownik]
                .Where(x => x.Poziom.Grafik)
                .Select(x => x.Pracownik)
                .ToList();
        }

        internal static List<Pracownik> GetPodwładniKierInternal(Pracownik kierownik)
        {
            return TimeTrackingCoreModule.GetInstance(kierownik.Session).StrukturyWniosek.WgKierownikTyp[kierownik, TypStruktury.Kierownik]
                .Where(x => x.Domyslny || KierownikJestZastepca(x.Pracownik, kierownik, TypStruktury.Kierownik))
                .Select(x => x.Pracownik)
                .Where(x => x.ID != kierownik.ID)
                .ToList();
        }

        internal static List<Pracownik> GetPodwładniKierPublikacjaInternal(Pracownik kierownik)
        {
            // Only levels flagged PublikacjaGrafik contribute subordinates.
            return TimeTrackingCoreModule.GetInstance(kierownik.Session).StrukturyWniosek.WgKierownikTyp[kierownik, TypStruktury.Kierownik]
                .Where(x => x.Poziom.PublikacjaGrafik)
                .Select(x => x.Pracownik)
                .Where(x => x.ID != kierownik.ID)
                .ToList();
        }

        internal static List<Pracownik> GetPodwładniKierViewInternal(Pracownik kierownik)
        {
            // Levels flagged BrakWidoku are left out; every other subordinate is returned.
            return TimeTrackingCoreModule.GetInstance(kierownik.Session).StrukturyWniosek.WgKierownikTyp[kierownik, TypStruktury.Kierownik]
                .Where(x => !x.Poziom.BrakWidoku)
                .Select(x => x.Pracownik)
                .Where(x => x.ID != kierownik.ID)
                .ToList();
        }

        internal static List<Pracownik> KierownicyAkceptacjaInternal(Pracownik pracownik)
        {
            // Only levels allowing acceptance take part, and the result lists the default manager,
            // then a substitute, then one further manager.
            var struktury = TimeTrackingCoreModule.GetInstance(pracownik.Session).StrukturyWniosek.WgPracownikTyp[pracownik, TypStruktury.Kierownik].
                Where(x => x.Poziom.Akceptacja).ToList();
            Pracownik kierownik = struktury.FirstOrDefault(x => x.Domyslny)?.Kierownik;
            Pracownik zastepca = struktury.FirstOrDefault(x => x.Zastepca)?.Kierownik;
            var return_list = new List<Pracownik>();
            if (kierownik != null)
            {
                return_list.Add(kierownik);
            }
            // Example: rows A default at level 1, B at level 2, C at level 3, none flagged as
            // substitute; this branch picks B as lowest other level, then C from the rest, giving
            // A, B, C.
            if (kierownik != null && (zastepca == null || kierownik.ID == zastepca.ID))
            {
                var list_z = struktury.Where(o => o.Kierownik.ID != kierownik.ID).ToList();
                if (list_z.Count > 0)
                {
                    // First row on the lowest level among other managers; a row of the default
                    // manager on that same level is skipped.
                    zastepca = struktury.FirstOrDefault(x => x.Poziom.Poziom == list_z.Min(y => y.Poziom.Poziom) && x.Kierownik.ID != kierownik.ID)?.Kierownik;
                    if (zastepca != null)
                    {
                        return_list.Add(zastepca);
                    }
                    var list_kz = struktury.Where(o => zastepca != null && o.Kierownik.ID != kierownik.ID && o.Kierownik.ID != zastepca.ID).ToList();
                    if (list_kz.Count > 0)
                    {
                        Pracownik kzastepca2 = struktury.FirstOrDefault(x => zastepca != null
                                 && x.Poziom.Poziom == list_kz.Min(y => y.Poziom.Poziom)
                                 && x.Kierownik.ID != kierownik.ID
                                 && x.Kierownik.ID != zastepca.ID)?.Kierownik;
                        if (kzastepca2 != null)
                        {
                            return_list.Add(kzastepca2);
                        }
                    }
                }
            }
            else
            {
                // Reached with no default manager or with a distinct flagged substitute; since
                // list_kz needs a default manager, without one only the substitute is returned.
                if (zastepca != null)
                {
                    return_list.Add(zastepca);
                }
                var list_kz = struktury.Where(o => zastepca != null && kierownik != null && o.Kierownik.ID != kierownik.ID && o.Kierownik.ID != zastepca.ID).ToList();
                if (list_kz.Count > 0)
                {
                    Pracownik kzastepca = struktury.FirstOrDefault(x => zastepca != null
                    && kierownik != null
                    && x.Poziom.Poziom == list_kz.Min(y => y.Poziom.Poziom)
                    && x.Kierownik.ID != kierownik.ID
                    && x.Kierownik.ID != zastepca.ID)?.Kierownik;
                    if (kzastepca != null)
                    {
                        return_list.Add(kzastepca);
                    }
                }
            }
            // Drops the employee from their own approver list, for rows where they are their own
            // manager.
            return return_list.Where(x => x.ID != pracownik.ID).ToList();
        }

        internal static List<Pracownik> KierownicyPodgladInternal(Pracownik pracownik)
        {
            TimeTrackingCoreModule timeTrackingCoreModule = TimeTrackingCoreModule.GetInstance(pracownik.Session);
            // Managers returned by KierownicyAkceptacja are excluded from the employee's remaining
            // rows; without a Distinct, a manager with several rows appears several times.
            List<Pracownik> kier = KierownicyAkceptacja(pracownik, TypStruktury.Kierownik);
            return timeTrackingCoreModule.StrukturyWniosek.WgPracownikTyp[pracownik, TypStruktury.Kierownik].Where(x => !kier.Contains(x.Kierownik))
                .Select(x => x.Kierownik)
                .Where(x => x.ID != pracownik.ID)
                .ToList();
        }

        internal static bool KierownikJestZastepcaInternal(Pracownik pracownik, Pracownik kierownikSprawdzany)
        {
            StrukturaWniosek[] struktury = TimeTrackingCoreModule.GetInstance(pracownik.Session).StrukturyWniosek.WgPracownikTyp[pracownik, TypStruktury.Kierownik]
                    .ToArray();
            var kierownik = struktury.FirstOrDefault(x => x.Domyslny)?.Kierownik;
            var zastepca = struktury.FirstOrDefault(x => x.Zastepca)?.Kierownik;
            // Resolves the substitute the same way as KierownicyAkceptacjaInternal, but over all
            // Kierownik rows rather than only acceptance levels.
            if (kierownik != null && (zastepca == null || kierownik.ID == zastepca.ID))
            {
                var list_z = struktury.Where(o => o.Kierownik != kierownik).ToList();
                if (list_z.Count > 0)
                {
                    zastepca = struktury.FirstOrDefault(x => x.Poziom.Poziom == list_z.Min(y => y.Poziom.Poziom) && x.Kierownik.ID != kierownik.ID)?.Kierownik;
                }
                else
                {
                    // Only the default manager has rows, so no one can be the substitute.
                    return false;
                }
            }
            return zastepca != null && zastepca.ID == kierownikSprawdzany.ID;
        }

        internal static List<Pracownik> ListaKierownikowInternal(Session session)
        {
            // Grouping by Kierownik yields each manager holding a default row once.
            return TimeTrackingCoreModule.GetInstance(session).StrukturyWniosek.WgTypStruktury[TypStruktury.Kierownik]
                .Where(x => x.Domyslny).GroupBy(x => x.Kierownik).Select(x => x.Key).ToList();
        }

        internal static Pracownik PodwojnaAkceptacjaKierownikInternal(Pracownik pracownik)
        {
            TimeTrackingCoreModule timeTrackingCoreModule = TimeTrackingCoreModule.GetInstance(pracownik.Session);
            List<StrukturaWniosek> struktury = timeTrackingCoreModule.StrukturyWniosek.WgPracownikTyp[pracownik, TypStruktury.Kierownik].ToList();
            if (struktury.Count <= 0) return null; // praocwnik bez przypisanego kierownika
            // The maximum is taken over all defined levels, not just this employee's, so an
            // employee with no row at the top level gets null.
            int max_poziom = timeTrackingCoreModule.PoziomStruktury.Cast<PoziomStruktura>().Max(y => y.Poziom);
            return struktury.FirstOrDefault(x => x.Poziom.Poziom == max_poziom)?.Kierownik;
        }
    }
}
