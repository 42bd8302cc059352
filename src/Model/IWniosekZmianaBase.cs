/*
 * Pairs a settable ZmianaWFWorkflow with a settable ZmianaKierownik on a session-bound row. The
 * pair matches the Anulowanie pair in IWniosekAnulowanieBase.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Workflow;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Wymaga wybrania kierownika
    /// </summary>
    public interface IWniosekZmianaBase : IRow, ISessionable
    {
        WFWorkflow ZmianaWFWorkflow{ get; set; }
        Pracownik ZmianaKierownik { get; set; }
    }
}
