namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Anulowanie potrzeby uzupełnienia
    /// </summary>
    public interface IWniosekAnulowaniePotwierdzenie
    {
        /// <summary>
        /// Cancels the need for the request to be completed.
        /// </summary>
        void AkcjaAnulujPotwierdz();
    }
}
