namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Walidacja Anulowanie zaakceptowania wniosku przez HR
    /// </summary>
    public interface IWniosekAnulowanieAkceptacjaWalidacjaHr
    {
        /// <summary>
        /// Checks whether an HR acceptance may be cancelled before it is reversed.
        /// </summary>
        void WalidacjaAnulowanieAkceptacjaHR();
    }
}
