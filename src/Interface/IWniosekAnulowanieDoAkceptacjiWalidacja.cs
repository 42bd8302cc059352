using dorbenor.timetracking.Enums;
namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Walidacja Anulowanie akceptacji wniosku
    /// </summary>
    public interface IWniosekAnulowanieDoAkceptacjiWalidacja
    {
        /// <summary>
        /// Runs before a cancellation request is sent on to acceptance.
        /// </summary>
        void WalidacjaAnulowanieDoAkceptacji();
    }
}
