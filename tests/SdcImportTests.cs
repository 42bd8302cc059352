/*
 * Builds a throw-away database, writes a four-entry structure file beside it, and checks how
 * ImportStrukturaSdc imports, reports and deletes KierownikSdc structure rows. Each test calls
 * Baza first to get a saved database and the file path. Writes go through a session, a Logout
 * transaction, Commit and then Save. Results are then read back in a second session. Log output is
 * taken two ways: a Log object, used with the Session overloads, and an in-memory NLog target,
 * used with the Login overloads. The tests then compare the exact lines each path writes.
 */
using System.IO;
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core.Helper;
using dorbenor.timetracking.Enums;
using NLog;
using NLog.Targets;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Web.Business.Workers;
using Xunit;

namespace TimeTracking.Tests
{
    public class SdcImportTests
    {
        /// <summary>
        /// Entries P1 and P2 name employees that Baza creates, while X9 names no employee and the
        /// last entry has an empty StaffId. Only two rows are expected from it. Only X9 produces a
        /// log line.
        /// </summary>
        private const string Plik = @"[
  {""StaffId"":""P1"",""SuperiorStaffId"":""K1"",""OrganizationUnitTypeId"":20,""DirectSuperior"":true},
  {""StaffId"":""P2"",""SuperiorStaffId"":""K2"",""OrganizationUnitTypeId"":60,""DirectSuperior"":false},
  {""StaffId"":""X9"",""SuperiorStaffId"":""K1"",""OrganizationUnitTypeId"":20,""DirectSuperior"":true},
  {""StaffId"":"""",""SuperiorStaffId"":""K1"",""OrganizationUnitTypeId"":20,""DirectSuperior"":true}
]";

        /// <summary>A database with employees P1, P2, K1, K2 (K2 already a "PWCmanager bezkwest." web user), the structure file beside it.</summary>
        private static (Login login, string file) Baza(bool zOperatorem)
        {
            // Every call gives a separate database, so tests share no rows.
            var login = TestDb.Create();
            using (var s = login.CreateSession(false, false))
            {
                using (var t = s.Logout(true))
                {
                    var kadry = KadryModule.GetInstance(s);
                    foreach (var kod in new[] { "P1", "P2", "K1", "K2" })
                        kadry.Pracownicy.AddRow(new Pracownik { Kod = kod, Nazwisko = kod });
                    var ops = BusinessModule.GetInstance(s).Operators;
                    var bezkwest = new Operator { Name = "PWCmanager bezkwest." };
                    ops.AddRow(bezkwest);
                    // The superior-manager operator exists only when zOperatorem is true. Passing
                    // false leads the import into its operator-not-found line and leaves K1
                    // without an operator.
                    if (zOperatorem) ops.AddRow(new Operator { Name = "PWCmanager" });
                    // The worker object is built only for its setters. Assigning OperatorEnova and
                    // LicencjaPKN through it records K2's web account, which Konto reads back
                    // later.
                    new PracownikWebUserInfoWorker { Session = s, Pracownik = kadry.Pracownicy.WgKodu["K2"], OperatorEnova = bezkwest, LicencjaPKN = true };
                    // Commit applies the transaction to the session, and Save then writes it to
                    // the database, so sessions opened later on the same Login see the rows.
                    t.Commit();
                }
                s.Save();
            }
            // A random temporary name keeps files from different tests apart. The content is the
            // JSON array Plik, whatever the method name says.
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".json");
            File.WriteAllText(file, Plik);
            return (login, file);
        }

        /// <summary>
        /// No operator is set here, so OperatorEnova and LicencjaPKN show what is already stored
        /// for that employee's account.
        /// </summary>
        private static PracownikWebUserInfoWorker Konto(Session s, string kod) =>
            new PracownikWebUserInfoWorker { Session = s, Pracownik = KadryModule.GetInstance(s).Pracownicy.WgKodu[kod] };

        [Fact]
        public void ImportCreatesSdcRowsAndSwitchesSuperiorOperator()
        {
            var (login, file) = Baza(true);
            var log = new Log();
            using (var s = login.CreateSession(false, false))
                Assert.Equal(2, ImportStrukturaSdc.ImportStrukturaFromCsv(file, s, log).Count(r => r != null));

            using (var s = login.CreateSession(true, false))
            {
                var pracownicy = KadryModule.GetInstance(s).Pracownicy;
                var rows = TimeTrackingCoreModule.GetInstance(s).StrukturyWniosek.WgTypStruktury[TypStruktury.KierownikSdc].ToList();
                // Rows are sorted by employee code so the check does not depend on index order.
                // Unit types 20 and 60 and the DirectSuperior flags come straight from the file.
                Assert.Equal(new[] { ("P1", "K1", 20, true), ("P2", "K2", 60, false) },
                    rows.Select(r => (r.Pracownik.Kod, r.Kierownik.Kod, r.UnitType, r.DirectSuperior)).OrderBy(r => r.Item1));
                Assert.All(rows, r => Assert.IsType<StrukturaWniosekKierownikSdc>(r));
                // P1's only Sdc row is marked DirectSuperior, so K1 becomes its default manager.
                Assert.Equal("K1", StrukturaWniosek.DomyslnyKierownik(pracownicy.WgKodu["P1"], TypStruktury.KierownikSdc).Kod);
                // K1 had no web account before the import; it now holds the manager operator with
                // the licence set.
                Assert.Equal(("PWCmanager", true), (Konto(s, "K1").OperatorEnova.Name, Konto(s, "K1").LicencjaPKN));
                // K2's earlier operator assignment from Baza is left as it was.
                Assert.Equal(("PWCmanager bezkwest.", true), (Konto(s, "K2").OperatorEnova.Name, Konto(s, "K2").LicencjaPKN));
            }
            // X9 is reported, the empty StaffId is skipped without a line, and the completion
            // message always comes last.
            Assert.Equal(new[] { "Brak pracownika o kodzie X9", "Zakończono import struktury" }, log.Lines);
        }

        [Fact]
        public void DeleteRemovesOnlySdcRows_InBothForms()
        {
            var (login, file) = Baza(true);
            using (var s = login.CreateSession(false, false))
            {
                ImportStrukturaSdc.ImportStrukturaFromCsv(file, s, new Log());
                using (var t = s.Logout(true))
                {
                    // A plain Kierownik row for P1 is added so the delete can be shown to leave
                    // other structure types in place.
                    TimeTrackingCoreModule.GetInstance(s).StrukturyWniosek.AddRow(new StrukturaWniosekKierownik(KadryModule.GetInstance(s).Pracownicy.WgKodu["P1"]));
                    t.Commit();
                }
                s.Save();

                var log = new Log();
                Assert.True(ImportStrukturaSdc.ImportUsunStrukture(s, log));
                Assert.Equal(new[] { "Usinięto prawidłowo strukturę z bazy danych" }, log.Lines);
                // A null session makes the delete return false and append an error line after the
                // success line.
                Assert.False(ImportStrukturaSdc.ImportUsunStrukture(null, log));
                Assert.StartsWith("Błąd podczas usuwania struktury szczegóły: ", log.Lines[1]);
            }
            using (var s = login.CreateSession(true, false))
                Assert.Equal(new[] { TypStruktury.Kierownik }, TimeTrackingCoreModule.GetInstance(s).StrukturyWniosek.Cast<StrukturaWniosek>().Select(r => r.TypStruktury));

            var (logger, target) = NLogger();
            // The Login overload opens its own session and logs through the NLog logger; its
            // import lines are cleared so that only the delete lines are compared.
            ImportStrukturaSdc.ImportStrukturaFromCsv(file, login, logger);
            target.Logs.Clear();
            Assert.True(ImportStrukturaSdc.ImportUsunStrukture(login, logger));
            // The cast selects the Login overload, because a bare null would be ambiguous between
            // the two overloads.
            Assert.False(ImportStrukturaSdc.ImportUsunStrukture((Login)null, logger));
            Assert.Equal("Info|Usinięto prawidłowo strukturę z bazy danych", target.Logs[0]);
            Assert.StartsWith("Error|Błąd podczas usuwania struktury szczegóły: ", target.Logs[1]);
            using (var s = login.CreateSession(true, false))
                Assert.Empty(TimeTrackingCoreModule.GetInstance(s).StrukturyWniosek.WgTypStruktury[TypStruktury.KierownikSdc]);
        }

        [Fact]
        public void LogLines_UnknownCode_MissingOperator_UnreadableFile()
        {
            var (login, file) = Baza(false);
            var (logger, target) = NLogger();
            Assert.Equal(2, ImportStrukturaSdc.ImportStrukturaFromCsv(file, login, logger).Count(r => r != null));
            // Without the manager operator the import still creates both rows, but the not-found
            // line is logged before anything else.
            Assert.Equal(new[] { "Info|Nie znaleziono operatora 'PWCmanager'", "Info|Brak pracownika o kodzie X9", "Info|Zakończono import struktury" }, target.Logs);
            using (var s = login.CreateSession(true, false))
                Assert.Equal((null, false), (Konto(s, "K1").OperatorEnova?.Name, Konto(s, "K1").LicencjaPKN));

            target.Logs.Clear();
            // A path that does not exist yields an empty result, not an exception, and exactly one
            // Error line that names the file.
            Assert.Empty(ImportStrukturaSdc.ImportStrukturaFromCsv(file + ".brak", login, logger));
            Assert.Single(target.Logs, l => l.StartsWith("Error|Błąd podczas importu struktury szczegóły: ") && l.Contains(".brak"));
            // Text that is not JSON takes the same error path in the Session overload, and the
            // error becomes the only line in the Log.
            File.WriteAllText(file, "{ nie json");
            var log = new Log();
            using (var s = login.CreateSession(false, false))
                Assert.Empty(ImportStrukturaSdc.ImportStrukturaFromCsv(file, s, log));
            Assert.StartsWith("Błąd podczas importu struktury szczegóły: ", Assert.Single(log.Lines));
        }

        private static (Logger, MemoryTarget) NLogger()
        {
            // The layout puts the level before the message, so assertions can compare strings such
            // as "Info|...".
            var target = new MemoryTarget { Layout = "${level}|${message}" };
            // A separate LogFactory keeps this configuration out of the global LogManager and
            // apart from other tests.
            var factory = new LogFactory();
            // Every logger of this factory writes to the memory target.
            factory.Setup().LoadConfiguration(c => c.ForLogger().WriteTo(target));
            return (factory.GetLogger("sdc"), target);
        }
    }
}
