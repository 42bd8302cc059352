/*
 * Declares settable fields on a session-bound row. The period is held as separate Od and Do dates,
 * and there is a car flag with a start date and SamochodSluzbowyKwota. It also has
 * DefinicjaStanowiska, Stawka with the GodzinowaStawka flag, Wymiar, Uzasadnienie, Wydzial and
 * Salon.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.HR;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model
{
    public interface IWniosekHrShared : IRow, ISessionable
    {
        Date OkresZatrudnieniaDo { get; set; }
        Date OkresZatrudnieniaOd { get; set; }
        Date SamochodSluzbowyOd { get; set; }
        bool SamochodSluzbowy { get; set; }
        DefinicjaStanowiska Stanowisko { get; set; }
        Soneta.Types.Currency Stawka { get; set; }
        /// <summary>
        /// RodzajUmowy is a plain int, and this interface does not limit which numbers it may hold.
        /// </summary>
        int RodzajUmowy { get; set; }
        Soneta.Types.Fraction Wymiar { get; set; }
        bool GodzinowaStawka { get; set; }
        MemoText Uzasadnienie { get; set; }
        SamochodSluzbowyKwota SamochodSluzbowyKwota { get; set; }
        Wydzial Wydzial { get; set; }
        string Salon { get; set; }
    }
}
