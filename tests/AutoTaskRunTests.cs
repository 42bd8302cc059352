/*
 * Runs an AutoTaskProcessBase subclass over employee rows and checks what each run leaves behind:
 * a numbered AutoTaskLog, the rows each batch saved, and the .eml files written to the folder
 * named by TIMETRACKING_MAIL_DIR. Run opens a session and looks the task up by symbol. Inside a
 * transaction it applies a setup to the task, then builds and runs the process, commits, and saves
 * the session, so later checks read stored state. MailDir is called first in every test, because
 * mail goes to the folder taken from that variable, and a fresh folder keeps each test's mail
 * count separate. The employee rows are made and saved in their own session, so the process has to
 * rebind them into each batch session.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using dorbenor.timetracking.AutoTaskProcess;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Xunit;

namespace TimeTracking.Tests
{
    /// <summary>
    /// Tests in this collection do not run in parallel with other collections, so no other test can
    /// change TIMETRACKING_MAIL_DIR while one of these is counting its mail.
    /// </summary>
    [CollectionDefinition("AutoTaskRunMail", DisableParallelization = true)]
    public class AutoTaskRunMailCollection { }

    /// <summary>The mail folder is a process-wide setting, so these tests run apart from the others.</summary>
    [Collection("AutoTaskRunMail")]
    public class AutoTaskRunTests
    {
        /// <summary>A minimal process: its items are employees; a Kod starting with "X" fails.</summary>
        private sealed class Proces : AutoTaskProcessBase
        {
            private readonly IRow[] items;
            /// <summary>
            /// For each processed item, holds the session the item row belonged to on arrival and
            /// the session of its batch; the tests use these pairs to count batches and to check
            /// that items were rebound.
            /// </summary>
            public readonly List<(Session ItemSession, Session Session)> Done = new List<(Session, Session)>();

            public Proces(AutoTask task, Session session, params IRow[] items) : base(task, new YearMonth(2024, 3), session) { this.items = items; }

            protected override void GetProcessObjectList() => ProcessObjectList = items.ToList();

            protected override void ProcessOneObiect(IRow obiekt, Session session)
            {
                // Recorded before the outcome is known, so failing items are listed too.
                Done.Add((obiekt.Session, session));
                var p = (Pracownik)obiekt;
                // A Kod beginning with "X" counts as an error and adds a line that becomes the
                // run's MailLog; the method returns before adding a department, so nothing is
                // stored for that item.
                if (p.Kod.StartsWith("X")) { AutoTaskLog.IloscBledow++; AddLog("Błąd " + p.Kod); return; }
                AutoTaskLog.IloscPoprawnych++;
                // The department is added through the batch session, so it is kept only if that
                // batch's session is saved; its Kod is "W" plus the employee's Kod, which the
                // first test counts.
                KadryModule.GetInstance(session).Wydzialy.AddRow(new Wydzial { Kod = "W" + p.Kod });
            }
        }

        private static string MailDir()
        {
            // A new GUID per call gives every test its own folder, and the variable is set at once
            // so that mail sent afterwards lands there.
            var dir = Path.Combine(Path.GetTempPath(), "tt-autotask-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("TIMETRACKING_MAIL_DIR", dir);
            return dir;
        }

        /// <summary>
        /// Sorted by file name for a stable order; a folder that was never created means no mail
        /// was sent and gives an empty array.
        /// </summary>
        private static string[] Mails(string dir) =>
            Directory.Exists(dir) ? Directory.GetFiles(dir, "*.eml").OrderBy(f => f).Select(File.ReadAllText).ToArray() : new string[0];

        private static Pracownik[] AddEmployees(Login login, params string[] kody)
        {
            using var s = login.CreateSession(false, false);
            var kadry = KadryModule.GetInstance(s);
            var list = kody.Select(k => (Pracownik)kadry.Pracownicy.AddRow(new Pracownik { Kod = k })).ToArray();
            s.Save();
            return list;
        }

        /// <summary>
        /// Shorthand that only sets PodzialPaczki, the batch size; 0 is used as "no batch size".
        /// </summary>
        private static Proces Run(Login login, string symbol, int paczka, params IRow[] items) => Run(login, symbol, t => t.PodzialPaczki = paczka, items);

        private static Proces Run(Login login, string symbol, Action<AutoTask> setup, params IRow[] items)
        {
            using var s = login.CreateSession(false, false);
            var task = TimeTrackingCoreModule.GetInstance(s).AutoTasks.WgSymbol[symbol];
            Proces proces;
            // The setup runs inside the same transaction as Process, so a change it makes to the
            // task, such as a new administrator address, is in effect for the run and is committed
            // with it.
            using (var t = s.Logout(true))
            {
                setup(task);
                proces = new Proces(task, s, items);
                proces.Process();
                t.Commit();
            }
            s.Save();
            return proces;
        }

        [Fact]
        public void RunForAMonth_TwiceGivesTwoNumberedLogs_BatchesSaved_AndAdminMailEach()
        {
            var dir = MailDir();
            var login = TestDb.Create();
            var items = AddEmployees(login, "P1", "P2", "P3");

            var first = Run(login, "FSH", 2, items);
            var second = Run(login, "FSH", 2, items);

            var now = DateTime.Now;
            // Log numbers use the current year and month, not the processed period 2024-03, so the
            // expected prefix is built from DateTime.Now; the counter goes 1, then 2.
            var prefix = $"FSH/{now:yyyy}/{now:MM}/";
            Assert.Equal(prefix + "1", first.AutoTaskLog.Numer.NumerPelny);
            Assert.Equal(prefix + "2", second.AutoTaskLog.Numer.NumerPelny);
            using (var s = login.CreateSession(true, false))
            {
                // Both runs are stored under the task, each with 3 processed and 3 correct; the
                // two runs add three "WP" departments each, which is why 6 are expected.
                var logs = TimeTrackingCoreModule.GetInstance(s).AutoTasks.WgSymbol["FSH"].AutoTaskLog.Cast<AutoTaskLog>().ToArray();
                Assert.Equal(2, logs.Length);
                Assert.All(logs, l => Assert.True(l.Symbol == "FSH" && l.IloscProcesowanych == 3 && l.IloscPoprawnych == 3
                    && l.StatusZadania == AutoTaskStatus.Poprawne && l.Data == Date.Today));
                // Every batch's session was saved: each item's row added there is kept.
                Assert.Equal(6, KadryModule.GetInstance(s).Wydzialy.Cast<Wydzial>().Count(w => w.Kod.StartsWith("WP")));
            }
            // Batches of 2 and 1, each in its own session, the items rebound into it.
            Assert.All(first.Done, d => Assert.Same(d.Session, d.ItemSession));
            // With PodzialPaczki 2, three items split into batches of 2 and 1: two distinct
            // sessions, with the first two items sharing one.
            Assert.Equal(2, first.Done.Select(d => d.Session).Distinct().Count());
            Assert.Same(first.Done[0].Session, first.Done[1].Session);

            // One mail per run goes to the task's administrator. The subject shows the period as
            // YearMonth prints it, 03/2024, and no "{" may remain, so every placeholder was
            // filled.
            var mails = Mails(dir);
            Assert.Equal(2, mails.Length);
            Assert.All(mails, m =>
            {
                Assert.Contains("To: administrator@company.example", m);
                Assert.Contains("Subject: Naprawiono automatycznie procesy Start Hour w okresie 03/2024", m);
                Assert.Contains("Status: Poprawne <BR>Ilość przeprocesowanych: 3<BR>Ilość poprawnych: 3<BR>Ilość błędów: 0", m);
                Assert.DoesNotContain("{", m);
            });
        }
    
        [Fact]
        public void NoBatchSizeGivesOneBatch_AndAnErrorMakesTheRunBledne()
        {
            var dir = MailDir();
            var login = TestDb.Create();
            var items = AddEmployees(login, "P1", "X1", "P2");

            // Batch size 0: all three items share one session, which Single over the distinct
            // sessions confirms.
            var run = Run(login, "FSH", 0, items);

            Assert.Single(run.Done.Select(d => d.Session).Distinct());
            var log = run.AutoTaskLog;
            // One failing item marks the whole run Bledne; processed stays 3 = 2 correct + 1
            // error.
            Assert.True(log.StatusZadania == AutoTaskStatus.Bledne && log.IloscBledow == 1 && log.IloscPoprawnych == 2);
            // MailLog holds exactly the text passed to AddLog for the single failure.
            Assert.Equal("Błąd X1", run.MailLog);
            Assert.Contains("Status: Bledne <BR>Ilość przeprocesowanych: 3<BR>Ilość poprawnych: 2<BR>Ilość błędów: 1", Assert.Single(Mails(dir)));
        }

        [Fact]
        public void SendAdminEmail_SendsANonAdminTemplateToTheGivenAddress_FilledFromTheContext()
        {
            var dir = MailDir();
            using var s = TestDb.Create().CreateSession(false, false);
            // Takes the ESHD template meant for the employee, not the administrator, and sends it
            // straight to the given To and Cc addresses.
            var szablon = TimeTrackingCoreModule.GetInstance(s).AutoTasks.WgSymbol["ESHD"].PowiadomienieAutoTask
                .First(p => p.Operator == AutoTaskOperator.Pracownik);

            // The anonymous object supplies the values that fill the template; Date prints as
            // yyyy-MM-dd, so 5 March 2024 appears as 2024-03-05.
            szablon.SendAdminEmail(new { Data = new Date(2024, 3, 5), AdresUrl = "https://portal.example" }, "jan@company.example", "hr@company.example");

            var mail = Assert.Single(Mails(dir));
            // To and Cc are written on consecutive lines.
            Assert.Contains("To: jan@company.example" + Environment.NewLine + "Cc: hr@company.example", mail);
            Assert.Contains("Subject: " + szablon.Temat, mail);
            Assert.Contains("start time on 2024-03-05</P><P>Link to the system: https://portal.example</P>", mail);
        }

        [Fact]
        public void MailAddresses_EmptyOrInvalidCcLeftOut_NoMailWithoutAValidRecipient_AdminTemplatesOnlyToTheAdmin()
        {
            var dir = MailDir();
            var login = TestDb.Create();
            using (var s = login.CreateSession(false, false))
            {
                var task = TimeTrackingCoreModule.GetInstance(s).AutoTasks.WgSymbol["ESHD"];
                var szablon = task.PowiadomienieAutoTask.First(p => p.Operator == AutoTaskOperator.Pracownik);
                // Empty values are enough here; the test only checks which mails go out.
                var context = new { Data = "", AdresUrl = "" };
                // Of these four sends only the first two produce mail: an empty or invalid Cc is
                // written as an empty Cc header, an invalid To stops the mail, and the Admin
                // template is not sent to a given address.
                szablon.SendAdminEmail(context, "a@company.example", "");
                szablon.SendAdminEmail(context, "b@company.example", "nie adres");
                szablon.SendAdminEmail(context, "nie adres", "c@company.example");
                task.PowiadomienieAutoTask.First(p => p.Operator == AutoTaskOperator.Admin).SendAdminEmail(context, "d@company.example", "");
            }
            var mails = Mails(dir);
            Assert.Equal(2, mails.Length);
            Assert.All(mails, m => Assert.Contains("Cc: " + Environment.NewLine, m));
            Assert.DoesNotContain(mails, m => m.Contains("c@company.example") || m.Contains("d@company.example"));

            // A task whose administrator address is not valid runs and keeps its log, with no mail.
            var run = Run(login, "FSH", t => t.AdresEmailAdministrator = "administrator", AddEmployees(login, "P1"));
            // The count stays 2: the run with an invalid administrator address sends nothing, yet
            // it still ends Poprawne and gets a log number.
            Assert.Equal(2, Mails(dir).Length);
            Assert.Equal(AutoTaskStatus.Poprawne, run.AutoTaskLog.StatusZadania);
            Assert.NotEqual("", run.AutoTaskLog.Numer.NumerPelny);
        }
    }
}
