namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Przekazanie wniosku do akceptacji - Przekaż dalej - Walidacja
    /// </summary>
    public interface IWniosekDoAkceptacjiWalidacja
    {
        /// <summary>
        /// Runs before the request is forwarded for acceptance.
        /// </summary>
        void WalidacjaDoAkceptacji();
    }
}
