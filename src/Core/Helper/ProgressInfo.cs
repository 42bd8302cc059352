using System.Diagnostics;

namespace dorbenor.timetracking.core.Helper;

/// <summary>
/// Sends progress to the host through Trace messages in the "Progress" category.
/// </summary>
public static class ProgressInfo
{
    public const string TraceCategory = "Progress";

    public static void HideBar()
    {
        // The value -1 is the signal to hide the bar.
        Trace.Write(-1, TraceCategory);
    }

    public static void HideWindow()
    {
        Trace.Write("HIDEWINDOW", TraceCategory);
    }

    /// <summary>
    ///     Podaje aktualny postęp zadania.
    /// </summary>
    /// <param name="progress">Postęp wykonania jako liczba całkowita (0-100)</param>
    public static void SetBar(Soneta.Types.Percent progress)
    {
        Trace.Write(progress, TraceCategory);
    }

    /// <summary>
    ///     Podaje aktualny postęp zadania.
    /// </summary>
    /// <param name="progress">Postęp wykonania jako liczba całkowita (0-100)</param>
    public static void SetBar(int progress)
    {
        // Integer percent; the processing loop passes values from 0 to 100.
        Trace.Write(progress, TraceCategory);
    }

    public static void ShowWindow()
    {
        Trace.Write("SHOWWINDOW", TraceCategory);
    }

    public static void Write(string message)
    {
        Trace.Write(message, TraceCategory);
    }
}
