namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Przekazanie wniosku do akceptacji - Poziomy HR - Stan z workflow
    /// </summary>
    public interface IWniosekDoAkceptacjiHr
    {
        /// <summary>
        /// Forwards the request to the HR acceptance levels.
        /// </summary>
        void AkcjaDoAkceptacjiHR();
    }
}
