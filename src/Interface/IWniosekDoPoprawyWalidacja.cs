namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Walidacja przekazanie wniosku do poprawy
    /// </summary>
    public interface IWniosekDoPoprawyWalidacja
    {
        /// <summary>
        /// Runs before the request is sent back for correction.
        /// </summary>
        void WalidacjaDoPoprawy();
    }
}
