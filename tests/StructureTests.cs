/*
 * Tests the StrukturaWniosek queries that resolve, per TypStruktury, who manages, approves and
 * views an employee, and which subordinates a manager sees. Org builds one saved organisation per
 * test, and queries run on its session S. Tests change level flags, the Config defaults or add
 * rows, then compare results rendered by Show as comma-joined employee codes. Wniosek supplies a
 * request proxy that carries only a definition, used by the publication query. Each test covers
 * one structure type's ordering, deputy and exclusion rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core.Model.DefinicjaWniosku;
using dorbenor.timetracking.core.Weryfikatory.Struktura;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using Soneta.Business;
using Soneta.Kadry;
using Xunit;
using W = dorbenor.timetracking.Core.StrukturaWniosek;

namespace TimeTracking.Tests
{
    public class StructureTests
    {
        /// <summary>
        /// A small organisation as the host holds it: employees E, E2, K1..K4; levels LM (default
        /// manager level, schedule and publication), LM+1 (deputy level, approving, publication)
        /// and Matrix (not approving, no view); Kierownik rows E→K1@LM, E→K3@Matrix, E→K2@LM+1,
        /// K1→K2@LM; KierownikCr rows E→K1@LM, E→K4@LM+1; KierownikSdc rows for E (K1 direct,
        /// K2 unit 60, K3 unit 40, K4 unit 20) and E2 (K1 direct, K3 unit 40, K4 unit 20);
        /// KierownikHr rows E→K1, E→K4; Dzial rows E→K1, E→K3 in department D1.
        /// </summary>
        internal sealed class Org : IDisposable
        {
            /// <summary>
            /// Each Org gets its own database, released only through the session in Dispose.
            /// </summary>
            public readonly Login Login = TestDb.Create();
            public Session S;
            public TimeTrackingCoreModule Core;
            public TimeTrackingCoreConfig Config;
            public PoziomStruktura LM, LM1, Matrix;
            public Pracownik E, E2, K1, K2, K3, K4;

            /// <summary>
            /// Open must run first, because Core and Config come from the session. At this point
            /// the employee fields are still null, which Get passes through.
            /// </summary>
            public Org()
            {
                Open();
                using (var t = S.Logout(true))
                {
                    var kadry = KadryModule.GetInstance(S);
                    Pracownik P(string kod)
                    {
                        var p = new Pracownik { Kod = kod, Nazwisko = kod };
                        kadry.Pracownicy.AddRow(p);
                        return p;
                    }
                    (E, E2, K1, K2, K3, K4) = (P("E"), P("E2"), P("K1"), P("K2"), P("K3"), P("K4"));
                    LM = Level("LM", grafik: true, publikacja: true);
                    LM1 = Level("LM+1", akceptacja: true, publikacja: true);
                    Matrix = Level("Matrix", brakWidoku: true);
                    // With these defaults LM marks the default manager and LM+1 the deputy for the
                    // levelled types.
                    Config.DomyslnyKierownik = LM;
                    Config.DomyslnyZastepca = LM1;

                    Add(new StrukturaWniosekKierownik(E), K1, LM);
                    Add(new StrukturaWniosekKierownik(E), K3, Matrix);
                    Add(new StrukturaWniosekKierownik(E), K2, LM1);
                    Add(new StrukturaWniosekKierownik(K1), K2, LM);
                    Add(new StrukturaWniosekKierownikCr(E), K1, LM);
                    Add(new StrukturaWniosekKierownikCr(E), K4, LM1);
                    // Sdc rows carry no level. Order and deputy come from DirectSuperior and
                    // UnitType, here direct K1, then K2 at 60, K4 at 20 and K3 at 40.
                    Add(new StrukturaWniosekKierownikSdc(E), K1, unit: 10, direct: true);
                    Add(new StrukturaWniosekKierownikSdc(E), K2, unit: 60);
                    Add(new StrukturaWniosekKierownikSdc(E), K4, unit: 20);
                    Add(new StrukturaWniosekKierownikSdc(E), K3, unit: 40);
                    Add(new StrukturaWniosekKierownikSdc(E2), K1, unit: 10, direct: true);
                    Add(new StrukturaWniosekKierownikSdc(E2), K4, unit: 20);
                    Add(new StrukturaWniosekKierownikSdc(E2), K3, unit: 40);
                    Add(new StrukturaWniosekKierownikHr(E), K1);
                    Add(new StrukturaWniosekKierownikHr(E), K4);
                    // The department row is added before the Dzial rows that point to it.
                    var d1 = new Dzial { Nazwa = "D1" };
                    Core.Dzialy.AddRow(d1);
                    Add(new StrukturaWniosekDzial(E), K1, dzial: d1);
                    Add(new StrukturaWniosekDzial(E), K3, dzial: d1);
                    t.Commit();
                }
                // Saving here lets Open later read every row back from the database.
                S.Save();
            }

            /// <summary>A new session on the same database, as a later request module would open.</summary>
            public void Open()
            {
                // The previous session is disposed before it is replaced; on the first call S is
                // null and nothing happens.
                S?.Dispose();
                // After Core and Config are rebound, the employees are fetched again through the
                // new session, so queries compare rows of the live session and not of a disposed
                // one.
                S = Login.CreateSession(false, false);
                Core = TimeTrackingCoreModule.GetInstance(S);
                Config = S.TimeTrackingCoreConfig();
                (E, E2, K1, K2, K3, K4) = (Get(E), Get(E2), Get(K1), Get(K2), Get(K3), Get(K4));
            }

            /// <summary>
            /// Null stays null, which covers the first Open before any employee exists.
            /// </summary>
            private Pracownik Get(Pracownik p) => p == null ? null : S.Get(p);

            /// <summary>
            /// Each flag is written after the row joins PoziomStruktury; every flag not passed is
            /// left false.
            /// </summary>
            public PoziomStruktura Level(string nazwa, bool akceptacja = false, bool grafik = false, bool publikacja = false, bool brakWidoku = false)
            {
                var l = new PoziomStruktura { Nazwa = nazwa };
                Core.PoziomStruktury.AddRow(l);
                (l.Akceptacja, l.Grafik, l.PublikacjaGrafik, l.BrakWidoku) = (akceptacja, grafik, publikacja, brakWidoku);
                return l;
            }

            /// <summary>
            /// Poziom and Dzial are written only when given, while UnitType and DirectSuperior are
            /// always written, as 0 and false by default. The row is returned typed as T so tests
            /// can change it later.
            /// </summary>
            public T Add<T>(T row, Pracownik kierownik, PoziomStruktura poziom = null, int unit = 0, bool direct = false, Dzial dzial = null) where T : W
            {
                W r = row;
                Core.StrukturyWniosek.AddRow(r);
                r.Kierownik = kierownik;
                if (poziom != null) r.Poziom = poziom;
                r.UnitType = unit;
                r.DirectSuperior = direct;
                if (dzial != null) r.Dzial = dzial;
                return row;
            }

            /// <summary>
            /// Disposing the session is all the cleanup an Org does.
            /// </summary>
            public void Dispose() => S.Dispose();
        }

        /// <summary>A request handed in by a request module: only its definition is read.</summary>
        public class Wniosek : DispatchProxy
        {
            /// <summary>
            /// The definition that the proxy returns from the Definicja getter.
            /// </summary>
            public DefWniosku Definicja;

            /// <summary>
            /// Only the Definicja getter answers; any other member throws NotSupportedException, so
            /// a query that read more from the request would fail the test.
            /// </summary>
            protected override object Invoke(MethodInfo method, object[] args) =>
                method.Name == "get_Definicja" ? Definicja : throw new NotSupportedException(method.Name);

            /// <summary>
            /// A basic definition with the given symbol is added to DefWnioski in session s, then a
            /// proxy implementing IWniosekSimple is created to carry it.
            /// </summary>
            public static IWniosekSimple Of(Session s, string symbol)
            {
                var d = new DefWnioskuPodstawowa();
                TimeTrackingCoreModule.GetInstance(s).DefWnioski.AddRow(d);
                d.Symbol = symbol;
                var w = DispatchProxy.Create<IWniosekSimple, Wniosek>();
                ((Wniosek)(object)w).Definicja = d;
                return w;
            }
        }

        /// <summary>
        /// Null renders as "-" and an empty list as "", so missing results and empty results stay
        /// distinguishable. Any other value is treated as a sequence of Pracownik.
        /// </summary>
        private static string Show(object o) => o switch
        {
            null => "-",
            Pracownik p => p.Kod,
            bool b => b ? "T" : "F",
            _ => string.Join(",", ((System.Collections.IEnumerable)o).Cast<Pracownik>().Select(p => p.Kod))
        };

        [Fact]
        public void RowsOfEachTypeAreFoundByKeys_AndSaveNamesTheUnmetVerifiers()
        {
            using var org = new Org();
            var sw = org.Core.StrukturyWniosek;

            // E's Kierownik managers come back in the order the rows were added: K1 at LM, K3 at
            // Matrix, K2 at LM+1.
            Assert.Equal("K1,K3,K2", Show(sw.WgPracownikTyp[org.E, TypStruktury.Kierownik].Select(x => x.Kierownik)));
            Assert.IsType<StrukturaWniosekKierownikSdc>(sw.WgPracownikTyp[org.E, TypStruktury.KierownikSdc].GetFirst());
            // K1 is a Sdc manager of both E and E2.
            Assert.Equal("E,E2", Show(sw.WgKierownikTyp[org.K1, TypStruktury.KierownikSdc].Select(x => x.Pracownik)));
            // The LM rows are E→K1 and K1→K2, so the employees at that level are E and K1.
            Assert.Equal("E,K1", Show(sw.WgPoziomTyp[org.LM, TypStruktury.Kierownik].Select(x => x.Pracownik)));
            // Row counts per type in enum order: Kierownik 4, KierownikCr 2, KierownikSdc 7,
            // KierownikHr 2, Dzial 2.
            Assert.Equal(new[] { 4, 2, 7, 2, 2 }, Enum.GetValues<TypStruktury>().Select(t => sw.WgTypStruktury[t].Count));
            Assert.All(sw.WgTypStruktury[TypStruktury.Dzial], x => Assert.Equal("D1", x.Dzial.Nazwa));

            // A Kierownik row whose manager and level are cleared, and a Dzial row without its
            // department, hold the save until they are filled in.
            var row = org.Add(new StrukturaWniosekKierownik(org.E2), org.K1, org.LM);
            // No department is passed, so this row starts without one.
            var dz = org.Add(new StrukturaWniosekDzial(org.E2), org.K1);
            row.Kierownik = null;
            row.Poziom = null;
            dz.Dzial = null;
            // A KierownikHr row with no manager passes the save, unlike the Kierownik row above.
            org.Add(new StrukturaWniosekKierownikHr(org.E2), null); // other types need no manager
            var ex = Assert.Throws<VerifiersException>(() => org.S.Save());
            // Distinct() is needed because a verifier type may be reported more than once.
            Assert.Equal(new[] { nameof(StrukturaKierownikVerifier), nameof(StrukturaPoziomVerifier), nameof(StrukturaDzialVerifier) },
                ex.Verifiers.Select(v => v.GetType().Name).Distinct());
            row.Kierownik = org.K2;
            row.Poziom = org.LM1;
            dz.Dzial = org.Core.Dzialy.WgNazwa["D1"];
            org.S.Save();
            // After the repair E2's only Kierownik row is K2 at LM+1, an approving level, so K2
            // alone approves.
            Assert.Equal("K2", StrukturaWniosek.KierownicyAkceptacja(org.E2).Single().Kod);
        }

        [Fact]
        public void EachQueryAnswersForEachType()
        {
            using var org = new Org();
            // The session is reopened so the queries run on rows read back from the database.
            org.Open();
            var (E, E2, K1, K2, K3, K4) = (org.E, org.E2, org.K1, org.K2, org.K3, org.K4);
            var types = new[] { TypStruktury.Kierownik, TypStruktury.KierownikCr, TypStruktury.KierownikSdc, TypStruktury.KierownikHr, TypStruktury.Dzial };
            // Per calls each query with each type and the manager at the same position, so K2 goes
            // with Kierownik, K4 with Cr, K1 with Sdc, K4 with Hr and K3 with Dzial.
            var m = new[] { K2, K4, K1, K4, K3 }; // a manager for each type
            string Per(Func<TypStruktury, Pracownik, object> q) => string.Join("|", types.Select((t, i) => Show(q(t, m[i]))));

            // K1 leads in every type: at LM for Kierownik and Cr, as the direct superior for Sdc,
            // and as the first row for Hr and Dzial.
            Assert.Equal("K1|K1|K1|K1|K1", Per((t, k) => W.DomyslnyKierownik(E, t)));
            Assert.Equal("K3|-|K2|-|-", Per((t, k) => W.PodwojnaAkceptacjaKierownik(E, t)));
            // For Kierownik, K3's Matrix level does not approve, leaving K1 and K2. For Sdc, the
            // order is direct K1, then K2 at unit 60, then K3 at the highest remaining unit, 40.
            Assert.Equal("K1,K2|K1,K4|K1,K2,K3|K1,K4|K1,K3", Per((t, k) => W.KierownicyAkceptacja(E, t)));
            Assert.Equal("K3|K4|K4,K3||K1,K3", Per((t, k) => W.KierownicyPodglad(E, t)));
            // K2 manages E at LM+1 and K1 at LM. K1 is the direct Sdc superior of both E and E2.
            Assert.Equal("E,K1|E|E,E2|E|E", Per((t, k) => W.GetPodwładni(k, t)));
            // Only default (or direct) rows and rows where the manager is the deputy.
            Assert.Equal("E,K1|E|E,E2|E|E", Per((t, k) => W.GetPodwładniKier(k, t)));
            // K3 holds only a Matrix row, so no subordinates come back. K1 is E's default Cr
            // manager, and K2 is E's unit-60 Sdc manager.
            Assert.Equal("|E|E", Show(W.GetPodwładniKier(K3)) + "|" + Show(W.GetPodwładniKier(K1, TypStruktury.KierownikCr)) + "|" + Show(W.GetPodwładniKier(K2, TypStruktury.KierownikSdc)));
            // Level flags: LM schedules, LM and LM+1 publish, Matrix has no view.
            Assert.Equal("K1||E,E2|E|E", Per((t, k) => W.GetPodwładniKierGrafik(k, t)));
            Assert.Equal("E,K1|E|E,E2|E|E", Per((t, k) => W.GetPodwładniKierPublikacja(k, t)));
            Assert.Equal("E,K1|E|E,E2|E|E", Per((t, k) => W.GetPodwładniKierWidoki(k, t)));
            // Matrix has BrakWidoku, so K3 sees nobody.
            Assert.Empty(W.GetPodwładniKierWidoki(K3));
            // Sdc lists hold Sdc rows once, with the Sdc deputy (K3 of E2), though K2 and K3 also lead E elsewhere.
            var sdc = TypStruktury.KierownikSdc;
            // K2 is E's Sdc deputy through unit 60. E2 has no unit-60 row, so K3, at unit 40, is
            // E2's deputy.
            Assert.Equal("E|E|E2|E2|E2", string.Join("|", Show(W.GetPodwładniKierGrafik(K2, sdc)), Show(W.GetPodwładniKierPublikacja(K2, sdc)),
                Show(W.GetPodwładniKierGrafik(K3, sdc)), Show(W.GetPodwładniKierPublikacja(K3, sdc)), Show(W.GetPodwładniKierWidoki(K3, sdc))));
            // The request's definition picks schedule (TSMP) or publication (TSP); others get none.
            Assert.Equal("K1|E,K1||E,E2", string.Join("|", new[] { ("TSMP", K2, types[0]), ("TSP", K2, types[0]), ("TSP2", K1, types[2]), ("TSP", K1, types[2]) }
                .Select(x => Show(W.GetPodwładniKierPublikacja(Wniosek.Of(org.S, x.Item1), x.Item2, x.Item3)))));

            // K3, a default manager only in the Cr structure, is no Kierownik manager.
            org.Add(new StrukturaWniosekKierownikCr(E2), K3, org.LM, direct: true);
            // Expected manager lists per type after this Cr row is added; Hr and Dzial list every
            // distinct manager.
            Assert.Equal("K1,K2|K3|K1|K1,K4|K1,K3", Per((t, k) => W.ListaKierownikow(org.S, t)));
            // K2 at LM+1 and K4 at Cr LM+1 are deputies. K2 at unit 60 for E, and K3 at unit 40
            // for E2, are Sdc deputies. The default K1, the Hr manager K4 and the department
            // manager K3 are not.
            Assert.Equal("T|F|T|T|T|F|F", string.Join("|", new[] { (E, K2, types[0]), (E, K1, types[0]), (E, K4, types[1]), (E, K2, types[2]), (E2, K3, types[2]), (E, K4, types[3]), (E, K3, types[4]) }
                .Select(x => Show(W.KierownikJestZastepca(x.Item1, x.Item2, x.Item3)))));
            Assert.Equal("T|T|T|T|T", Per((t, k) => W.CzyKierownik(k, t)));
            // E manages no one in any type.
            Assert.Equal("F|F|F|F|F", Per((t, k) => W.CzyKierownik(E, t)));
        }

        [Fact]
        public void Kierownik_ConfiguredDeputyThenLowestLevel_OnlyApprovingLevels_NeverSelf()
        {
            using var org = new Org();
            var (E, E2, K1, K2, K3) = (org.E, org.E2, org.K1, org.K2, org.K3);
            org.Matrix.Akceptacja = true;
            org.Config.DomyslnyZastepca = org.Matrix;
            // Once Matrix approves and is the configured deputy, K3 moves ahead of K2.
            Assert.Equal("K1,K3,K2", Show(W.KierownicyAkceptacja(E)));
            // No deputy configured, or the same level as the manager: the lowest other level,
            // then the lowest remaining one.
            org.Config.DomyslnyZastepca = null;
            Assert.Equal("K1,K2,K3", Show(W.KierownicyAkceptacja(E)));
            // LM+1, created before Matrix, is taken as the lowest other level, so K2 becomes the
            // deputy and K3 does not.
            Assert.True(W.KierownikJestZastepca(E, K2));
            Assert.False(W.KierownikJestZastepca(E, K3));
            org.Config.DomyslnyZastepca = org.LM;
            Assert.Equal("K1,K2,K3", Show(W.KierownicyAkceptacja(E)));
            // A level without Akceptacja approves nothing; the deputy test still reads every row.
            org.LM1.Akceptacja = false;
            // K2 drops out of the approvers into the viewers, but it still counts as the deputy.
            Assert.Equal("K1,K3", Show(W.KierownicyAkceptacja(E)));
            Assert.Equal("K2", Show(W.KierownicyPodglad(E)));
            Assert.True(W.KierownikJestZastepca(E, K2));
            // The employee who is their own manager approves and sees nothing of their own.
            org.Add(new StrukturaWniosekKierownik(E2), E2, org.LM);
            org.Add(new StrukturaWniosekKierownik(E2), K2, org.Matrix);
            Assert.Equal("K2", Show(W.KierownicyAkceptacja(E2)));
            Assert.Equal("", Show(W.KierownicyPodglad(E2)));
            Assert.Equal("", Show(W.GetPodwładniKier(E2)) + Show(W.GetPodwładni(E2)));
            // K2 leads E, K1 and E2, and the result is ordered by code rather than by row order.
            Assert.Equal("E,E2,K1", Show(W.GetPodwładni(K2))); // in employee-code order
            // With no default manager only the configured deputy approves.
            org.Config.DomyslnyKierownik = null;
            org.Config.DomyslnyZastepca = org.Matrix;
            // Default manager is null and Zastepca is Matrix, so of E's rows only K3's Matrix row
            // approves.
            Assert.Equal("K3", Show(W.KierownicyAkceptacja(E)));
            Assert.Null(W.DomyslnyKierownik(E));
        }

        [Fact]
        public void KierownikCr_OrderAndFallbackOnItsOwnRows_ViewersBesideTheKierownikApprovers()
        {
            using var org = new Org();
            var (E, E2, K1, K2, K3, K4) = (org.E, org.E2, org.K1, org.K2, org.K3, org.K4);
            org.Matrix.Akceptacja = true;
            org.Add(new StrukturaWniosekKierownikCr(E), K3, org.Matrix);
            // K1 leads at LM, then the configured deputy K4 at LM+1, then K3.
            Assert.Equal("K1,K4,K3", Show(W.KierownicyAkceptacja(E, TypStruktury.KierownikCr)));
            org.Config.DomyslnyZastepca = org.Matrix;
            // With Matrix as the configured deputy, K3 moves ahead of K4 and also becomes the
            // second approver.
            Assert.Equal("K1,K3,K4", Show(W.KierownicyAkceptacja(E, TypStruktury.KierownikCr)));
            Assert.Equal("K3", W.PodwojnaAkceptacjaKierownik(E, TypStruktury.KierownikCr).Kod);
            // Viewers are the Cr managers that the Kierownik structure does not make approvers.
            Assert.Equal("K1,K3,K2", Show(W.KierownicyAkceptacja(E)));
            // The Cr managers are K1, K4 and K3; the Kierownik approvers K1, K3 and K2 remove all
            // of them except K4.
            Assert.Equal("K4", Show(W.KierownicyPodglad(E, TypStruktury.KierownikCr)));
            org.Add(new StrukturaWniosekKierownikCr(E2), E2, org.LM);
            org.Add(new StrukturaWniosekKierownikCr(E2), K2, org.LM1);
            // E2 leads its own LM row, so only K2 approves. E2 has no Kierownik approvers, so K2
            // is also a viewer.
            Assert.Equal("K2", Show(W.KierownicyAkceptacja(E2, TypStruktury.KierownikCr)));
            Assert.Equal("K2", Show(W.KierownicyPodglad(E2, TypStruktury.KierownikCr)));
            Assert.Equal("", Show(W.GetPodwładni(E2, TypStruktury.KierownikCr)));
        }

        [Fact]
        public void KierownikSdc_DirectThenUnit60ThenHighestUnit_WithFallbackAndExclusions()
        {
            using var org = new Org();
            var (E2, K1, K2, K3, K4) = (org.E2, org.K1, org.K2, org.K3, org.K4);
            var sdc = TypStruktury.KierownikSdc;
            // No unit 60 row: the highest unit types follow the direct superior.
            Assert.Equal("K1,K3,K4", Show(W.KierownicyAkceptacja(E2, sdc)));
            Assert.Equal("K3", W.PodwojnaAkceptacjaKierownik(E2, sdc).Kod);
            // A unit 60 row naming the direct superior counts as none.
            var p = new Pracownik { Kod = "E3" };
            KadryModule.GetInstance(org.S).Pracownicy.AddRow(p);
            org.Add(new StrukturaWniosekKierownikSdc(p), K1, unit: 60, direct: true);
            org.Add(new StrukturaWniosekKierownikSdc(p), K4, unit: 20);
            // Because this unit-60 row is also the direct row, K4 at unit 20 becomes the deputy.
            Assert.Equal("K1,K4", Show(W.KierownicyAkceptacja(p, sdc)));
            Assert.True(W.KierownikJestZastepca(p, K4, sdc));
            // The employee as their own superior is left out.
            org.Add(new StrukturaWniosekKierownikSdc(K4), K4, unit: 10, direct: true);
            org.Add(new StrukturaWniosekKierownikSdc(K4), K2, unit: 60);
            // K4's direct row names K4 itself, so only K2 at unit 60 remains.
            Assert.Equal("K2", Show(W.KierownicyAkceptacja(K4, sdc)));
            // Without a direct superior: no approvers, no second approver, no deputy.
            org.Add(new StrukturaWniosekKierownikSdc(K3), K2, unit: 60);
            // K3's only Sdc row is at unit 60 without DirectSuperior, and every query then gives
            // empty, null or false.
            Assert.Empty(W.KierownicyAkceptacja(K3, sdc));
            Assert.Null(W.PodwojnaAkceptacjaKierownik(K3, sdc));
            Assert.False(W.KierownikJestZastepca(K3, K2, sdc));
            Assert.Null(W.DomyslnyKierownik(K3, sdc));
        }

        [Fact]
        public void KierownikHrAndDzial_EveryManagerApproves_NoDeputy_NeverSelf()
        {
            using var org = new Org();
            var (E2, K1, K3) = (org.E2, org.K1, org.K3);
            var d1 = org.Core.Dzialy.WgNazwa["D1"];
            org.Add(new StrukturaWniosekKierownikHr(E2), E2);
            org.Add(new StrukturaWniosekKierownikHr(E2), K1);
            // For Hr the default is the first row's manager, even when that is the employee, while
            // the approvers exclude the employee.
            Assert.Equal("E2", W.DomyslnyKierownik(E2, TypStruktury.KierownikHr).Kod);
            Assert.Equal("K1", Show(W.KierownicyAkceptacja(E2, TypStruktury.KierownikHr)));
            Assert.Equal("", Show(W.GetPodwładniKier(E2, TypStruktury.KierownikHr)));
            // Distinct managers come in row order: K1 and K4 from E, then E2.
            Assert.Equal("K1,K4,E2", Show(W.ListaKierownikow(org.S, TypStruktury.KierownikHr)));
            // A department row that names no manager is passed over.
            org.Add(new StrukturaWniosekDzial(E2), null, dzial: d1);
            org.Add(new StrukturaWniosekDzial(E2), E2, dzial: d1);
            org.Add(new StrukturaWniosekDzial(E2), K3, dzial: d1);
            Assert.Equal("E2", W.DomyslnyKierownik(E2, TypStruktury.Dzial).Kod);
            Assert.Equal("K3", Show(W.KierownicyAkceptacja(E2, TypStruktury.Dzial)));
            Assert.Equal("K3", Show(W.KierownicyPodglad(E2, TypStruktury.Dzial)));
            // Dzial rows name K1, K3, nobody, E2 and K3, which gives K1, K3 and E2 once each.
            Assert.Equal("K1,K3,E2", Show(W.ListaKierownikow(org.S, TypStruktury.Dzial)));
            Assert.Equal("", Show(W.GetPodwładni(E2, TypStruktury.Dzial)));
        }

        [Fact]
        public void NoRowsGiveEmptyOrNull_ATypeWithNoBranchThrows()
        {
            using var org = new Org();
            // K3 is no employee in any structure and E manages no one, so every type must answer
            // with null or empty.
            foreach (var t in Enum.GetValues<TypStruktury>())
            {
                Assert.Null(W.DomyslnyKierownik(org.K3, t));
                Assert.Null(W.PodwojnaAkceptacjaKierownik(org.K3, t));
                Assert.Empty(W.KierownicyAkceptacja(org.K3, t));
                Assert.Empty(W.KierownicyPodglad(org.K3, t));
                Assert.Empty(W.GetPodwładniKier(org.E, t));
                Assert.Empty(W.GetPodwładni(org.E, t));
            }
            Assert.False(W.KierownikJestZastepca(org.K3, org.K1));
            // A cast value that none of the query branches handles raises
            // ArgumentOutOfRangeException in each query tried.
            var none = (TypStruktury)9;
            Assert.Throws<ArgumentOutOfRangeException>(() => W.DomyslnyKierownik(org.E, none));
            Assert.Throws<ArgumentOutOfRangeException>(() => W.KierownicyAkceptacja(org.E, none));
            Assert.Throws<ArgumentOutOfRangeException>(() => W.GetPodwładniKierPublikacja(org.K1, none));
            Assert.Throws<ArgumentOutOfRangeException>(() => W.CzyKierownik(org.K1, none));
        }
    }
}
