namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Przekazanie wniosku do akceptacji - Przekaz dal (dla zmiany)
    /// </summary>
    public interface IWniosekDoAkceptacjiZmiana
    {
        /// <summary>
        /// Forwards a requested change for acceptance.
        /// </summary>
        void AkcjaDoAkceptacjiZmiana();
    }
}
