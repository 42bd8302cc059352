/*
 * Checks the organisation tables of TimeTrackingCoreModule: numbered structure levels with unique
 * names, departments with their employees and plants, and links between divisions and departments.
 * It also covers the one-per-employee extension row, the stored configuration, and the time-edit
 * lock read from the HR settings. Rows are mostly added through Save, which commits a transaction
 * and then saves the session, and several tests reopen a session to read back what was stored.
 * Missing required fields are reported at save time as a VerifiersException with one
 * RequiredVerifier per missing column, while duplicate keys fail with DuplicatedRowException.
 */
using System;
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core.Helper;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Kadry.Config;
using Xunit;

namespace TimeTracking.Tests
{
    public class OrganisationTests
    {
        /// <summary>Adds rows in a transaction, commits it and saves the session, as the host does.</summary>
        private static void Save(Session s, Action add)
        {
            using (var t = s.Logout(true))
            {
                add();
                t.Commit();
            }
            s.Save();
        }

        private static PoziomStruktura Poziom(Session s, string nazwa)
        {
            // Added without saving, so the caller chooses when the session is saved; a duplicate
            // between two unsaved rows therefore shows up only at Save.
            var p = new PoziomStruktura { Nazwa = nazwa };
            TimeTrackingCoreModule.GetInstance(s).PoziomStruktury.AddRow(p);
            return p;
        }

        private static Pracownik Pracownik(Session s, string kod)
        {
            var p = new Pracownik { Kod = kod, Nazwisko = kod };
            KadryModule.GetInstance(s).Pracownicy.AddRow(p);
            return p;
        }

        [Fact]
        public void LevelsAreNumberedAboveTheHighest_AndFoundByUniqueName()
        {
            var login = TestDb.Create();
            using (var s = login.CreateSession())
                Save(s, () => { Poziom(s, "Kierownik"); Poziom(s, "Dyrektor"); });
            using (var s = login.CreateSession())
            {
                var core = TimeTrackingCoreModule.GetInstance(s);
                Save(s, () => core.PoziomStruktury.WgNazwa["Kierownik"].Poziom = 5);
                // Trace: Kierownik and Dyrektor get 1 and 2, Kierownik is then moved to 5, and
                // Zarząd gets one above the highest, 6, giving 2, 5, 6.
                Save(s, () => Poziom(s, "Zarząd"));
                Assert.Equal(new[] { 2, 5, 6 }, core.PoziomStruktury.Cast<PoziomStruktura>().Select(p => p.Poziom).OrderBy(x => x));
                // A name that is already saved is refused at AddRow.
                Assert.Throws<DuplicatedRowException>(() => Poziom(s, "Dyrektor"));
            }
            using (var s = login.CreateSession())
            {
                // Two unsaved rows with the same name are refused only when the session is saved.
                Poziom(s, "Nowy"); Poziom(s, "Nowy");
                Assert.Throws<DuplicatedRowException>(() => s.Save());
            }
        }

        [Fact]
        public void DepartmentPeopleAndPlants()
        {
            var login = TestDb.Create();
            using var s = login.CreateSession();
            var core = TimeTrackingCoreModule.GetInstance(s);
            var slownik = BusinessModule.GetInstance(s).Dictionary;
            DzialPracownik dp = null;
            DzialPracownikZaklad dz = null;
            Save(s, () =>
            {
                // Only values of category F.Zakład count as plants; the F.Miasto entry shows that
                // other categories are ignored.
                slownik.AddRow(new DictionaryItem { Category = "F.Zakład", Value = "Kraków" });
                slownik.AddRow(new DictionaryItem { Category = "F.Zakład", Value = "Gdańsk" });
                slownik.AddRow(new DictionaryItem { Category = "F.Miasto", Value = "Łódź" });
                var dzial = new Dzial { Nazwa = "Kadry" };
                core.Dzialy.AddRow(dzial);
                dp = new DzialPracownik { Dzial = dzial, Pracownik = Pracownik(s, "P1") };
                core.DzialPracownicy.AddRow(dp);
                dz = new DzialPracownikZaklad { DzialPracownik = dp };
                core.PracownikZaklady.AddRow(dz);
                // Zaklad is set after the row is added to its table, and the value must be one of
                // the plants.
                dz.Zaklad = "Kraków";
            });
            var kadry = core.Dzialy.WgNazwa["Kadry"];
            Assert.Same(dp, core.DzialPracownicy.WgDzialPracownik[kadry, dp.Pracownik]);
            Assert.Same(dz, core.PracownikZaklady.WgDzialPracownik[dp].GetFirst());
            // GetListZaklad returns the F.Zakład values, here Gdańsk and Kraków.
            Assert.Equal(new[] { "Gdańsk", "Kraków" }, dz.GetListZaklad().OrderBy(x => x));

            // A value from another category is refused with the Ver_Salon message, and the old
            // value stays.
            var ex = Assert.Throws<Exception>(() => dz.Zaklad = "Łódź");
            Assert.Equal(dorbenor.timetracking.core.Strings.Ver_Salon, ex.Message);
            Assert.Equal("Kraków", dz.Zaklad);

            // Department names are unique, and so are (department, employee) pairs.
            Assert.Throws<DuplicatedRowException>(() => core.Dzialy.AddRow(new Dzial { Nazwa = "Kadry" }));
            Assert.Throws<DuplicatedRowException>(() => core.DzialPracownicy.AddRow(new DzialPracownik { Dzial = kadry, Pracownik = dp.Pracownik }));
        }

        [Fact]
        public void DepartmentLinksWithoutRequiredFieldsAreRefused()
        {
            var login = TestDb.Create();
            using (var s = login.CreateSession())
            {
                // A link with no department fails at Save with a single verifier, on Dzial.
                TimeTrackingCoreModule.GetInstance(s).DzialPracownicy.AddRow(new DzialPracownik { Pracownik = Pracownik(s, "P1") });
                var ex = Assert.Throws<VerifiersException>(() => s.Save());
                Assert.Equal("Dzial", ((RequiredVerifier)ex.Verifiers.Single()).Column);
            }
            using (var s = login.CreateSession())
            {
                var core = TimeTrackingCoreModule.GetInstance(s);
                var dzial = new Dzial { Nazwa = "Kadry" };
                core.Dzialy.AddRow(dzial);
                var dp = new DzialPracownik { Dzial = dzial };
                core.DzialPracownicy.AddRow(dp);
                core.PracownikZaklady.AddRow(new DzialPracownikZaklad());
                core.PracownikZaklady.AddRow(new DzialPracownikZaklad { DzialPracownik = dp });
                // The plant row with nothing set misses DzialPracownik and Zaklad, and the one
                // with only DzialPracownik misses Zaklad, so there are three verifiers; dp, which
                // has a department but no employee, raises none.
                var ex = Assert.Throws<VerifiersException>(() => s.Save());
                Assert.Equal(new[] { "DzialPracownik", "Zaklad", "Zaklad" }, ex.Verifiers.Cast<RequiredVerifier>().Select(v => v.Column).OrderBy(c => c));
            }
        }

        [Fact]
        public void DivisionLinksAreFoundThroughTheirKeys_AndNeedADepartment()
        {
            var login = TestDb.Create();
            using var s = login.CreateSession();
            var core = TimeTrackingCoreModule.GetInstance(s);
            var wydzialy = KadryModule.GetInstance(s).Wydzialy;
            Wydzial w1 = new Wydzial { Kod = "W1" }, w2 = new Wydzial { Kod = "W2" };
            Dzial d1 = new Dzial { Nazwa = "D1" }, d2 = new Dzial { Nazwa = "D2" };
            Pracownik hr = null;
            DzialWydzialu w1d2 = null;
            Save(s, () =>
            {
                wydzialy.AddRow(w1); wydzialy.AddRow(w2);
                core.Dzialy.AddRow(d1); core.Dzialy.AddRow(d2);
                hr = Pracownik(s, "HR");
                core.DzialyWydzialu.AddRow(new DzialWydzialu(w1) { Dzial = d1, PracownikHR = hr });
                core.DzialyWydzialu.AddRow(w1d2 = new DzialWydzialu(w1) { Dzial = d2 });
                core.DzialyWydzialu.AddRow(new DzialWydzialu(w2) { Dzial = d2, PracownikHR = hr });
            });
            // The rows are W1–D1 with HR, W1–D2, and W2–D2 with HR, so W1, D2 and the HR employee
            // each have two, and the (W1, D2) key finds w1d2.
            Assert.Equal(2, core.DzialyWydzialu.WgWydzial[w1].Count);
            Assert.Equal(2, core.DzialyWydzialu.WgDzial[d2].Count);
            Assert.Equal(2, core.DzialyWydzialu.WgPracownikHR[hr].Count);
            Assert.Same(w1d2, core.DzialyWydzialu.WgWydzialDzial[w1, d2].GetFirst());

            // A link with only its division fails at Save on Dzial.
            core.DzialyWydzialu.AddRow(new DzialWydzialu(w2));
            var ex = Assert.Throws<VerifiersException>(() => s.Save());
            Assert.Equal("Dzial", ((RequiredVerifier)ex.Verifiers.Single()).Column);
        }

        [Fact]
        public void EmployeeExtension_OnePerEmployee_DeletedOnlyWithTheEmployeeOrInImport()
        {
            var login = TestDb.Create();
            using var s = login.CreateSession();
            var ext = TimeTrackingCoreModule.GetInstance(s).PracownicyExt;
            Pracownik p1 = null, p2 = null;
            Save(s, () =>
            {
                p1 = Pracownik(s, "P1"); p2 = Pracownik(s, "P2");
                ext.AddRow(new PracownikExt(p1) { LimitRokDniWFA = 10 });
                ext.AddRow(new PracownikExt(p2));
            });
            // The extension row takes its employee as host, and WgHost finds it by that employee.
            Assert.Equal(10, ext.WgHost[p1].LimitRokDniWFA);
            // A second extension for the same employee is refused.
            Assert.Throws<DuplicatedRowException>(() => ext.AddRow(new PracownikExt(p1)));

            // Deleting the extension on its own is refused with this message, and the row stays.
            var refused = Assert.Throws<RowException>(() => ext.WgHost[p1].Delete());
            Assert.Equal("Dodatkowe informacje o pracowniku moga być kasowane tylko razem z pracownikiem.", refused.Message);
            Assert.NotNull(ext.WgHost[p1]);

            // Deleting P1 takes its extension with it. InImport then lets P2's extension be
            // deleted on its own while P2 itself stays, so one employee is left.
            p1.Delete();
            s.InImport = true;
            ext.WgHost[p2].Delete();
            s.Save();
            Assert.Null(ext.WgHost[p1]);
            Assert.Null(ext.WgHost[p2]);
            Assert.Single(KadryModule.GetInstance(s).Pracownicy.Cast<Pracownik>());
        }

        [Fact]
        public void ConfigDefaultsAreStoredAndTheManagerLevelAccepts()
        {
            var login = TestDb.Create();
            using (var s = login.CreateSession())
            {
                var cfg = s.TimeTrackingCoreConfig();
                Save(s, () =>
                {
                    // The levels are created and set as defaults in the same transaction.
                    cfg.DomyslnyKierownik = Poziom(s, "Kierownik");
                    cfg.DomyslnyZastepca = Poziom(s, "Zastępca");
                    cfg.TypStruktury = TypStrukturyUI.KierownikSdc;
                    cfg.StrukturaHr = true;
                });
            }
            using (var s = login.CreateSession())
            {
                var cfg = s.TimeTrackingCoreConfig();
                Assert.Equal("Kierownik", cfg.DomyslnyKierownik.Nazwa);
                // The level set as default manager reads back with Akceptacja on, and the deputy
                // level with it off.
                Assert.True(cfg.DomyslnyKierownik.Akceptacja);
                Assert.Equal("Zastępca", cfg.DomyslnyZastepca.Nazwa);
                Assert.False(cfg.DomyslnyZastepca.Akceptacja);
                Assert.Equal(TypStrukturyUI.KierownikSdc, cfg.TypStruktury);
                Assert.True(cfg.StrukturaHr);
            }
        }

        [Fact]
        public void TimeEditLockIsReadFromTheHrSettingOfTheDatabase()
        {
            var login = TestDb.Create();
            // The HR setting is changed through a session that is never saved, yet the next
            // session of the same login reads 7 and DniRobocze.
            var edycja = KadryModule.GetInstance(login.CreateSession()).Config.KadryNET.CzasPracy.EdycjaCzasuPracy;
            edycja.LiczbaDni = 7;
            edycja.Interpretacja = Interpretacja.DniRobocze;
            using var s = login.CreateSession();
            Assert.Equal(7, GlobalHelper.DzienBlokady(s));
            Assert.Equal(Interpretacja.DniRobocze, GlobalHelper.RodzajBlokady(s));
            // A new database has no lock days, so it gives 0.
            Assert.Equal(0, GlobalHelper.DzienBlokady(TestDb.Create().CreateSession()));
        }
    }
}
