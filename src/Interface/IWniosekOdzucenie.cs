namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Odrzucenie wniosku - Przekaż dalej - Stan z workflow
    /// </summary>
    public interface IWniosekOdzucenie
    {
        /// <summary>
        /// Rejects the request in the forward-passing workflow.
        /// </summary>
        void AkcjaOdrzuc();
    }
}
