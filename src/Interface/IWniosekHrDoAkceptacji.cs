namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Przekazanie wniosku do akceptacji - Poziomy HR - Stan z workflow
    /// </summary>
    public interface IWniosekHrDoAkceptacji
    {
        /// <summary>
        /// The HR levels and the HR department each get an action, a validation and an
        /// automatic-transition check.
        /// </summary>
        void AkcjaDoAkceptacjiPoziomy();
        void WalidacjaDoAkceptacjiPoziomy();

        void AkcjaDoAkceptacjiAutoPoziomy();
        /// <summary>
        /// Tells the workflow whether the HR levels step may pass on its own.
        /// </summary>
        bool PrzejscieAutoPoziomy();


        void AkcjaDoAkceptacjiKadry();
        void WalidacjaDoAkceptacjiKadry();
        /// <summary>
        /// Tells the workflow whether the HR department step may pass on its own.
        /// </summary>
        bool PrzejscieAutoKadry();


    }
}
