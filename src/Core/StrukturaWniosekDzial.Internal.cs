using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Kadry;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Core
{
    /// <summary>
    /// Each Dzial row names the approver (Kierownik) of the employee's department. The rows have no
    /// level, so there is no default/deputy choice and no second level.
    /// </summary>
    public partial class StrukturaWniosekDzial
    {
        internal static bool CzyKierownikInternal(Pracownik pracownik)
        {
            return TimeTrackingCoreModule.GetInstance(pracownik.Session).StrukturyWniosek.WgKierownikTyp[pracownik, TypStruktury.Dzial].FirstOrDefault() != null;
        }

        /// <summary>
        /// The manager of the employee's first department row that names one.
        /// </summary>
        internal static Pracownik DomyslnyKierownikInternal(Pracownik pracownik)
        {
            return TimeTrackingCoreModule.GetInstance(pracownik.Session).StrukturyWniosek.WgPracownikTyp[pracownik, TypStruktury.Dzial]
                .FirstOrDefault(x => x.Kierownik != null)?.Kierownik;
        }

        /// <summary>
        /// Department rows have no second level, so there is no double-approval manager.
        /// </summary>
        internal static Pracownik PodwojnaAkceptacjaKierownikInternal(Pracownik pracownik)
        {
            return null;
        }

        /// <summary>
        /// Managers of all the employee's department rows, the employee left out. The dispatcher
        /// also uses this list as the approvers.
        /// </summary>
        internal static List<Pracownik> KierownicyPodgladInternal(Pracownik pracownik)
        {
            return TimeTrackingCoreModule.GetInstance(pracownik.Session).StrukturyWniosek.WgPracownikTyp[pracownik, TypStruktury.Dzial]
                .Where(x => x.Kierownik != null)
                .Select(x => x.Kierownik)
                .Where(x => x.ID != pracownik.ID)
                .ToList();
        }

        /// <summary>
        /// Subordinates from the manager's department rows, as a view sorted by code, with the
        /// manager left out.
        /// </summary>
        internal static View GetPodwładniInternal(Pracownik kierownik)
        {
            KadryModule kadryModule = KadryModule.GetInstance(kierownik.Session);
            return new View(kadryModule.Pracownicy.WgKodu, GetPodwładniKierInternal(kierownik));
        }

        /// <summary>
        /// Every department row naming this manager counts, with the manager's own row excluded.
        /// </summary>
        internal static List<Pracownik> GetPodwładniKierInternal(Pracownik kierownik)
        {
            return TimeTrackingCoreModule.GetInstance(kierownik.Session).StrukturyWniosek.WgKierownikTyp[kierownik, TypStruktury.Dzial]
                .Select(x => x.Pracownik)
                .Where(x => x.ID != kierownik.ID)
                .ToList();
        }

        internal static List<Pracownik> GetPodwładniKierPublikacjaInternal(Pracownik kierownik)
        {
            return GetPodwładniKierInternal(kierownik);
        }

        internal static List<Pracownik> GetPodwładniKierGrafikInternal(Pracownik kierownik)
        {
            return GetPodwładniKierInternal(kierownik);
        }

        internal static List<Pracownik> GetPodwładniKierViewInternal(Pracownik kierownik)
        {
            return GetPodwładniKierInternal(kierownik);
        }

        /// <summary>
        /// Each department manager appears once.
        /// </summary>
        internal static List<Pracownik> ListaKierownikowInternal(Session session)
        {
            return TimeTrackingCoreModule.GetInstance(session).StrukturyWniosek.WgTypStruktury[TypStruktury.Dzial]
                .Where(x => x.Kierownik != null)
                .GroupBy(x => x.Kierownik)
                .Select(x => x.Key)
                .ToList();
        }

        /// <summary>
        /// Department rows have no deputy.
        /// </summary>
        internal static bool KierownikJestZastepcaInternal(Pracownik pracownik, Pracownik kierownikSprawdzany)
        {
            return false;
        }
    }
}
