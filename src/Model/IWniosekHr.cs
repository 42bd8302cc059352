/*
 * Binds the base request to the contracts for the accept, reject and delete actions and their
 * validations. It adds read-only Wnioskujacy, Akceptujący and Kierownik employees, plus a settable
 * Wydzial and Stanowisko. Kierownik is declared here directly rather than inherited through
 * IWniosekKierownik.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.timetracking.Interface;
using Soneta.HR;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Wniosek TimeTracking
    /// </summary>
    public interface IWniosekHr : IWniosekBase,
        IWniosekDoAkceptacji, IWniosekDoAkceptacjiWalidacja, IWniosekAkceptacja, IWniosekAkceptacjaWalidacja,
        IWniosekOdzucenie, IWniosekOdzucenieWalidacja, IWniosekUsuniecie
    {
        Core.DefWniosku Definicja { get; }
        Pracownik Wnioskujacy { get; }        
        Pracownik Akceptujący { get; }
        Pracownik Kierownik { get; }
        Soneta.Kadry.Wydzial Wydzial { get; set; }
        string Stanowisko { get; set; }
    }
}
