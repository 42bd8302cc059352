/*
 * Loads and removes manager request-structure rows of type KierownikSdc, with
 * StrukturaWniosekResult as the shape of one imported JSON record. Each public operation has two
 * overloads, one writing to a Soneta Log and one to an NLog Logger. Both call an internal method
 * that opens its own session from the Login, works inside a Logout(true) transaction, commits and
 * saves. Any exception becomes one error line.
 */
using Newtonsoft.Json;
using NLog;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Business.App;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace dorbenor.timetracking.core.Helper;

public class StrukturaWniosekResult
{
    public string StaffId { get; set; }

    public string SuperiorStaffId { get; set; }
    public int OrganizationUnitTypeId { get; set; }

    public bool DirectSuperior { get; set; }
}

/// <summary>
///     Klasa do odczytu struktury wniosków z pliku
/// </summary>
public static class ImportStrukturaSdc
{
    public static bool ImportUsunStrukture(Session session, Log log)
    {
        try
        {
            // Uses only the Login, so the work runs in a new session rather than the one passed
            // in.
            ImportUsunStruktureInternal(session.Login);
        }
        catch (Exception e)
        {
            log.WriteLine("Błąd podczas usuwania struktury szczegóły: " + e.Message);
            // The exception is caught here, so callers learn of the failure only from the false
            // result and the log line.
            return false;
        }

        log.WriteLine("Usinięto prawidłowo strukturę z bazy danych");
        return true;
    }

    public static bool ImportUsunStrukture(Login login, Logger log)
    {
        try
        {
            ImportUsunStruktureInternal(login);
        }
        catch (Exception e)
        {
            log.Error("Błąd podczas usuwania struktury szczegóły: " + e.Message);
            return false;
        }

        log.Info("Usinięto prawidłowo strukturę z bazy danych");
        return true;
    }

    internal static void ImportUsunStruktureInternal(Login login)
    {
        using (var ses = login.CreateSession(false, false))
        {
            using (var t = ses.Logout(true))
            {
                foreach (var s in TimeTrackingCoreModule.GetInstance(ses).StrukturyWniosek
                             .WgTypStruktury[TypStruktury.KierownikSdc].ToHashSet())
                {
                    s.Delete();
                }

                // The deletions reach the database only after this Commit and the later Save, in
                // that order.
                t.Commit();
            }

            ses.Save();
        }
    }


    public static List<StrukturaWniosekKierownikSdc>
        ImportStrukturaFromCsv(string file, Session session, Log log)
    {
        var list = new List<StrukturaWniosekKierownikSdc>();
        try
        {
            var logs = new List<string>();
            list = ImportStrukturaFromCsvInternal(file, session.Login, ref logs);
            foreach (var s in logs)
            {
                log.WriteLine(s);
            }
        }
        catch (Exception e)
        {
            log.WriteLine("Błąd podczas importu struktury szczegóły: " + e.Message);
            // On an exception the list is still the empty one created above, and no messages
            // gathered by FromCsv are written.
            return list;
        }

        log.WriteLine("Zakończono import struktury");
        return list;
    }

    public static List<StrukturaWniosekKierownikSdc> ImportStrukturaFromCsv(string file, Login login,
        Logger log)
    {
        var list = new List<StrukturaWniosekKierownikSdc>();
        try
        {
            var logs = new List<string>();
            list = ImportStrukturaFromCsvInternal(file, login, ref logs);
            foreach (var s in logs)
            {
                log.Info(s);
            }
        }
        catch (Exception e)
        {
            log.Error("Błąd podczas importu struktury szczegóły: " + e.Message);
            return list;
        }

        log.Info("Zakończono import struktury");
        return list;
    }

    internal static List<StrukturaWniosekKierownikSdc> ImportStrukturaFromCsvInternal(string file,
        Login login, ref List<string> logs)
    {
        // A ref parameter cannot be captured by a lambda. FromCsv therefore gets this local, and
        // its contents are copied back to logs afterwards.
        var logsInternal = logs;
        using (var ses = login.CreateSession(false, false))
        {
            List<StrukturaWniosekKierownikSdc> listKierownikSdc;

            using (var t = ses.Logout(true))
            {
                // The whole file is read and parsed as a JSON array of StrukturaWniosekResult.
                var list = JsonConvert.DeserializeObject<List<StrukturaWniosekResult>>(File.ReadAllText(file));
                // ToList forces every FromCsv call to run now, inside the transaction and before
                // Commit, rather than later when the caller enumerates.
                listKierownikSdc = list
                    .Select(v => StrukturaWniosekKierownikSdc.FromCsv(v, ses, ref logsInternal)
                    )
                    .ToList();
                t.Commit();
            }

            ses.Save();
            logs = logsInternal;
            return listKierownikSdc;
        }
    }
}
