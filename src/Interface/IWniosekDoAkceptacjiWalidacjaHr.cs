namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Przekazanie wniosku do akceptacji - Poziomy HR - Walidacja
    /// </summary>
    public interface IWniosekDoAkceptacjiWalidacjaHr
    {
        /// <summary>
        /// Runs before the request is forwarded to the HR levels.
        /// </summary>
        void WalidacjaDoAkceptacjiHR();
    }
}
