namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Walidacja Anulowanie zaakceptowania wniosku przez HR
    /// </summary>
    public interface IWniosekAnulowanieDoAkceptacjiWalidacjaHr
    {
        /// <summary>
        /// Runs before a cancellation request is sent on to the HR levels.
        /// </summary>
        void WalidacjaAnulowanieDoAkceptacjiHR();
    }
}
