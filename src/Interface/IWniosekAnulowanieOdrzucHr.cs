namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Anulowanie odrzucenia wniosku przez HR
    /// </summary>
    public interface IWniosekAnulowanieOdrzucHr
    {
        /// <summary>
        /// Reverses a rejection made at the HR level.
        /// </summary>
        void AkcjaAnulujOdrzućHR();
    }
}
