namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Walidacja akceptacji wniosku
    /// </summary>
    public interface IWniosekAkceptacjaWalidacja
    {
        /// <summary>
        /// Runs before acceptance so an invalid request can be stopped.
        /// </summary>
        void WalidacjaZaakceptuj();
    }
}
