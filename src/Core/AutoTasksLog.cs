/*
 * Empty subclass of the generated auto-task log table, adding no behaviour.
 */
using System.Diagnostics.CodeAnalysis;
using Soneta.Business;
using Soneta.Business.App;

namespace dorbenor.timetracking.Core{
    public class AutoTasksLog : TimeTrackingCoreModule.AutoTaskLogTable
    {
        
    }
}
