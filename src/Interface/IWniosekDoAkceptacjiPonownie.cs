namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Przekazanie wniosku do akceptacji - Poziomy HR - Stan z workflow
    /// </summary>
    public interface IWniosekDoAkceptacjiPonownie
    {
        /// <summary>
        /// Sends the request to acceptance again.
        /// </summary>
        void AkcjaDoAkceptacjiPonownie();
    }
}
