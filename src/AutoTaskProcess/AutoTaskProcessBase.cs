/*
 * Runs an automatic task over a list of rows for one month. The constructor creates an AutoTaskLog
 * and adds it to the module's log table in the caller's session. Process asks the subclass to fill
 * ProcessObjectList, handles the rows in batches, each in its own session saved at the batch's
 * end, then sets the log status and sends admin notifications. Subclasses supply
 * GetProcessObjectList and ProcessOneObiect, and AddLog and MailLog read and write the same log.
 */
using NLog;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core.Helper;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.AutoTaskProcess;

public abstract class AutoTaskProcessBase
{
    protected AutoTaskProcessBase(AutoTask autoTask, YearMonth miesiac, Session session)
    {
        Session = session;
        AutoTask = autoTask;
        Miesiac = miesiac;
        AutoTaskLog = new AutoTaskLog(autoTask);
        TimeTrackingCoreModule.GetInstance(session).AutoTasksLog.AddRow(AutoTaskLog);
    }

    protected abstract void ProcessOneObiect(IRow obiekt, Session session);

    protected abstract void GetProcessObjectList();

    protected IList<IRow> ProcessObjectList { get; set; } = new List<IRow>();

    protected AutoTask AutoTask { get; set; } = null!;

    public AutoTaskLog AutoTaskLog { get; protected set; } = null!;
    protected Session Session { get; set; } = null!;

    /// <summary>
    ///     Miesiac
    /// </summary>
    public YearMonth Miesiac { get; set; }

    public void Process()
    {
        // Must run first, because the count, the batching and the progress below all use the list
        // it fills.
        GetProcessObjectList();
        AddLog($"Start {ToString()} w miesiącu {Miesiac}", line: true);
        AutoTaskLog.IloscProcesowanych = ProcessObjectList.Count;
        // A PodzialPaczki of 0 means one batch holding all rows. For example, 250 rows with
        // PodzialPaczki 100 give batches of 100, 100 and 50. An empty list gives no batches, so no
        // session is opened.
        var podzial = SplitList(ProcessObjectList.ToList(),
            AutoTask.PodzialPaczki == 0 ? ProcessObjectList.Count : AutoTask.PodzialPaczki);
        var i = 0;
        foreach (var listRow in podzial)
        {
            using (var ses = Session.Login.CreateSession(false, false))
            {
                foreach (var obiekt in listRow)
                {
                    i++;
                    var obiektWSesji = obiekt;
                    // A GuidedRow loaded in another session is re-read into the batch session so
                    // that ses.Save stores its edits. Any other IRow is passed on as it is.
                    if (obiekt is GuidedRow guidedRow)
                    {
                        obiektWSesji = ses[guidedRow];
                    }


                    ProcessOneObiect(obiektWSesji, ses);
                    ProgressInfo.Write("Przetwarzany element: " + (obiekt.ID != 0 ? (object)obiekt.ID : obiekt));
                    // Percent of all rows done so far, using integer division: row 125 of 250
                    // gives 50.
                    ProgressInfo.SetBar(100 * i / AutoTaskLog.IloscProcesowanych);
                }

                // Saves once per batch, so an exception in a later batch leaves the earlier
                // batches already saved.
                ses.Save();
            }
        }

        // Set only after every batch has run; the status is Poprawne only with zero errors.
        AutoTaskLog.StatusZadania = AutoTaskLog.IloscBledow == 0 ? AutoTaskStatus.Poprawne : AutoTaskStatus.Bledne;

        //Wysyłanie powiadomień do administratora
        foreach (var powiadomienie in AutoTask.PowiadomienieAutoTask.Where(x =>
                     x.Operator == AutoTaskOperator.Admin))
        {
            // Runs only for notifications whose Operator is Admin, and only after the status above
            // is set.
            powiadomienie.SendAdminEmail(this);
        }
    }

    /// <summary>
    ///     Funkcja do dzielenia sortowanej listy na listy o określonej ilości elementów
    /// </summary>
    /// <param name="listIn">Lista wejsciowa</param>
    /// <param name="nSize">ilość elementów w grupie</param>
    /// <returns></returns>
    public static IEnumerable<List<IRow>> SplitList(List<IRow> listIn, int nSize = 100)
    {
        // Lazily yields consecutive slices, with the last one holding the remainder: 7 items with
        // nSize 3 give 3, 3 and 1.
        for (var i = 0; i < listIn.Count; i += nSize)
        {
            yield return listIn.GetRange(i, Math.Min(nSize, listIn.Count - i));
        }
    }

    /// <summary>
    /// Writes an optional dashed line, an optional blank line plus asterisk line, the message (null
    /// as empty), and the dashed line again.
    /// </summary>
    protected void AddLog(string message, bool line = false, bool newPrac = false)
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

    /// <summary>
    /// Returns the last log entry that is not null or empty, or "" when there is none. After AddLog
    /// with line set, that entry is the dashed separator.
    /// </summary>
    public string MailLog => AutoTaskLog.Log.ToArray().LastOrDefault(x => !string.IsNullOrEmpty(x)) ?? "";
}
