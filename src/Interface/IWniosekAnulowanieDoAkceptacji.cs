using dorbenor.timetracking.Enums;
namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Anulowanie akceptacji wniosku
    /// </summary>
    public interface IWniosekAnulowanieDoAkceptacji
    {
        /// <summary>
        /// Sends a cancellation request on to acceptance.
        /// </summary>
        void AkcjaAnulowanieDoAkceptacji();
    }
}
