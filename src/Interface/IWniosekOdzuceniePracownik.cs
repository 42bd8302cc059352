namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Odrzucenie wniosku - Dla pracownika
    /// </summary>
    public interface IWniosekOdzuceniePracownik
    {
        /// <summary>
        /// Rejection available to the employee.
        /// </summary>
        void AkcjaOdrzucPracownik();        
    }
}
