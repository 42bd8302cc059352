namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Odrzucenie wniosku - Przekaż dalej - Walidacja
    /// </summary>
    public interface IWniosekOdzucenieWalidacja
    {
        /// <summary>
        /// Runs before the request is rejected.
        /// </summary>
        void WalidacjaOdrzuc();
    }
}
