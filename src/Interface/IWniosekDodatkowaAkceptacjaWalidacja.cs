using dorbenor.timetracking.Enums;
namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Walidacja dodatkowa akceptacja wniosku
    /// </summary>
    public interface IWniosekDodatkowaAkceptacjaWalidacja
    {
        /// <summary>
        /// Runs before the additional acceptance is given.
        /// </summary>
        void WalidacjaDodatkowoZaakceptuj();
    }
}
