namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Edytowalny kierownik na dokumencie
    /// </summary>
    public interface IWniosekKierownikEditable
    {
        /// <summary>
        /// Settable form of the manager, used where the request lets the manager be changed.
        /// </summary>
        Soneta.Kadry.Pracownik Kierownik { get; set; }
    }
}
