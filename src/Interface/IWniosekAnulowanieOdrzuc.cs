namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Anulowanie odrzucenia wniosku
    /// </summary>
    public interface IWniosekAnulowanieOdrzuc
    {
        /// <summary>
        /// Reverses a rejection.
        /// </summary>
        void AkcjaAnulujOdrzuć();
    }
}
