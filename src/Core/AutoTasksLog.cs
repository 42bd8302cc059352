using System.Diagnostics.CodeAnalysis;
using Soneta.Business;
using Soneta.Business.App;
using dorbenor.timetracking.Core.Helpers;

namespace dorbenor.timetracking.Core{
    /// <summary>
    /// Table class for the auto-task log rows; all behaviour comes from the generated base table.
    /// </summary>
    public class AutoTasksLog : TimeTrackingCoreModule.AutoTaskLogTable
    {
        
    }
}
