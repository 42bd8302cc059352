using dorbenor.timetracking.Enums;
namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Walidacja Anulowanie akceptacji wniosku
    /// </summary>
    public interface IWniosekAnulowanieAkceptacjaWalidacja
    {
        /// <summary>
        /// Checks whether an acceptance may be cancelled before it is reversed.
        /// </summary>
        void WalidacjaAnulowanieAkceptacja();
    }
}
