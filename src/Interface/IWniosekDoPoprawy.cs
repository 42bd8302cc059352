namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Przekazanie wniosku do poprawy
    /// </summary>
    public interface IWniosekDoPoprawy
    {
        /// <summary>
        /// Sends the request back for correction.
        /// </summary>
        void AkcjaDoPoprawy();
    }
}
