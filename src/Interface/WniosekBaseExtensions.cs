/*
 * Extension methods on IWniosekBase used around a request's life: renumbering new rows, texts for
 * mails (status name, link, request name in Polish and English), who is approving, appending the
 * pending comment to the comment history, and writing a change log row. The approver comes from
 * the session's web operator, with the login user name as the text fallback. KomentarzSave writes
 * history entries as HTML paragraphs, the format that KomentarzExtensions reads back.
 */
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Net;

namespace dorbenor.timetracking.Interface;

public static class WniosekBaseExtensions
{
  /// <summary>
  /// Only a row still in the Added state gets its symbol recalculated from the definition; saved
  /// rows keep their number.
  /// </summary>
  public static void RecalcNumber(this IWniosekBase wniosekObject)
  {
    if (wniosekObject.State != RowState.Added)
      return;
    dorbenor.timetracking.Core.NumerWniosku.PrzeliczSymbol(wniosekObject, nameof(wniosekObject.Definicja));
  }

  /// <summary>
  /// The request must implement IWniosekStatus&lt;StatusWniosku&gt;, otherwise the cast throws; any
  /// status other than Zaakceptowany takes the rejected name from the definition.
  /// </summary>
  public static string MailStatus(this IWniosekBase wniosekObject)
  {
    return ((IWniosekStatus<StatusWniosku>) wniosekObject).StatusWniosku != StatusWniosku.Zaakceptowany ? wniosekObject.Definicja.NazwaOdrzucony : wniosekObject.Definicja.NazwaZaakceptowany;
  }

  public static string AdresUrl(this IWniosekBase wniosekObject)
  {
    string enovaNetUrl = Soneta.Web.Business.Db.WebAuthorizationModule.GetInstance(wniosekObject.Session).Config.Ogólne.enovaNetUrl;
    // Builds an HTML link whose target is the web address configured in the web authorization
    // module.
    return "<a href=\"" + enovaNetUrl + "\" > enova365 </a>";
  }

  public static string AkceptującyName(this IWniosekBase wniosekObject)
  {
    return wniosekObject.Session.WebOperator == null ? wniosekObject.Session.Login.UserName : wniosekObject.Session.WebOperator.ToString();
  }

  public static Pracownik Akceptujący(this IWniosekBase wniosekObject)
  {
    return wniosekObject.Session.WebOperator;
  }

  /// <summary>
  /// Returns an empty string while no workflow exists. For a cancellation request with a
  /// cancellation workflow, the lowercased definition name is prefixed, for example name "Urlop"
  /// gives "Anulowanie urlop".
  /// </summary>
  public static string Nazwa(this IWniosekBase wniosekObject)
  {
    if (!(wniosekObject is dorbenor.timetracking.Model.IWniosekAnulowanieBase wniosekAnulowanieBase))
      return wniosekObject.WFWorkflow != null ? wniosekObject.Definicja.Nazwa : "";
    return wniosekAnulowanieBase.AnulowanieWFWorkflow != null ? "Anulowanie " + wniosekObject.Definicja.Nazwa.ToLower() : (wniosekObject.WFWorkflow != null ? wniosekObject.Definicja.Nazwa : "");
  }

  public static string NazwaEn(this IWniosekBase wniosekObject)
  {
    if (!(wniosekObject is dorbenor.timetracking.Model.IWniosekAnulowanieBase wniosekAnulowanieBase))
      return wniosekObject.WFWorkflow != null ? wniosekObject.Definicja.NazwaEn : "";
    return wniosekAnulowanieBase.AnulowanieWFWorkflow != null ? "Cancellation " + wniosekObject.Definicja.NazwaEn.ToLower() : (wniosekObject.WFWorkflow != null ? wniosekObject.Definicja.NazwaEn : "");
  }

  /// <summary>
  /// Appends the pending comment to the history as one timestamped paragraph and then clears it, so
  /// calling twice adds a second, empty entry.
  /// </summary>
  public static void KomentarzSave(this IWniosekBase wniosek)
  {
    if (wniosek == null)
      return;
    // The author is the employee behind the web user, or else the session's web operator; with
    // neither, the entry has only the time.
    Pracownik pracownik = wniosek.Session.Login.WebUserInstance != null ? wniosek.Session.Login.WebUserInstance.Host as Pracownik : null;
    if (pracownik == null)
      pracownik = wniosek.Akceptujący();
    // The comment and the author name are HTML-encoded so markup typed into them is shown as text
    // inside the paragraph.
    string komentarz = WebUtility.HtmlEncode((string) wniosek.Komentarz);
    string wpis = (pracownik != null ? $"<P>{DateTime.Now.ToString("yyyy-MM-dd HH:mm")} - {WebUtility.HtmlEncode(pracownik.ImięNazwisko)}: {komentarz} </P>" : $"<P>{DateTime.Now.ToString("yyyy-MM-dd HH:mm")}: {komentarz} </P>") + "\n";
    wniosek.HistoriaKomentarzy = (MemoText) ((string) wniosek.HistoriaKomentarzy + wpis);
    wniosek.Komentarz = (MemoText) "";
  }

  /// <summary>
  /// Adds one change log row recording who changed the request, the current date and time and, when
  /// the request carries a status, that status.
  /// </summary>
  public static void ZmianaWniosek(this IWniosekBase wniosek)
  {
    dorbenor.timetracking.Core.TimeTrackingCoreModule instance = dorbenor.timetracking.Core.TimeTrackingCoreModule.GetInstance(wniosek.Session);
    dorbenor.timetracking.Core.ZmianyIWniosek row = new dorbenor.timetracking.Core.ZmianyIWniosek()
    {
      Zmieniajacy = wniosek.Akceptujący(),
      ZmieniajacyOpis = wniosek.AkceptującyName(),
      DataZmiany = Date.Today,
      CzasZmiany = Time.Now
    };
    if (wniosek is IWniosekStatus<StatusWniosku> wniosekStatus)
      row.StatusWniosku = wniosekStatus.StatusWniosku;
    row.Wniosek = wniosek;
    instance.ZmianyIWnioski.AddRow(row);
  }
}
