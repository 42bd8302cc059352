/*
 * Declares one parameterless void method, AkcjaZaakceptuj, so any implementing type can be asked
 * to run it.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Workflow;
using Soneta.Kadry;
using dorbenor.timetracking.Enums;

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
