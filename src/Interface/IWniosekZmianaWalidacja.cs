namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Walidacja akceptacji zmiany wniosku
    /// </summary>
    public interface IWniosekZmianaWalidacja
    {
        /// <summary>
        /// Runs before a requested change is accepted.
        /// </summary>
        void WalidacjaZaakceptujZmiane();
    }
}
