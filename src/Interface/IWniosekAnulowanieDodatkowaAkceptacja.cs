/*
 * Mirrors IWniosekDodatkowaAkceptacja with Anulowanie names: a settable flag, a bool query and a
 * parameterless action. The flag has the same signature as the one in IWniosekDodatkowyKierownik.
 */
using dorbenor.timetracking.Enums;
namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Dodatkowa akceptacja wniosku
    /// </summary>
    public interface IWniosekAnulowanieDodatkowaAkceptacja
    {
        bool BylaDodatkowaAkceptacjaAnulowanie { get; set; }
        bool AnulowaniePodwojnaAkceptacja();
        void AkcjaAnulowanieDodatkowoZaakceptuj();
    }
}
