namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Anulowanie zaakceptowania wniosku przez HR
    /// </summary>
    public interface IWniosekAnulowanieAkceptacjaHr
    {
        /// <summary>
        /// Reverses an acceptance given at the HR level.
        /// </summary>
        void AkcjaAnulujAkceptacjaHR();
    }
}
