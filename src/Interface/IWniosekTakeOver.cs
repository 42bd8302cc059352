namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// TakeOver wniosku
    /// </summary>
    public interface IWniosekTakeOver
    {
        /// <summary>
        /// Read-only flag for a take-over of the request.
        /// </summary>
        bool WniosekTakeOver { get; }
    }
}
