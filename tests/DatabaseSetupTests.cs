using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Business.Db;
using Xunit;

namespace TimeTracking.Tests
{
    public class DatabaseSetupTests
    {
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
            var symbols = Symbols(TestDb.Create(220));

            Assert.Contains("NL", symbols);
            Assert.Contains("APSWP", symbols);
            Assert.DoesNotContain("NL", Symbols(TestDb.Create()));
        }
    }
}
