namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Walidacje strony wniosku
    /// </summary>
    public interface IWniosekWalidacjaPage
    {
        /// <summary>
        /// Checks the whole request page before acceptance.
        /// </summary>
        void WalidacjaZaakceptujPage();
    }
}
