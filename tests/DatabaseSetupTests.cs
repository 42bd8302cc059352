/*
 * Checks what the module's database initializers create: the single configuration row, the set of
 * automatic tasks with their notification templates, and the tasks and changes added when an older
 * database version is upgraded. TestDb.Create builds an initialized database, optionally starting
 * from a given version. Host.InitializeDatabase runs the module's initializers again on an
 * existing database. The tests compare sorted task symbols and template counts before and after.
 */
using System.Linq;
using System.Reflection;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Types;
using Xunit;

namespace TimeTracking.Tests
{
    public class DatabaseSetupTests
    {
        /// <summary>
        /// Symbols a fresh database gets; compared after sorting, because Symbols returns its list
        /// ordered.
        /// </summary>
        private static readonly string[] NewDatabaseTasks =
            { "SHG", "SHC", "CPM", "NWP", "OPM", "OPHR", "OSH", "ESHD", "FDP", "DKA", "TSP", "NKU", "NN", "FSH", "ZZ" };

        private static string[] Symbols(Login login)
        {
            using var session = login.CreateSession(true, false);
            return TimeTrackingCoreModule.GetInstance(session).AutoTasks.Cast<AutoTask>().Select(t => t.Symbol).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void NewDatabaseGetsConfigAndTasks_AndASecondRunAddsNothing()
        {
            var login = TestDb.Create();
            int templates;

            using (var session = login.CreateSession(true, false))
            {
                var core = TimeTrackingCoreModule.GetInstance(session);
                Assert.Single(core.TimeTracCoreConf.Cast<TimeTrackingCoreConfig>());
                Assert.Equal(NewDatabaseTasks.OrderBy(s => s), Symbols(login));
                var shc = core.AutoTasks.WgSymbol["SHC"];
                Assert.Equal(AutoTaskType.ZamykanieStartHour, shc.TypZadania);
                Assert.All(core.AutoTasks.Cast<AutoTask>(), t => Assert.NotEmpty(t.PowiadomienieAutoTask));
                templates = core.AutoTaskPowiadom.Cast<AutoTaskPowiadomienie>().Count();
            }

            // Running initialization again on the same database must add no config row, task or
            // template; the counts read before are compared after.
            Host.InitializeDatabase(login, typeof(TimeTrackingCoreModule).Assembly);

            using (var session = login.CreateSession(true, false))
            {
                var core = TimeTrackingCoreModule.GetInstance(session);
                Assert.Single(core.TimeTracCoreConf.Cast<TimeTrackingCoreConfig>());
                Assert.Equal(NewDatabaseTasks.OrderBy(s => s), Symbols(login));
                Assert.Equal(templates, core.AutoTaskPowiadom.Cast<AutoTaskPowiadomienie>().Count());
            }
        }

        [Fact]
        public void UpgradeFrom220AddsNlAndApswp()
        {
            // A database starting from version 220 gains NL and APSWP on upgrade; a fresh database
            // has no NL, so NL comes only from that upgrade.
            var symbols = Symbols(TestDb.Create(220));

            Assert.Contains("NL", symbols);
            Assert.Contains("APSWP", symbols);
            Assert.DoesNotContain("NL", Symbols(TestDb.Create()));
        }

        [Fact]
        public void UpgradeFrom194MakesShcTheClosingTaskWithItsMails()
        {
            // Builds a database that has run only Initializer190 and marks it as version 194; the
            // host then applies every later initializer, which must turn SHC into the closing task
            // with Admin, Pracownik and Kierownik templates.
            var login = new Login(new Database());
            new AutoTasks.Initializer190().Initialize(login, 0);
            login.Database.Version = 194;
            Host.InitializeDatabase(login, typeof(TimeTrackingCoreModule).Assembly);

            using var session = login.CreateSession(true, false);
            var shc = TimeTrackingCoreModule.GetInstance(session).AutoTasks.WgSymbol["SHC"];
            Assert.Equal(AutoTaskType.ZamykanieStartHour, shc.TypZadania);
            Assert.Equal(new[] { AutoTaskOperator.Admin, AutoTaskOperator.Pracownik, AutoTaskOperator.Kierownik }.OrderBy(o => o),
                shc.PowiadomienieAutoTask.Select(p => p.Operator).OrderBy(o => o));
            Assert.Contains("- Zamykanie Start Hour", (string)shc.PowiadomienieAutoTask.Single(p => p.Operator == AutoTaskOperator.Admin).Tresc);
        }

        [Fact]
        public void EachTaskTypeHasItsOwnCaption()
        {
            // The public static fields of an enum are its members. A member without
            // CaptionAttribute would make GetCustomAttribute return null, and reading Caption
            // would then throw.
            var captions = typeof(AutoTaskType).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Select(f => f.GetCustomAttribute<CaptionAttribute>().Caption).ToArray();
            Assert.Equal(captions.Length, captions.Distinct().Count());
        }
    }
}
