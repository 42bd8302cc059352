/*
 * UI text settings, looked up per request definition and name. GetTrescPL needs Wniosek set first
 * and returns Brak when nothing matches.
 */
using System.Linq;
using dorbenor.timetracking.Interface;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Tools;

namespace dorbenor.timetracking.Core;

using dorbenor.timetracking.Model;

public class KonfiguracjaUI : TimeTrackingCoreModule.KonfiguracjaUIRow
{
    public IWniosek Wniosek { get; set; }

    public string GetTrescPL()
    {
        // Searches by the request's definition and this row's Nazwa, so the text returned can come
        // from a different row than this one.
        var konfiguracja =
            TimeTrackingCoreModule.GetInstance(Wniosek.Session).KonfiguracjeUI.WgDefWnioskuNazwa[Wniosek.Definicja, Nazwa]
                .FirstOrDefault() as KonfiguracjaUI;

        return konfiguracja != null ? konfiguracja.TrescPL : "Brak";
    }

    public override string ToString()
    {
        return Nazwa;
    }
}

public class KonfiguracjeUI : TimeTrackingCoreModule.KonfiguracjaUITable
{
}
