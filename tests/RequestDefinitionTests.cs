/*
 * Tests for request definitions. Each test builds a fresh database with TestDb.Create and opens
 * sessions from that login. Definitions go in through Define, and workflow definitions through Wf,
 * because a definition needs its own workflow. The tests then read back stored values and check
 * the uniqueness keys WgSymbol and WgDefWfWorkflow. They also check flags derived from the symbol,
 * the lock lookup, and the child rows that hang off a definition. Data written in one session is
 * checked in a later session from the same login, so every write path ends in s.Save().
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core.Model.DefinicjaWniosku;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Utils;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Web.Business.Workers;
using Soneta.Workflow;
using Soneta.Workflow.Config;
using Xunit;

namespace TimeTracking.Tests
{
    public class RequestDefinitionTests
    {
        private static WFDefinition Wf(Session s, string symbol)
        {
            // The workflow row is added with no transaction or save of its own, so it is stored
            // only by the caller's next s.Save(), normally the one inside Define.
            var wf = new WFDefinition { Symbol = symbol };
            WorkflowModule.GetInstance(s).WFDefs.AddRow(wf);
            return wf;
        }

        /// <summary>Adds a definition as the host's editor does: added, filled in, committed and saved.</summary>
        private static T Define<T>(Session s, T def, string symbol, WFDefinition wf) where T : DefWniosku
        {
            // Every step runs inside the Logout(true) transaction. If anything throws, such as a
            // missing workflow or a taken symbol or workflow, the transaction is disposed without
            // Commit and the exception reaches the test.
            using var t = s.Logout(true);
            // The row is added to the table first and filled in afterwards. The refusal tests rely
            // on this order, because they expect their exceptions from this sequence and not from
            // the constructor.
            TimeTrackingCoreModule.GetInstance(s).DefWnioski.AddRow(def);
            def.Symbol = symbol;
            def.Nazwa = "Wniosek " + symbol;
            def.NazwaEn = "Request " + symbol;
            def.KreatorWfWrokflow = wf;
            t.Commit();
            s.Save();
            return def;
        }

        /// <summary>
        /// An empty transaction is committed and then saved. This pushes property changes made
        /// outside a transaction through commit and save, so the effects that appear only then can
        /// be asserted: cleared comment flags, symbol-dependent visibility and the lock.
        /// </summary>
        private static void Commit(Session s)
        {
            using var t = s.Logout(true);
            t.Commit();
            s.Save();
        }

        [Fact]
        public void EachKindIsDefinedSavedAndReadBack()
        {
            // Array position is significant. Each kind at index i must report (TypDefinicji)i, for
            // example index 0 DefWnioskuPodstawowa and index 2 StartHour. Reordering this array or
            // the enum breaks the check on TypDefinicji below.
            var kinds = new Func<DefWniosku>[]
            {
                () => new DefWnioskuPodstawowa(), () => new DefWnioskuGrafiki(), () => new DefWnioskuStartHour(TypDefinicji.StartHour),
                () => new DefWnioskuWnioskiHr(TypDefinicji.WnioskiHr), () => new DefWnioskuObiegowka(), () => new DefWnioskuBreastFeeding(),
                () => new DefWnioskuRejestracjaPracyTworczej(), () => new DefWnioskuPracaZdalna(), () => new DefWnioskuRejestracjaNadgodzin(),
                () => new DefWnioskuPrzeniesienieNadgodzin(), () => new DefWnioskuPracaZdalnaZagranica()
            };
            var login = TestDb.Create();
            // The runtime type of each kind is recorded in the writing session. The reading
            // session then has to load every row back as that same class, and not as the base
            // DefWniosku.
            var types = new Type[kinds.Length];
            using (var s = login.CreateSession(false, true))
                for (int i = 0; i < kinds.Length; i++)
                    types[i] = Define(s, kinds[i](), "D" + i, Wf(s, "WF" + i)).GetType();

            // Reading happens in a second session, so every asserted value comes from what was
            // saved and not from the writer's objects.
            using (var s = login.CreateSession(true, true))
            {
                var core = TimeTrackingCoreModule.GetInstance(s);
                Assert.Equal(kinds.Length, core.DefWnioski.Count);
                for (int i = 0; i < kinds.Length; i++)
                {
                    var d = core.DefWnioski.WgSymbol["D" + i];
                    Assert.IsType(types[i], d);
                    Assert.Equal((TypDefinicji)i, d.TypDefinicji);
                    Assert.Equal("Request D" + i, d.NazwaEn);
                    Assert.Equal("WF" + i, d.KreatorWfWrokflow.Symbol);
                    // The WgDefWfWorkflow key maps a workflow back to exactly one definition, and
                    // it is the same instance that WgSymbol returned.
                    Assert.Same(d, core.DefWnioski.WgDefWfWorkflow[d.KreatorWfWrokflow]);
                    // Every kind gets the same default numbering pattern on creation: definition
                    // symbol, four-digit year, two-digit month, then a running part.
                    Assert.Equal("Definicja.Symbol/Data.Year:4/Data.Month:2/*", d.Numeracja.Wzor);
                    // ToString joins the symbol and the Polish name with " - ", giving for example
                    // "D3 - Wniosek D3".
                    Assert.Equal("D" + i + " - Wniosek D" + i, d.ToString());
                }
            }
        }

        [Fact]
        public void DefinitionIsRefusedWithoutTypeOrWorkflowOrWithTakenSymbolOrWorkflow()
        {
            var login = TestDb.Create();
            // An unspecified type is rejected in the constructor itself, before any session or
            // table is involved.
            Assert.Throws<RequiredException>(() => new DefWnioskuWnioskiHr(TypDefinicji.NIEKREŚLONA));
            using (var s = login.CreateSession(false, true))
            {
                Define(s, new DefWnioskuPodstawowa(), "URL", Wf(s, "WF"));
                // Leaving out the workflow is refused with InvalidOperationException. The
                // definition "URL" saved on the line above is unaffected.
                var ex = Assert.Throws<InvalidOperationException>(() => Define(s, new DefWnioskuPodstawowa(), "BEZ", null));
                Assert.Equal("Nie wybrano kreatora workflow dla definicji wniosku", ex.Message);
            }
            // A new session tries the taken symbol "URL" with a different kind and a new workflow.
            // It fails on the WgSymbol key, so symbols are unique across all definition kinds.
            using (var s = login.CreateSession(false, true))
                Assert.Equal("WgSymbol", Assert.Throws<DuplicatedRowException>(() => Define(s, new DefWnioskuGrafiki(), "URL", Wf(s, "WF2"))).Key);
            using (var s = login.CreateSession(false, true))
            {
                // The saved workflow "WF" is fetched again so that only the workflow clashes. The
                // fresh symbol "INNY" then fails on WgDefWfWorkflow, so one workflow can back only
                // one definition.
                var wf = WorkflowModule.GetInstance(s).WFDefs.WgSymbolu["WF"];
                Assert.Equal("WgDefWfWorkflow", Assert.Throws<DuplicatedRowException>(() => Define(s, new DefWnioskuGrafiki(), "INNY", wf)).Key);
            }
        }

        [Fact]
        public void TurningCommentsOffClearsTheCommentFlags()
        {
            var login = TestDb.Create();
            using var s = login.CreateSession(false, true);
            var d = Define(s, new DefWnioskuPodstawowa(), "URL", Wf(s, "WF"));
            // The ten comment flags are reached by property name through reflection. If a property
            // is renamed, GetProperty returns null and SetValue below fails with a
            // NullReferenceException, not with an assertion.
            var flags = new[]
            {
                "KomentarzDoAkceptacji", "KomentarzOdrzuc", "KomentarzAkceptacja", "KomentarzDoPoprawy", "KomentarzDoAkceptacjiAnulowanie",
                "KomentarzOdrzucAnulowanie", "KomentarzAkceptacjaAnulowanie", "KomentarzProsbaDoAkceptacja", "KomentarzProsbaOdrzucona", "KomentarzProsbaAkceptacja"
            }.Select(n => typeof(DefWniosku).GetProperty(n)).ToArray();
            // All flags are set first and display is switched on, so the clearing later can only
            // come from switching display off.
            foreach (var f in flags) f.SetValue(d, true);
            d.WyswietlanieKomentarzy = true;
            Assert.All(flags, f => Assert.True((bool)f.GetValue(d)));

            // Switching display off and committing clears every one of the ten flags, and display
            // itself stays off.
            d.WyswietlanieKomentarzy = false;
            Commit(s);
            Assert.False(d.WyswietlanieKomentarzy);
            Assert.All(flags, f => Assert.False((bool)f.GetValue(d)));
        }

        [Fact]
        public void VisibilityFlagsFollowTheSymbol()
        {
            var login = TestDb.Create();
            using var s = login.CreateSession(false, true);
            // Three basic definitions differ only in symbol. Each IsVisible flag is true only for
            // its own symbol: WRCP for WRCP, DWSSK for the DWSS kind and CWPS for the statement.
            var wrcp = Define(s, new DefWnioskuPodstawowa(), "WRCP", Wf(s, "1"));
            var dwssk = Define(s, new DefWnioskuPodstawowa(), "DWSSK", Wf(s, "2"));
            var cwps = Define(s, new DefWnioskuPodstawowa(), "CWPS", Wf(s, "3"));
            var tsp = Define(s, new DefWnioskuGrafiki(), "TSP", Wf(s, "4"));

            Assert.Equal(new[] { true, false, false }, new[] { wrcp.IsVisibleWRCP, dwssk.IsVisibleWRCP, cwps.IsVisibleWRCP });
            Assert.Equal(new[] { false, true, false }, new[] { wrcp.IsVisibleRodzajWnioskuDwss, dwssk.IsVisibleRodzajWnioskuDwss, cwps.IsVisibleRodzajWnioskuDwss });
            Assert.Equal(new[] { false, false, true }, new[] { wrcp.IsVisibleOswiadczenie, dwssk.IsVisibleOswiadczenie, cwps.IsVisibleOswiadczenie });
            // The add-employees field shows for a schedule-kind definition with symbol TSP.
            Assert.True(tsp.IsVisiblePracownicyAdd);
            Assert.True(wrcp.IsVisibleZadaniowy);
            // The flags follow the current symbol and are not fixed at creation. After renaming
            // WRCP to WN and committing, both IsVisibleZadaniowy and IsVisibleWRCP turn false.
            wrcp.Symbol = "WN";
            Commit(s);
            Assert.False(wrcp.IsVisibleZadaniowy);
            Assert.False(wrcp.IsVisibleWRCP);
        }

        [Fact]
        public void LockIsCheckedBySymbol()
        {
            var login = TestDb.Create();
            using var s = login.CreateSession(false, true);
            var d = Define(s, new DefWnioskuPodstawowa(), "URL", Wf(s, "WF"));
            var cx = new Context(s);
            // Blokada returns true both for an unlocked definition and for a symbol with no
            // definition ("BRAK"). It returns false for "URL" only once that definition is marked
            // Zablokowana and committed.
            Assert.True(DefWniosku.Blokada(cx, "URL"));
            Assert.True(DefWniosku.Blokada(cx, "BRAK"));

            d.Zablokowana = true;
            Commit(s);
            Assert.False(DefWniosku.Blokada(cx, "URL"));
        }

        [Fact]
        public void CalendarsReasonsItemsAndRulesHangOnTheDefinition()
        {
            var login = TestDb.Create();
            using var s = login.CreateSession(false, true);
            var core = TimeTrackingCoreModule.GetInstance(s);
            var d = Define(s, new DefWnioskuObiegowka(), "OB", Wf(s, "WF"));
            var kalendarze = KalendModule.GetInstance(s).Kalendarze;
            // Two calendars of the KsiegowyHandlowy type are added in the order Zeta, Alfa,
            // together with one Pracy calendar. This lets the list check below show both filtering
            // and ordering.
            foreach (var (nazwa, typ) in new[] { ("Zeta", TypKalendarza.KsiegowyHandlowy), ("Alfa", TypKalendarza.KsiegowyHandlowy), ("Beta", TypKalendarza.Pracy) })
                kalendarze.AddRow(new Kalendarz { Nazwa = nazwa, Typ = typ });

            using (var t = s.Logout(true))
            {
                // All four child rows are built with the definition as their parent and added in
                // one transaction, then saved together.
                var kal = core.DefWnioskiKal.AddRow(new DefWnioskuKalendarz(d));
                ((DefWnioskuKalendarz)kal).Kalendarz = kalendarze.WgNazwy["Alfa"];
                ((DefPrzyczyny)core.DefPrzyczyn.AddRow(new DefPrzyczyny(d))).Nazwa = "Choroba";
                var elem = (DefObiegowkaElem)core.DefObiegowElems.AddRow(new DefObiegowkaElem(d));
                elem.Nazwa = "Laptop";
                elem.Rodzaj = RodzajElementuObiegowka.It;
                ((PowiadomienieWniosek)core.PowiadomWnioski.AddRow(new PowiadomienieWniosek(d))).Krok = KrokiWorkflow.Akceptacja;
                t.Commit();
            }
            s.Save();

            var lista = d.DefWnioskuKalendarz.Single();
            Assert.Equal("Alfa", lista.Kalendarz.Nazwa);
            // The calendar list offers only the KsiegowyHandlowy calendars, as Alfa then Zeta.
            // Beta, a Pracy calendar, is left out, and the order is not the order of insertion.
            Assert.Equal(new[] { "Alfa", "Zeta" }, ((View)lista.GetListKalendarz()).Cast<KalendarzBase>().Select(k => k.Nazwa));
            // Reasons are found through the WgDefinicja index of the definition, and a reason's
            // ToString is its name.
            Assert.Equal("Choroba", core.DefPrzyczyn.WgDefinicja[d].Single().ToString());
            Assert.Equal(RodzajElementuObiegowka.It, d.DefObiegowkaElem.Single().Rodzaj);
            Assert.Equal(KrokiWorkflow.Akceptacja, d.PowiadomienieWniosek.Single().Krok);
        }

        [Fact]
        public void RemoteWorkKindTakesItsRoleFromTheConfigTreeAndItsNameFromTheUsersCulture()
        {
            var login = TestDb.Create();
            using var s = login.CreateSession(false, true);
            var core = TimeTrackingCoreModule.GetInstance(s);
            var d = Define(s, new DefWnioskuPracaZdalna(), "PZ", Wf(s, "WF"));
            var nodes = BusinessModule.GetInstance(s).CfgNodes;
            // Node adds a configuration node under the given parent, where null means a root, and
            // returns it so that chains can be built inline.
            CfgNode Node(string name, CfgNode parent) => (CfgNode)nodes.AddRow(new CfgNode { Name = name, Parent = parent });
            // A Roles node under a different root, with its own child Obcy, is not offered. Only
            // children of Roles under Business count.
            Node("Obcy", Node("Roles", Node("Inny", null)));
            var roles = Node("Roles", Node("Business", null));
            var hr = Node("HR", roles);
            Node("Kadry", roles);

            using (var t = s.Logout(true))
            {
                var pz = (DefPracaZdalna)core.DefPracyZdalnej.AddRow(new DefPracaZdalna(d));
                pz.Nazwa = "Okazjonalna";
                pz.NazwaEn = "Occasional";
                pz.RodzajAkceptacji = RodzajAkceptacji.AkceptacjaHr;
                // GetListRolaPz returns a List<DefRolaPz> built from the children of
                // Business/Roles, here HR and Kadry. The names are sorted before comparing, so
                // their order is not asserted.
                var lista = (List<DefRolaPz>)pz.GetListRolaPz();
                Assert.Equal(new[] { "HR", "Kadry" }, lista.Select(r => r.RolaName).OrderBy(n => n));
                pz.RolaPz = lista.Single(r => r.RolaName == "HR");
                t.Commit();
            }
            s.Save();

            var p = d.DefPracaZdalna.Single();
            // Picking a role stores the Guid of its configuration node as a string in Rola, and
            // RolaPz resolves back to the node named HR.
            Assert.Equal(hr.Guid.ToString(), p.Rola);
            Assert.Equal("HR", p.RolaPz.RolaName);
            // The role field is visible for AkceptacjaHr and AkceptacjaHrKierownik, and hidden for
            // AkceptacjaKierownik.
            Assert.True(p.IsVisibilityRola);
            p.RodzajAkceptacji = RodzajAkceptacji.AkceptacjaKierownik;
            Assert.False(p.IsVisibilityRola);
            p.RodzajAkceptacji = RodzajAkceptacji.AkceptacjaHrKierownik;
            Assert.True(p.IsVisibilityRola);

            // ToString gives the Polish name with no web user, and also with a web user whose
            // culture was never set.
            Assert.Equal("Okazjonalna", p.ToString());
            var prac = (Pracownik)KadryModule.GetInstance(s).Pracownicy.AddRow(new Pracownik { Kod = "P1" });
            s.Login.WebUserInstance = new WebUser(prac);
            Assert.Equal("Okazjonalna", p.ToString());
            // Setting the employee's UI culture to en-GB through the worker switches ToString to
            // the English name.
            new PracownikWebUserInfoWorker { Session = s, Pracownik = prac }.UICulture = new CultureInfo("en-GB");
            Assert.Equal("Occasional", p.ToString());
        }

        [Fact]
        public void NotificationRulesAreCheckedPerDefinitionStepAndRecipient()
        {
            var login = TestDb.Create();
            // Rule adds a notification rule to "URL" in its own transaction and saves it. Operator
            // is never set, so every rule keeps the default operator, which the lookup below names
            // as Pracownik.
            PowiadomienieWniosek Rule(Session s, KrokiWorkflow krok)
            {
                var core = TimeTrackingCoreModule.GetInstance(s);
                using var t = s.Logout(true);
                var pow = (PowiadomienieWniosek)core.PowiadomWnioski.AddRow(new PowiadomienieWniosek(core.DefWnioski.WgSymbol["URL"]));
                pow.Krok = krok;
                t.Commit();
                s.Save();
                return pow;
            }
            using (var s = login.CreateSession(false, true))
            {
                Define(s, new DefWnioskuPodstawowa(), "URL", Wf(s, "WF"));
                Rule(s, KrokiWorkflow.Akceptacja);
            }
            using (var s = login.CreateSession(false, true))
                Assert.Equal("WgPracownikDefinicja", Assert.Throws<DuplicatedRowException>(() => Rule(s, KrokiWorkflow.Akceptacja)).Key);
            using (var s = login.CreateSession(false, true))
                Assert.Equal("Nie można zapisać powiadomienia dla kroku Brak", Assert.Throws<Exception>(() => Rule(s, KrokiWorkflow.Brak)).Message);

            using (var s = login.CreateSession(false, true))
            {
                var core = TimeTrackingCoreModule.GetInstance(s);
                var d = core.DefWnioski.WgSymbol["URL"];
                // The index key is the triple of definition, step and operator, and the
                // definition's own child collection holds the same single row.
                var rule = core.PowiadomWnioski.WgPracownikDefinicja[d, KrokiWorkflow.Akceptacja, OperatorWorkflow.Pracownik];
                Assert.Same(rule, d.PowiadomienieWniosek.Single());
                // Changing the operator to Rola with no HR address fails only at Save, as one
                // verifier. Filling in EmailHr lets the same save go through.
                rule.Operator = OperatorWorkflow.Rola;
                var ver = Assert.Throws<VerifiersException>(() => s.Save());
                Assert.Equal("Dla odbiorcy Rola należy podać adres e-mail HR.", ver.Verifiers.Single().Description);
                rule.EmailHr = "hr@firma.pl";
                s.Save();
            }
        }

        [Fact]
        public void TextColumnsSetToNullAreStoredEmpty()
        {
            using var s = TestDb.Create().CreateSession(false, true);
            var core = TimeTrackingCoreModule.GetInstance(s);
            var d = Define(s, new DefWnioskuObiegowka(), "OB", Wf(s, "WF"));
            // A fresh database already holds an automatic task with symbol "FSH" that has at least
            // one notification template. Both are reused here instead of being created.
            var task = core.AutoTasks.WgSymbol["FSH"];
            var elem = (DefObiegowkaElem)core.DefObiegowElems.AddRow(new DefObiegowkaElem(d));
            var log = (AutoTaskLog)core.AutoTasksLog.AddRow(new AutoTaskLog(task));
            var szablon = task.PowiadomienieAutoTask.First();
            var poziom = (PoziomStruktura)core.PoziomStruktury.AddRow(new PoziomStruktura { Nazwa = "L1" });
            var dzial = (Dzial)core.Dzialy.AddRow(new Dzial { Nazwa = "Kadry" });
            var wydzial = (Wydzial)KadryModule.GetInstance(s).Wydzialy.AddRow(new Wydzial { Kod = "W1" });
            var link = (DzialWydzialu)core.DzialyWydzialu.AddRow(new DzialWydzialu(wydzial) { Dzial = dzial, Lokalizacja = "Kraków" });
            var zmiana = (ZmianyIWniosek)core.ZmianyIWnioski.AddRow(new ZmianyIWniosek { StatusWnioskuOpis = "Opis", ZmieniajacyOpis = "Jan" });
            var cfg = s.TimeTrackingCoreConfig();

            // Null is assigned to eleven text columns across definitions, items, task logs,
            // templates, levels, departments, links, change rows and the configuration.
            d.Symbol = null; d.LinkTrescOswiadczenia = null; elem.Nazwa = null; log.Symbol = null; szablon.Temat = null;
            poziom.Nazwa = null; dzial.Nazwa = null; link.Lokalizacja = null; zmiana.StatusWnioskuOpis = null; zmiana.ZmieniajacyOpis = null; cfg.HREmail = null;

            // Every one of those columns reads back as "" rather than null.
            Assert.All(new[] { d.Symbol, d.LinkTrescOswiadczenia, elem.Nazwa, log.Symbol, szablon.Temat, poziom.Nazwa, dzial.Nazwa, link.Lokalizacja,
                zmiana.StatusWnioskuOpis, zmiana.ZmieniajacyOpis, cfg.HREmail }, v => Assert.Equal("", v));
        }

        [Fact]
        public void ErrorsCarryTheAddOnTexts()
        {
            var login = TestDb.Create();
            using var s = login.CreateSession(false, true);
            var d = Define(s, new DefWnioskuPodstawowa(), "URL", Wf(s, "WF"));

            // The definition exception has a fixed message. The department exception puts the
            // department name into its message and keeps the definition as Row.
            Assert.Equal("Nieprawidłowa definicja wniosku.", new DefinicjaWnioskuException(d).Message);
            var ex = new BrakDzialuException(d, "Kadry");
            Assert.Equal("Nie znaleziono działu Kadry.", ex.Message);
            Assert.Same(d, ex.Row);
        }
    }
}
