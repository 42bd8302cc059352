namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Akceptacja zmiany wniosku
    /// </summary>
    public interface IWniosekZmiana
    {
        /// <summary>
        /// Accepts a requested change to the request.
        /// </summary>
        void AkcjaZaakceptujZmiane();
    }
}
