namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Walidacja Odrzucenie zmiany wniosku
    /// </summary>
    public interface IWniosekOdrzucenieZmianaWalidacja
    {
        /// <summary>
        /// Runs before a requested change is rejected.
        /// </summary>
        void WalidacjaOdrzucZmiane();
    }
}
