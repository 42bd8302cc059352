namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Walidacja anulowania odrzucenia wniosku przez HR
    /// </summary>
    public interface IWniosekAnulowanieOdrzucWalidacjaHr
    {
        /// <summary>
        /// Runs before an HR rejection is reversed.
        /// </summary>
        void WalidacjaAnulowanieOdrzucHR();
    }
}
