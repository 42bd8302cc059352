namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Odrzucenie wniosku - Poziomy HR - Stan z workflow
    /// </summary>
    public interface IWniosekOdzucenieHr
    {
        /// <summary>
        /// Rejects the request at the HR level.
        /// </summary>
        void AkcjaOdrzucHR();
    }
}
