namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Odrzucenie wniosku - Poziomy HR - Walidacja
    /// </summary>
    public interface IWniosekOdzucenieWalidacjaHr
    {
        /// <summary>
        /// Runs before an HR rejection.
        /// </summary>
        void WalidacjaOdrzucHR();
    }
}
