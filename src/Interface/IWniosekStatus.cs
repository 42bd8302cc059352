namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Wymaga statusu wniosku
    /// </summary>
    /// <typeparam name="T">Status wniosku</typeparam>
    public interface IWniosekStatus<T>
    {
        /// <summary>
        /// T is the status enum of the implementing request type.
        /// </summary>
        T StatusWniosku { get; set; }
    }
}
