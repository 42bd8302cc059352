namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Anulowanie zaakceptowania wniosku przez HR
    /// </summary>
    public interface IWniosekAnulowanieDoAkceptacjiHr
    {
        /// <summary>
        /// Sends a cancellation request on to the HR acceptance levels.
        /// </summary>
        void AkcjaAnulowanieDoAkceptacjiHR();
    }
}
