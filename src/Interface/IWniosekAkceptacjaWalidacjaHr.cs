namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Walidacja akceptacji wniosku przez HR
    /// </summary>
    public interface IWniosekAkceptacjaWalidacjaHr
    {
        /// <summary>
        /// Runs before HR acceptance so the HR step can be refused.
        /// </summary>
        void WalidacjaZaakceptujHR();
    }
}
