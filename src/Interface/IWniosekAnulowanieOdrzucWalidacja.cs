namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Walidacja anulowania odrzucenia wniosku
    /// </summary>
    public interface IWniosekAnulowanieOdrzucWalidacja
    {
        /// <summary>
        /// Runs before a rejection is reversed.
        /// </summary>
        void WalidacjaAnulowanieOdrzuc();
    }
}
