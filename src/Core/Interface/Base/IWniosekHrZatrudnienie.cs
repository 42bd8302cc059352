/*
 * Declares a session-bound row where Umowa and RodzajZatrudnienia are read-only and every other
 * member can be set. OkresZatrudnienia is a single FromTo value, and Stawka and StawkaGodzinowa
 * sit beside the GodzinowaStawka flag.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Core;

namespace dorbenor.timetracking.core.Interface.Base
{
    public interface IWniosekHrZatrudnienie : IRow, ISessionable
    {
        Umowa Umowa { get; }
        Currency PremiaOd { get; set; }
        Currency PremiaDo { get; set; }
        bool SamochodSluzbowy { get; set; }
        Date SamochodSluzbowyOd { get; set; }
        Currency StawkaGodzinowa { get; set; }
        Currency Stawka { get; set; }
        bool GodzinowaStawka { get; set; }
        string RodzajZatrudnienia { get; }
        Fraction Wymiar { get; set; }
        FromTo OkresZatrudnienia { get; set; }
        MemoText Uzasadnienie { get; set; }
    }
}
