namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Potwierdzenie wniosku
    /// </summary>
    public interface IWniosekPotwierdzenie
    {
        /// <summary>
        /// Confirms the request.
        /// </summary>
        void AkcjaPotwierdz();
    }
}
