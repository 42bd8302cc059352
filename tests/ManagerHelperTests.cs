/*
 * Checks KierownikHelper, aliased H, against the organisation that StructureTests.Org builds. It
 * covers who an employee's manager is, who reports to a manager, managers found by structure
 * level, the logged-in employee, calendar flags from the calendar extension row, and the action
 * that builds HR structure rows from default managers. Each test makes its own Org and disposes
 * it, and the expected strings are employee codes in the order the helpers return them.
 */
using System.Collections.Generic;
using System.Linq;
using dorbenor.kalendext.Model;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Kalend;
using Xunit;
using Org = TimeTracking.Tests.StructureTests.Org;
using H = dorbenor.timetracking.Helper.KierownikHelper;

namespace TimeTracking.Tests
{
    public class ManagerHelperTests
    {
        /// <summary>
        /// Caption under which the host offers the action on StrukturyWniosek; the test finds the
        /// action and runs it by this text.
        /// </summary>
        private const string Akcja = "Stwórz struktura na podstawie domyslnego kierownika";

        /// <summary>
        /// Joins codes in list order, so the expected strings also check the order the helpers
        /// return.
        /// </summary>
        private static string Kody(IEnumerable<Pracownik> list) => string.Join(",", list.Select(p => p.Kod));

        [Fact]
        public void HelpersNameManagersAndSubordinatesFromTheStructure()
        {
            using var org = new Org();
            org.Open();
            var (E, K1, K2) = (org.E, org.K1, org.K2);

            Assert.Equal("K1", H.GetKierownik(E).Kod);
            Assert.Equal("K2", H.GetKierownik(K1).Kod);
            // With the second argument set, K1 gets no manager while E still gets K1.
            Assert.Null(H.GetKierownik(K1, true));
            Assert.Equal("K1", H.GetKierownik(E, true).Kod);
            // E2 has a manager only under structure type KierownikSdc; the type is set back to
            // Kierownik before the next checks.
            Assert.Null(H.GetKierownik(org.E2));
            org.Config.TypStruktury = TypStrukturyUI.KierownikSdc;
            Assert.Equal("K1", H.GetKierownik(org.E2).Kod);
            org.Config.TypStruktury = TypStrukturyUI.Kierownik;
            Assert.Equal("E,K1", Kody(H.GetPodwładniLista(K2)));
            List<Pracownik> lista = null;
            // GetStruktura starts with the given employee, followed by the same order
            // GetPodwładniLista gives for it.
            Assert.Equal("K2,E,K1", Kody(H.GetStruktura(K2, ref lista)));
            Assert.Equal("K1,K2", Kody(H.ListaKierownikow(org.S).Cast<Pracownik>()));

            Assert.Equal("K3", H.RetrieveMatrixManagerOfWorker(E).Kod);
            Assert.Equal("K1,K2", Kody(H.RetrieveManagerByLevel(H.StructureLevel.Lm, org.S).OrderBy(p => p.Kod)));
            Assert.Equal("K2", Kody(H.RetrieveManagerByLevel(H.StructureLevel.LPlusOne, org.S)));
            // Level names given as strings: "Matrix" finds K3, and under K2 "LM" gives K1 while
            // "LM+1" gives E.
            Assert.Equal("K3", Kody(H.GetListKierownikByPoziom(org.S, "Matrix")));
            Assert.Equal("K1", Kody(H.GetPodwładniKierByPoziom(K2, "LM")));
            Assert.Equal("E", Kody(H.GetPodwładniKierByPoziom(K2, "LM+1")));

            // The login has no web user yet, so there is no logged-in employee.
            Assert.Null(H.PracownikZalogowany(org.S));
            org.Login.WebUserInstance = new WebUser(E);
            using var web = org.Login.CreateSession(false, false);
            Assert.Equal("E", H.PracownikZalogowany(web).Kod);
            // The web session was opened while E was the web user, yet after the switch it answers
            // null, so the helper reads the login's current web user on every call.
            org.Login.WebUserInstance = new WebUser(org.LM);
            Assert.Null(H.PracownikZalogowany(web));
        }

        [Fact]
        public void NoStructure_ALoop_AndAnUnknownLevelName()
        {
            using var org = new Org();
            var (E, K1, K2, K4) = (org.E, org.K1, org.K2, org.K4);
            // K4 has no structure rows: it gets no manager and an empty subordinate list, while a
            // null employee gives null rather than an empty list.
            Assert.Null(H.GetKierownik(K4));
            Assert.Empty(H.GetPodwładniLista(K4));
            Assert.Null(H.GetPodwładniLista(null));
            List<Pracownik> lista = null;
            Assert.Equal("K4", Kody(H.GetStruktura(K4, ref lista)));
            Assert.Null(H.RetrieveMatrixManagerOfWorker(K1));

            // K2 reports to E, who reports to K2: each is walked once.
            org.Add(new StrukturaWniosekKierownik(K2), E, org.LM1);
            // Reset to null before the next walk, since the list is passed by ref; even with the
            // loop, each of E, K2 and K1 appears once.
            lista = null;
            Assert.Equal("E,K2,K1", Kody(H.GetStruktura(E, ref lista)));

            // An unknown level name gives empty lists, not an exception.
            Assert.Empty(H.GetListKierownikByPoziom(org.S, "LM+2"));
            Assert.Empty(H.GetPodwładniKierByPoziom(K2, "LM+2"));
            // Matrix lookups match a level named exactly "Matrix", so after the rename they find
            // nothing.
            org.Matrix.Nazwa = "Matrix 2";
            Assert.Null(H.RetrieveMatrixManagerOfWorker(E));
            Assert.Empty(H.RetrieveManagerByLevel(H.StructureLevel.Matrix, org.S));
        }

        [Fact]
        public void CalendarFlagsComeFromTheCalendarsExtensionRow()
        {
            using var org = new Org();
            // Calendar k1 gets an extension row with KWKO set and k2 gets none, so both flags read
            // false for K1.
            using (var t = org.S.Logout(true))
            {
                var kalend = KalendModule.GetInstance(org.S);
                var (k1, k2) = (new Kalendarz { Nazwa = "KWKO" }, new Kalendarz { Nazwa = "Zwykły" });
                kalend.Kalendarze.AddRow(k1);
                kalend.Kalendarze.AddRow(k2);
                KalendExtModule.GetInstance(org.S).KalendarzeExt.AddRow(new KalendarzExt { Host = k1, KWKO = true });
                org.E.Kalendarz = k1;
                org.K1.Kalendarz = k2;
                t.Commit();
            }
            org.S.Save();
            org.Open();

            Assert.True(H.IsKWKO(org.E.Last));
            Assert.False(H.IsKWKOSpecial(org.E.Last));
            Assert.False(H.IsKWKO(org.K1.Last));
            Assert.False(H.IsKWKOSpecial(org.K1.Last));
            var ext = KalendExtModule.GetInstance(org.S).KalendarzeExt.WgHost[org.E.Kalendarz];
            (ext.KWKO, ext.KWKOSpecial) = (false, true);
            // The flags were changed in memory only, and the helpers already return the new
            // values.
            Assert.False(H.IsKWKO(org.E.Last));
            Assert.True(H.IsKWKOSpecial(org.E.Last));
        }

        [Fact]
        public void HrAction_ReplacesHrRowsByDefaultManagers_OnlyWithStrukturaHrOn()
        {
            using var org = new Org();
            var asm = typeof(TimeTrackingCoreModule).Assembly;
            // The action must be offered for StrukturyWniosek under the Akcja caption.
            Assert.Contains(Akcja, Host.Actions(typeof(StrukturyWniosek), asm));

            string Hr()
            {
                using var s = org.Login.CreateSession(false, false);
                return string.Join(";", TimeTrackingCoreModule.GetInstance(s).StrukturyWniosek.WgTypStruktury[TypStruktury.KierownikHr]
                    .Select(x => x.Pracownik.Kod + ">" + x.Kierownik.Kod).OrderBy(x => x));
            }

            using (var s = org.Login.CreateSession(false, false))
                Host.RunAction(s, typeof(StrukturyWniosek), Akcja, asm);
            // With StrukturaHr off, the HR rows stay as the organisation had them.
            Assert.Equal("E>K1;E>K4", Hr());

            org.Config.StrukturaHr = true;
            org.S.Save();
            using (var s = org.Login.CreateSession(false, false))
                Host.RunAction(s, typeof(StrukturyWniosek), Akcja, asm);
            // With StrukturaHr on, E>K4 is gone and the HR rows follow the default managers: E to
            // K1 and K1 to K2.
            Assert.Equal("E>K1;K1>K2", Hr());
        }
    }
}
