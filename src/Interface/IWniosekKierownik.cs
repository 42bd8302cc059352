namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Zapisany kierownik na dokumencie
    /// </summary>
    public interface IWniosekKierownik
    {
        /// <summary>
        /// Read-only here; IWniosekKierownikEditable exposes a setter for the same manager.
        /// </summary>
        Soneta.Kadry.Pracownik Kierownik { get; }
    }
}
