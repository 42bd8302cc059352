/*
 * Adds a settable WFWorkflow and Pracownik pair for the Anulowanie path to a session-bound row.
 * The pair has the same shape as the Zmiana pair in IWniosekZmianaBase.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Workflow;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Wymaga wybrania kierownika
    /// </summary>
    public interface IWniosekAnulowanieBase : IRow, ISessionable
    {
        WFWorkflow AnulowanieWFWorkflow { get; set; }
        Pracownik AnulowanieKierownik { get; set; }
    }
}
