using Soneta.Business;
using Soneta.Core;
using Soneta.Execution;
using Soneta.Workflow;
using Soneta.Kadry;
using dorbenor.timetracking.Enums;
using Soneta.Reports.Spec;

namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Akceptacja wniosku
    /// </summary>
    public interface IWniosekAkceptacja
    {
        void AkcjaZaakceptuj();
    }
}
