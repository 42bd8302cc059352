namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Akceptacja wniosku przez HR
    /// </summary>
    public interface IWniosekAkceptacjaHr
    {
        /// <summary>
        /// Acceptance step performed at the HR level of the workflow.
        /// </summary>
        void AkcjaZaakceptujHR();
    }
}
