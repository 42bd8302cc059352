/*
 * Extension methods that pick managers for requests. WniosekHrExtensions ignores the request and
 * asks the structure for the employee's default manager in a fixed structure type.
 * WniosekExtensions resolves, for IWniosekStruktura requests, who gets notified in the pending
 * states, the lists offered as manager lookups, the default and double-acceptance managers, and
 * the employees selectable on the request. Except where KierownikCr or a fixed type is requested,
 * the structure type comes from TimeTrackingCoreConfig in the session.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using Soneta.Business;
using Soneta.Business.LookupInfo;
using Soneta.Kadry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.Model;

public static class WniosekHrExtensions
{
	/// <summary>
	/// Zwraca kierownika w strukturze KierownikHr
	/// </summary>
	/// <param name="wniosek">Wniosek na bazie którego stworzono zapytanie</param>
	/// <param name="pracownik">Pracownik na bazie którego stworzono zapytanie</param>
	public static Pracownik GetKierownik(this IWniosekHr wniosek, Pracownik pracownik)
	{
		// The request argument is not used; only the employee decides the result.
		return StrukturaWniosek.DomyslnyKierownik(pracownik, Enums.TypStruktury.KierownikHr);
	}

	/// <summary>
	/// Zwraca kierownika w strukturze Kierownik
	/// </summary>
	/// <param name="wniosek">Wniosek na bazie którego stworzono zapytanie</param>
	/// <param name="pracownik">Pracownik na bazie którego stworzono zapytanie</param>
	public static Pracownik GetDomyslnyKierownik(this IWniosekHr wniosek, Pracownik pracownik)
	{
		return StrukturaWniosek.DomyslnyKierownik(pracownik, Enums.TypStruktury.Kierownik);
	}
}

public static class WniosekExtensions
{
    /// <summary>
    /// Pobiera listę kierowników z taskami dla powiadomień
    /// </summary>
    /// <param name="wniosekObject">Wniosek, na którym wywoływana jest metoda</param>
    /// <returns>Lista kierowników z powiadomieniami w formie ITaskUser</returns>
    public static List<ITaskUser> GetTaskKierownikExList(this IWniosekStruktura wniosekObject)
    {
      TimeTrackingCoreConfig config = wniosekObject.Pracownik.Session.TimeTrackingCoreConfig();
      List<ITaskUser> list = new List<ITaskUser>();
      switch (((IWniosekStatus<StatusWniosku>) wniosekObject).StatusWniosku)
      {
        case StatusWniosku.DoAkceptacji:
        case StatusWniosku.DoDodatkowejAkceptacji:
          if (wniosekObject.Definicja.RozszezonePowiadomia == WniosekPowiadomienia.PowiadomienieKierownik)
          {
            list.Add(wniosekObject.Kierownik);
            break;
          }
          list.AddRange(StrukturaWniosek.KierownicyAkceptacja(wniosekObject.Pracownik, config.TypStruktury.ToTypStruktury()));
          break;
        case StatusWniosku.DoAkceptacjiAnulowanie:
        case StatusWniosku.DoDodatkowejAkceptacjiAnulowanie:
          if (wniosekObject.Definicja.RozszezonePowiadomia == WniosekPowiadomienia.PowiadomienieKierownik)
          {
            // For cancellation states the notified manager is the one assigned to the
            // cancellation, so the request must implement IWniosekAnulowanieBase or the cast
            // throws.
            list.Add(((IWniosekAnulowanieBase) wniosekObject).AnulowanieKierownik);
            break;
          }
          list.AddRange(StrukturaWniosek.KierownicyAkceptacja(wniosekObject.Pracownik, config.TypStruktury.ToTypStruktury()));
          break;
        case StatusWniosku.Nowy:
        case StatusWniosku.Zaakceptowany:
        case StatusWniosku.NowyAnulowanie:
        case StatusWniosku.OdrzuconyAnulowanie:
        case StatusWniosku.Anulowany:
        case StatusWniosku.Zmieniony:
        case StatusWniosku.DoAkceptacjiHr:
        case StatusWniosku.DoAkceptacjiPoprawiony:
        case StatusWniosku.DoAkceptacjiPonownie:
        case StatusWniosku.DoAkceptacjiHrAnulowanie:
        case StatusWniosku.Potwierdzony:
        case StatusWniosku.AutomatycznieZamkniety:
        case StatusWniosku.NowyPonownie:
        case StatusWniosku.ProsbaAkceptacja:
        case StatusWniosku.ProsbaZaakceptowama:
        case StatusWniosku.ProsbaOdrzucona:
        // Every other status, including ones not listed, throws ArgumentOutOfRangeException, so
        // callers may only use this while a request awaits acceptance or cancellation acceptance.
        default:
          throw new ArgumentOutOfRangeException();
      }
      // Distinct drops a manager listed more than once by the structure.
      return list.Distinct<ITaskUser>().ToList<ITaskUser>();
    }

    /// <summary>
    /// Pobiera listę kierowników dla powiadomień
    /// </summary>
    /// <param name="wniosekObject">Wniosek, na którym wywoływana jest metoda</param>
    /// <returns>Lista kierowników</returns>
    public static object GetListKierownikEx(this IWniosekStruktura wniosekObject, bool strukturaCr = false)
    {
      TimeTrackingCoreConfig timeTrackingCoreConfig = wniosekObject.Session.TimeTrackingCoreConfig();
      List<Pracownik> list = new List<Pracownik>();
      if (!strukturaCr)
        list.AddRange(StrukturaWniosek.KierownicyAkceptacja(wniosekObject.Pracownik, timeTrackingCoreConfig.TypStruktury.ToTypStruktury()));
      else
        list.AddRange(StrukturaWniosek.KierownicyAkceptacja(wniosekObject.Pracownik, TypStruktury.KierownikCr));
      EnumerableItem enumerableItem = new EnumerableItem("T", list, new string[1]
      {
        "Kod"
      });
      enumerableItem.ComboBox = true;
      return enumerableItem;
    }

    /// <summary>
    /// Pobiera listę kierowników dla wniosków anulujących dla powiadomień
    /// </summary>
    /// <param name="wniosekObject">Wniosek, na którym wywoływana jest metoda</param>
    /// <returns>Lista kierowników</returns>
    public static object GetListAnulowanieKierownikEx(this IWniosekStruktura wniosekObject, bool strukturaCr = false)
    {
      TimeTrackingCoreConfig timeTrackingCoreConfig = wniosekObject.Session.TimeTrackingCoreConfig();
      List<Pracownik> list = new List<Pracownik>();
      if (!strukturaCr)
        list.AddRange(StrukturaWniosek.KierownicyAkceptacja(wniosekObject.Pracownik, timeTrackingCoreConfig.TypStruktury.ToTypStruktury()));
      else
        list.AddRange(StrukturaWniosek.KierownicyAkceptacja(wniosekObject.Pracownik, TypStruktury.KierownikCr));
      EnumerableItem enumerableItem = new EnumerableItem("T", list, new string[1]
      {
        "Kod"
      });
      enumerableItem.ComboBox = true;
      return enumerableItem;
    }

    /// <summary>
    /// Default manager of the request's employee, in the configured structure or in KierownikCr
    /// when strukturaCr is true.
    /// </summary>
    public static Pracownik GetKierownik(this IWniosekStruktura wniosekObject, bool strukturaCr = false)
    {
      TimeTrackingCoreConfig timeTrackingCoreConfig = wniosekObject.Pracownik.Session.TimeTrackingCoreConfig();
      return !strukturaCr ? StrukturaWniosek.DomyslnyKierownik(wniosekObject.Pracownik, timeTrackingCoreConfig.TypStruktury.ToTypStruktury()) : StrukturaWniosek.DomyslnyKierownik(wniosekObject.Pracownik, TypStruktury.KierownikCr);
    }

    public static Pracownik GetKierownikPodwojnaAkceptacja(this IWniosekStruktura wniosekObject)
    {
      TimeTrackingCoreConfig timeTrackingCoreConfig = wniosekObject.Pracownik.Session.TimeTrackingCoreConfig();
      return StrukturaWniosek.PodwojnaAkceptacjaKierownik(wniosekObject.Pracownik, timeTrackingCoreConfig.TypStruktury.ToTypStruktury());
    }

    /// <summary>
    /// For a non-manual request only subordinates of the request's manager are offered, in a view
    /// made read-only; a manual request offers every employee.
    /// </summary>
    public static object GetPodwładni(this IWniosekStruktura wniosekObject)
    {
      View view;
      if (!wniosekObject.WniosekReczny)
      {
        TimeTrackingCoreConfig timeTrackingCoreConfig = wniosekObject.Session.TimeTrackingCoreConfig();
        view = StrukturaWniosek.GetPodwładni(wniosekObject.Kierownik, timeTrackingCoreConfig.TypStruktury.ToTypStruktury());
        view.AllowNew = false;
        view.AllowEdit = false;
        view.AllowUpdate = false;
        view.AllowRemove = false;
      }
      else
        view = wniosekObject.Session.GetKadry().Pracownicy.CreateView();
      EnumerableItem enumerableItem = new EnumerableItem("T", view, new string[1]
      {
        "Kod"
      });
      // Shown as a plain lookup rather than a combo box, unlike the manager lists.
      enumerableItem.ComboBox = false;
      return enumerableItem;
    }
}
