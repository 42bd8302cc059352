namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Zapisany pracownik na dokumencie
    /// </summary>
    public interface IWniosekPracownik
    {
        /// <summary>
        /// Employee the request is recorded for.
        /// </summary>
        Soneta.Kadry.Pracownik Pracownik { get; }
    }
}
