namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// W Przekazanie wniosku do akceptacji - Przekaz dalej (dla zmiany)
    /// </summary>
    public interface IWniosekDoAkceptacjiZmianayWalidacja
    {
        /// <summary>
        /// Runs before a requested change is forwarded for acceptance.
        /// </summary>
        void WalidacjaDoAkceptacjiZmiana();
    }
}
