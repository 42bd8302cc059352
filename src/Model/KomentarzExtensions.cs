/*
 * Reads the most recent non-empty line of a request's comment history, either raw for mails or as
 * plain text for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace dorbenor.timetracking.Model
{
  public static class KomentarzExtensions
  {
    public static string MailKomentarz(this IKomentarz wniosekObject)
    {
      // Returns the last non-empty history line as stored, with its paragraph tags, or an empty
      // string when there is none.
      return wniosekObject.HistoriaKomentarzy.ToArray().LastOrDefault<string>(x => !string.IsNullOrEmpty(x)) ?? "";
    }

    public static string HistoriaKomentarzyField(this IKomentarz wniosekObject)
    {
      // The last non-empty line has its opening paragraph tag removed, its closing tag turned into
      // a newline and HTML entities decoded, undoing the encoding KomentarzSave applies.
      return (string) wniosekObject.HistoriaKomentarzy != "" ? WebUtility.HtmlDecode(wniosekObject.HistoriaKomentarzy.ToArray().Last<string>(x => !string.IsNullOrEmpty(x)).Replace("<P>", "").Replace("</P>", "\n")) : "";
    }
  }
}
