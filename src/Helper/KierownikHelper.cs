/*
 * Helpers that resolve managers and subordinates from the request-structure tables
 * (StrukturaWniosek) and structure levels (PoziomStruktura) held by TimeTrackingCoreModule, plus
 * two calendar-flag checks and a lookup of the logged-in web employee. All methods are static and
 * stateless; each reads from the Session it is given or from the Session of the employee passed
 * in. Default manager resolution follows the structure type set in TimeTrackingCoreConfig unless
 * the caller asks for the KierownikCr structure, and the by-level queries resolve a level row by
 * its name before filtering structure rows of type Kierownik.
 */
using dorbenor.kalendext.Model;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Kadry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Soneta.Kalend;

namespace dorbenor.timetracking.Helper
{
  public class KierownikHelper
  {
    /// <summary>
    /// Levels that callers can ask for by enum instead of by level name; each value must have an
    /// entry in StructureLevelToNameMap, or the dictionary lookup in RetrieveManagerByLevel throws.
    /// </summary>
    public enum StructureLevel
    {
      Lm,
      LPlusOne,
      Matrix
    }
    
    /// <summary>
    /// Names under which the levels are looked up in PoziomStruktury.WgNazwa, for example LPlusOne
    /// resolves to the level row named "LM+1".
    /// </summary>
    private static readonly Dictionary<StructureLevel, string> StructureLevelToNameMap = new Dictionary<StructureLevel, string>
    {
      { StructureLevel.Lm, "LM" },
      { StructureLevel.LPlusOne, "LM+1" },
      { StructureLevel.Matrix, "Matrix" }
    };
    
    /// <summary>
    /// Returns null for a null employee; otherwise the default manager in the structure type from
    /// config, or in KierownikCr when strukturaCr is true.
    /// </summary>
    public static Pracownik GetKierownik(Pracownik prac, bool strukturaCr = false)
    {
      if (prac == null)
        return null;
      TimeTrackingCoreConfig timeTrackingCoreConfig = prac.Session.TimeTrackingCoreConfig();
      return !strukturaCr ? StrukturaWniosek.DomyslnyKierownik(prac, timeTrackingCoreConfig.TypStruktury.ToTypStruktury()) : StrukturaWniosek.DomyslnyKierownik(prac, TypStruktury.KierownikCr);
    }

    public static List<Pracownik> GetPodwładniLista(Pracownik prac)
    {
      return prac != null ? StrukturaWniosek.GetPodwładniKier(prac, TypStruktury.Kierownik) : null;
    }

    /// <summary>
    /// Collects the employee and, depth first, everyone below them in the Kierownik structure,
    /// appending to the caller's list, which also serves as the visited set.
    /// </summary>
    public static List<Pracownik> GetStruktura(Pracownik pracownik, ref List<Pracownik> pracownicy)
    {
      if (pracownicy == null)
        pracownicy = new List<Pracownik>();
      List<StrukturaWniosek> list = TimeTrackingCoreModule.GetInstance(pracownik).StrukturyWniosek.WgKierownikTyp[pracownik, TypStruktury.Kierownik].ToList<StrukturaWniosek>();
      if (!pracownicy.Contains(pracownik))
        pracownicy.Add(pracownik);
      foreach (StrukturaWniosek strukturaWniosek in list)
      {
        // Only an employee not yet in the list is descended into, so an employee reachable through
        // several managers appears once and a cycle in the structure cannot recurse forever.
        if (!pracownicy.Contains(strukturaWniosek.Pracownik))
        {
          pracownicy.Add(strukturaWniosek.Pracownik);
          GetStruktura(strukturaWniosek.Pracownik, ref pracownicy);
        }
      }
      return pracownicy;
    }

    /// <summary>
    /// True only when the calendar of this employment record has an extension row with KWKO set; a
    /// calendar without an extension row yields false.
    /// </summary>
    public static bool IsKWKO(PracHistoria pracHistora)
    {
      Kalendarz kalendarz = pracHistora.Etat.Kalendarz;
      KalendarzExt kalendarzExt = StaticsKalendExtModule.GetKalendExt(pracHistora.Session).KalendarzeExt.WgHost[kalendarz];
      return kalendarzExt != null && kalendarzExt.KWKO;
    }

    public static bool IsKWKOSpecial(PracHistoria pracHistora)
    {
      Kalendarz kalendarz = pracHistora.Etat.Kalendarz;
      KalendarzExt kalendarzExt = StaticsKalendExtModule.GetKalendExt(pracHistora.Session).KalendarzeExt.WgHost[kalendarz];
      return kalendarzExt != null && kalendarzExt.KWKOSpecial;
    }

    /// <summary>
    /// Returns null for non-web logins and for web users whose host is not an employee.
    /// </summary>
    public static Pracownik PracownikZalogowany(Session session)
    {
      if (!session.Login.IsWebUser)
        return null;
      // The employee is fetched again by ID from this session's Pracownicy table, so the returned
      // row belongs to the session passed in rather than to the web user instance.
      return session.Login.WebUserInstance.Host is Pracownik host ? session.GetKadry().Pracownicy[host.ID] : null;
    }

    /// <summary>
    /// Walks every employee, resolves each one's default manager and keeps each distinct non-null
    /// manager once, in the order first met.
    /// </summary>
    public static ArrayList ListaKierownikow(Session session)
    {
      ArrayList kierownicy = new ArrayList();
      foreach (Row row in session.GetKadry().Pracownicy.CreateView())
      {
        Pracownik kierownik = KierownikHelper.GetKierownik((Pracownik) row);
        if (!kierownicy.Contains(kierownik) && kierownik != null)
          kierownicy.Add(kierownik);
      }
      return kierownicy;
    }

    /// <summary>
    /// Looks among the employee's Kierownik structure rows for the one at the level named "Matrix"
    /// and returns that row's manager, or null when there is none.
    /// </summary>
    public static Pracownik RetrieveMatrixManagerOfWorker(Pracownik pracownik)
    {
      SubTable<StrukturaWniosek> subTable = TimeTrackingCoreModule.GetInstance(pracownik.Session).StrukturyWniosek.WgPracownikTyp[pracownik, TypStruktury.Kierownik];
      PoziomStruktura structureLevel = TimeTrackingCoreModule.GetInstance(pracownik.Session).PoziomStruktury.WgNazwa["Matrix"];
      return subTable.FirstOrDefault<StrukturaWniosek>(x => x.Poziom == structureLevel)?.Kierownik;
    }

    /// <summary>
    /// Same result as GetListKierownikByPoziom but chosen by enum; the HashSet removes managers
    /// that head several structure rows, so the order of the result is not tied to the order of the
    /// rows.
    /// </summary>
    public static List<Pracownik> RetrieveManagerByLevel(StructureLevel level, Session session)
    {
        PoziomStruktura structureLevel = TimeTrackingCoreModule.GetInstance(session).PoziomStruktury.WgNazwa[StructureLevelToNameMap[level]];
        List<StrukturaWniosek> list = TimeTrackingCoreModule.GetInstance(session).StrukturyWniosek.WgPoziomTyp[structureLevel, TypStruktury.Kierownik].ToList();
        HashSet<Pracownik> ret = new HashSet<Pracownik>();
        
        foreach (StrukturaWniosek x in list)
        {
          ret.Add(x.Kierownik);
        }

        return ret.ToList();
    }

    public static List<Pracownik> GetListKierownikByPoziom(Session session, string poziom)
    {
        PoziomStruktura structureLevel = TimeTrackingCoreModule.GetInstance(session).PoziomStruktury.WgNazwa[poziom];
        return TimeTrackingCoreModule.GetInstance(session).StrukturyWniosek.WgPoziomTyp[structureLevel, TypStruktury.Kierownik].Select(x => x.Kierownik).Distinct().ToList();
    }

    /// <summary>
    /// Subordinates of the manager at the named level only, with the manager's own row filtered out
    /// by ID so a self-referencing structure row does not list them as their own subordinate.
    /// </summary>
    public static List<Pracownik> GetPodwładniKierByPoziom(Pracownik kierownik, string poziom)
    {
      TimeTrackingCoreModule timeTrackingCoreModule = TimeTrackingCoreModule.GetInstance(kierownik.Session);
      PoziomStruktura structureLevel = timeTrackingCoreModule.PoziomStruktury.WgNazwa[poziom];
      RowCondition condition = new FieldCondition.Equal("Poziom", structureLevel);
      return timeTrackingCoreModule.StrukturyWniosek.WgKierownikTyp[kierownik, TypStruktury.Kierownik][condition].Select<StrukturaWniosek, Pracownik>(x => x.Pracownik).Where<Pracownik>(x => x.ID != kierownik.ID).ToList<Pracownik>();
    }

  }
}
