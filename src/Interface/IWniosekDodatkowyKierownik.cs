using Soneta.Kadry;
namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Wymagany kierownik do podwójnej akceptacji
    /// </summary>
    public interface IWniosekDodatkowyKierownik
    {
        /// <summary>
        /// Manager whose acceptance is needed when two acceptances apply.
        /// </summary>
        Pracownik KierownikPodwojnaAkceptacja { get; }
        /// <summary>
        /// Separate flags track the second acceptance for the request and for its cancellation.
        /// </summary>
        bool BylaDodatkowaAkceptacja { get; set; }
        bool BylaDodatkowaAkceptacjaAnulowanie { get; set; }
    }
}
