namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Usunięcie wniosku
    /// </summary>
    public interface IWniosekUsuniecie
    {
        /// <summary>
        /// Removes the request from the rejected state.
        /// </summary>
        void AkcjaUsuńOdrzuć();
    }
}
