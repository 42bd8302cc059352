using dorbenor.timetracking.Enums;
namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Walidacja dodatkowa akceptacja wniosku
    /// </summary>
    public interface IWniosekAnulowanieDodatkowaAkceptacjaWalidacja
    {
        /// <summary>
        /// Runs before the additional acceptance of a cancellation is given.
        /// </summary>
        void WalidacjaAnulowanieDodatkowoZaakceptuj();
    }
}
