/*
 * Base for a processor of a single object of type T. A subclass sets the protected log, object,
 * month and session, implements Process, and uses AddLog to write into the shared AutoTaskLog.
 */
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.AutoTaskProcess;

public abstract class AutoTaskElemProcessBase<T>
{
    protected AutoTaskLog AutoTaskLog { get; set; } = null!;

    protected T ProcessObject { get; set; } = default!;

    protected YearMonth Miesiac { get; set; }
    protected Session Session { get; set; } = null!;

    public abstract bool Process();

    /// <summary>
    /// AutoTaskLog must be assigned first. Writes, in order: a dashed line if line is set, a blank
    /// line plus an asterisk line if newPrac is set, the message (null becomes empty), then a
    /// closing dashed line if line is set.
    /// </summary>
    public void AddLog(string message, bool line = false, bool newPrac = false)
    {
        if (line)
        {
            AutoTaskLog.Log.Add("--------------------------------------------------------------------------------------------------");
        }

        if (newPrac)
        {
            AutoTaskLog.Log.Add("");
            AutoTaskLog.Log.Add("******************************************************************");
        }

        AutoTaskLog.Log.Add(message ?? "");

        if (line)
        {
            AutoTaskLog.Log.Add("--------------------------------------------------------------------------------------------------");
        }
    }
}
