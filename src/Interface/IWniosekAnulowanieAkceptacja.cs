using dorbenor.timetracking.Enums;
namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Anulowanie akceptacji wniosku
    /// </summary>
    public interface IWniosekAnulowanieAkceptacja
    {
        /// <summary>
        /// Reverses an acceptance that was already given.
        /// </summary>
        void AkcjaAnulujAkceptacja();
    }
}
