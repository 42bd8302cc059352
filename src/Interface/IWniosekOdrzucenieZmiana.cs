namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Odrzucenie zmiany wniosku
    /// </summary>
    public interface IWniosekOdrzucenieZmiana
    {
        /// <summary>
        /// Rejects a requested change to the request.
        /// </summary>
        void AkcjaOdrzucZmiane();
    }
}
