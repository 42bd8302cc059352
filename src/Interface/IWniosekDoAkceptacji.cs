using Soneta.Kadry;
using Soneta.Workflow;

namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Przekazanie wniosku do akceptacji - Przekaż dalej - Stan z workflow
    /// </summary>
    public interface IWniosekDoAkceptacji
    {
        /// <summary>
        /// Forwards the request to the next workflow state.
        /// </summary>
        void AkcjaDoAkceptacji();
    }
}
