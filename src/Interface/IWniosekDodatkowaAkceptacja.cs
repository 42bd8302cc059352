/*
 * Declares a settable flag, a bool query and a void action. BylaDodatkowaAkceptacja matches the
 * same property in IWniosekDodatkowyKierownik.
 */
using dorbenor.timetracking.Enums;
namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Dodatkowa akceptacja wniosku
    /// </summary>
    public interface IWniosekDodatkowaAkceptacja
    {
        bool BylaDodatkowaAkceptacja { get; set; }
        bool PodwojnaAkceptacja();
        void AkcjaDodatkowoZaakceptuj();
    }
}
