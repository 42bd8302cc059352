/*
 * Joins IKomentarz and IDokumentRozszerzony with a read-only WniosekReczny flag, a settable
 * Symbol, a read-only Definicja and a settable WFWorkflow link.
 */
using Soneta.Core;
using Soneta.Workflow;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Podstawa wniosku
    /// </summary>
    public interface IWniosekBase : IKomentarz, IDokumentRozszerzony
    {
        bool WniosekReczny { get; }
        string Symbol { get; set; }
        Core.DefWniosku Definicja { get; }
        WFWorkflow WFWorkflow { get; set; }
    }
}
