/*
 * Tests of request behaviour that the add-on provides through its request interfaces, run on a
 * request table defined in the test itself. WnioskiModule registers a "Wnioski" table whose
 * Wniosek and WniosekHr rows keep every interface member as a plain property, so tests set state
 * directly. Baza builds a fixed staff and structure and saves it, and Dodaj<T> adds a request of
 * employee P under "URL". The tests then call the interface methods for task recipients, manager
 * lists, comment history, the change log, mail texts and numbering. Notification decisions are
 * reached through Powiadomienie.Pomin, which exposes the protected CheckOdbiorca.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.core.Interface.Base;
using dorbenor.timetracking.core.Model.DefinicjaWniosku;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.LookupInfo;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Web.Business.Db;
using Soneta.Workflow;
using Soneta.Workflow.Config;
using Xunit;
using Record = Soneta.Business.Record;

namespace TimeTracking.Tests
{
    /// <summary>A request module as the add-on's callers have one: its own table of request rows.</summary>
    public class WnioskiModule : Module
    {
        /// <summary>
        /// The module is created by this factory and found by the same ModuleInfo key, so
        /// GetInstance returns one module per session.
        /// </summary>
        private static readonly ModuleInfo info = new ModuleInfo(s => new WnioskiModule(s));
        /// <summary>
        /// This binds the table class, the row base, the record class and the table name "Wnioski"
        /// together. WniosekRow returns it as its TableInfo.
        /// </summary>
        private static readonly TableInfo WnioskiInfo = new TableInfo.Create<WnioskiTable, Wniosek, WniosekRecord>("Wnioski");

        private WnioskiModule(Session session) : base(session) { }

        public static WnioskiModule GetInstance(ISessionable session) => (WnioskiModule)session.Session.Modules[info];

        public WnioskiTable Wnioski => (WnioskiTable)Session.Tables[WnioskiInfo];

        public class WnioskiTable : Table { }

        public class WniosekRecord : Record
        {
            /// <summary>
            /// WniosekRecord declares no fields, so a shallow copy is complete. The row's values
            /// live in plain properties, not in the record.
            /// </summary>
            public override Record Clone() => (Record)MemberwiseClone();
        }

        /// <summary>The members the request interfaces share, kept as plain values.</summary>
        public abstract class WniosekRow : Row, IDokument
        {
            /// <summary>
            /// The number object is attached to its row under the name "Numer" in the constructor,
            /// before the row is added. RecalcNumber and the numbering on save act on it through
            /// its row.
            /// </summary>
            protected WniosekRow() { Numer.AssignParent(this, "Numer"); }

            protected override TableInfo TableInfo => WnioskiInfo;
            public DefWniosku Definicja { get; set; }
            /// <summary>
            /// The typed DefWniosku is exposed to IDokument as the general document definition.
            /// </summary>
            IDefinicjaDokumentu IDokument.Definicja => Definicja;
            public NumerDokumentu Numer { get; } = new NumerDokumentu();
            public Date Data { get; set; }
            public string Symbol { get; set; } = "";
            public bool WniosekReczny { get; set; }
            public WFWorkflow WFWorkflow { get; set; }
            public MemoText Komentarz { get; set; } = "";
            public MemoText HistoriaKomentarzy { get; set; } = "";
            public Pracownik Pracownik { get; set; }
            public Pracownik Kierownik { get; set; }
            public StatusWniosku StatusWniosku { get; set; }
            public bool ZaakceptowanoKierownik { get; set; }
            public bool ZaakceptowanoDzialIT { get; set; }
            public bool ZaakceptowanoDzialKsiegowosci { get; set; }
            public bool ZaakceptowanoDzialMagazynu { get; set; }
            /// <summary>
            /// All four task getters return this one list, so a test sets one list for the manager
            /// and every department at once.
            /// </summary>
            public List<ITaskUser> Zadania { get; set; } = new List<ITaskUser>();
            public List<ITaskUser> GetTaskKierownik() => Zadania;
            public List<ITaskUser> GetTaskDzialIT() => Zadania;
            public List<ITaskUser> GetTaskDzialKsiegowosci() => Zadania;
            public List<ITaskUser> GetTaskDzialMagazynu() => Zadania;
        }
    }

    /// <summary>
    /// The full request row. It carries the cancellation, change and double-acceptance managers and
    /// workflows that the manager, task and name methods read.
    /// </summary>
    public class Wniosek : WnioskiModule.WniosekRow, IWniosek, IWniosekStrukutraZmiana, IWniosekZmianaBase, IWniosekAkceptacjaDzialy
    {
        public WFWorkflow AnulowanieWFWorkflow { get; set; }
        public Pracownik AnulowanieKierownik { get; set; }
        public WFWorkflow ZmianaWFWorkflow { get; set; }
        public Pracownik ZmianaKierownik { get; set; }
        public Pracownik KierownikPodwojnaAkceptacja { get; set; }
        public bool BylaDodatkowaAkceptacja { get; set; }
        public bool BylaDodatkowaAkceptacjaAnulowanie { get; set; }
        public FromTo OkresRoliczeniowy { get; set; }
        public Date Dzien { get; set; }
        public Time OdGodz { get; set; }
        public Time OdGodzDay { get; set; }
        public Time Czas { get; set; }
    }

    /// <summary>An HR request: it has a requester, and no IWniosekKierownik.</summary>
    public class WniosekHr : WnioskiModule.WniosekRow, IWniosekHr, IWniosekAkceptacjaDzialy
    {
        /// <summary>
        /// Wnioskujacy is the requester that notification checks compare with the employee. The
        /// action and validation methods below do nothing.
        /// </summary>
        public Pracownik Wnioskujacy { get; set; }
        public Pracownik Akceptujący { get; set; }
        public Wydzial Wydzial { get; set; }
        public string Stanowisko { get; set; }
        public void AkcjaDoAkceptacji() { }
        public void WalidacjaDoAkceptacji() { }
        public void AkcjaZaakceptuj() { }
        public void WalidacjaZaakceptuj() { }
        public void AkcjaOdrzuc() { }
        public void WalidacjaOdrzuc() { }
        public void AkcjaUsuńOdrzuć() { }
    }

    public class RequestModuleTests
    {
        /// <summary>A notification class of a request module.</summary>
        private sealed class Powiadomienie : PowiadomienieWniosek
        {
            /// <summary>
            /// A null RowCreator is passed and the constructor is private, so no instance is ever
            /// made. The class only gives access to the protected static CheckOdbiorca.
            /// </summary>
            private Powiadomienie() : base((RowCreator)null) { }

            /// <summary>
            /// True means the notification is skipped, false means it is sent.
            /// </summary>
            public static bool Pomin(KrokiWorkflow krok, OperatorWorkflow odbiorca, IWniosekBase wniosek) => CheckOdbiorca(krok, odbiorca, wniosek);
        }

        /// <summary>
        /// Employees P, K1..K3 and H; a definition URL; levels 1..3 (1 and 2 accept, 1 is the default
        /// manager's); P's structure: K1 at 1, K2 at 2, K3 at 3, and HR rows to H and K1.
        /// </summary>
        private static Login Baza(TypStrukturyUI typ = TypStrukturyUI.Kierownik, WniosekPowiadomienia powiadomienia = WniosekPowiadomienia.PowiadomienieKierownik)
        {
            var login = TestDb.Create();
            using var s = login.CreateSession();
            using (var t = s.Logout(true))
            {
                var kadry = KadryModule.GetInstance(s);
                var core = TimeTrackingCoreModule.GetInstance(s);
                foreach (var kod in new[] { "P", "K1", "K2", "K3", "H" })
                    kadry.Pracownicy.AddRow(new Pracownik { Kod = kod, Imię = "Jan", Nazwisko = kod, EMAIL = kod.ToLower() + "@firma.pl" });
                var wf = new WFDefinition { Symbol = "WF" };
                WorkflowModule.GetInstance(s).WFDefs.AddRow(wf);
                core.DefWnioski.AddRow(new DefWnioskuPodstawowa { Symbol = "URL", Nazwa = "Urlop", NazwaEn = "Leave", NazwaZaakceptowany = "Urlop przyjęty",
                    NazwaOdrzucony = "Urlop odrzucony", KreatorWfWrokflow = wf, RozszezonePowiadomia = powiadomienia });
                // Levels L1 and L2 accept, because Akceptacja is i < 3, and L3 does not. The tests
                // use this split to choose which managers are offered.
                var poziomy = new[] { 1, 2, 3 }.Select(i => new PoziomStruktura { Nazwa = "L" + i, Akceptacja = i < 3 }).ToArray();
                foreach (var poziom in poziomy)
                    core.PoziomStruktury.AddRow(poziom);
                s.TimeTrackingCoreConfig().TypStruktury = typ;
                // L1 is the level of the default manager, which makes K1 the answer of
                // GetKierownik and GetDomyslnyKierownik.
                s.TimeTrackingCoreConfig().DomyslnyKierownik = poziomy[0];
                var p = kadry.Pracownicy.WgKodu["P"];
                // The loop gives P's manager rows: K1 at L1, K2 at L2 and K3 at L3.
                for (int i = 0; i < 3; i++)
                    core.StrukturyWniosek.AddRow(new StrukturaWniosekKierownik(p) { Kierownik = kadry.Pracownicy.WgKodu["K" + (i + 1)], Poziom = poziomy[i] });
                // H appears twice among the HR rows, so any list that promises each approver once
                // has to drop the duplicate.
                foreach (var kod in new[] { "H", "K1", "H" })
                    core.StrukturyWniosek.AddRow(new StrukturaWniosekKierownikHr(p) { Kierownik = kadry.Pracownicy.WgKodu[kod] });
                t.Commit();
            }
            s.Save();
            return login;
        }

        private static Pracownik Prac(Session s, string kod) => KadryModule.GetInstance(s).Pracownicy.WgKodu[kod];

        /// <summary>A request of P under URL, with K1 as its manager, added to the module's table.</summary>
        private static T Dodaj<T>(Session s, StatusWniosku status = StatusWniosku.DoAkceptacji) where T : WnioskiModule.WniosekRow, new()
        {
            // Every request gets the same definition, employee and manager. Its fixed date
            // supplies the year and month used by the numbering test.
            var w = new T
            {
                Definicja = TimeTrackingCoreModule.GetInstance(s).DefWnioski.WgSymbol["URL"],
                Pracownik = Prac(s, "P"),
                Kierownik = Prac(s, "K1"),
                StatusWniosku = status,
                Data = new Date(2024, 5, 14),
            };
            WnioskiModule.GetInstance(s).Wnioski.AddRow(w);
            return w;
        }

        /// <summary>
        /// The task users are cast to Pracownik, so a task user of any other type makes this throw.
        /// </summary>
        private static string[] Kody(IEnumerable<ITaskUser> users) => users.Cast<Pracownik>().Select(p => p.Kod).ToArray();

        [Fact]
        public void TaskRecipients_TheStoredManagerOrEveryApproverOnce()
        {
            using (var s = Baza().CreateSession())
            {
                var w = Dodaj<Wniosek>(s);
                w.Kierownik = Prac(s, "K2");
                // With the default structure and manager-only notifications, the stored manager K2
                // is the single recipient for both the normal and the change list, even though K1
                // is in the structure.
                Assert.Equal(new[] { "K2" }, Kody(w.GetTaskKierownikExList()));
                Assert.Equal(new[] { "K2" }, Kody(w.GetTaskKierownikZmianaExList()));
            }
            using (var s = Baza(TypStrukturyUI.KierownikHr, WniosekPowiadomienia.PowiadomienieWszyscyKierownicy).CreateSession())
            {
                var w = Dodaj<Wniosek>(s, StatusWniosku.DoDodatkowejAkceptacji);
                // With the KierownikHr structure, notifications to all managers and additional
                // acceptance pending, the recipients are the HR rows H, K1, H with the duplicate
                // removed. The codes are sorted because the order is not asserted.
                Assert.Equal(new[] { "H", "K1" }, Kody(w.GetTaskKierownikExList()).OrderBy(k => k));
                w.StatusWniosku = StatusWniosku.DoAkceptacjiZmiana;
                Assert.Equal(new[] { "H", "K1" }, Kody(w.GetTaskKierownikZmianaExList()).OrderBy(k => k));
            }
        }

        [Fact]
        public void TaskRecipients_CancellationAndChangeManagers_OtherStatusesThrow()
        {
            using var s = Baza().CreateSession();
            var w = Dodaj<Wniosek>(s, StatusWniosku.DoAkceptacjiAnulowanie);
            w.AnulowanieKierownik = Prac(s, "K3");
            w.ZmianaKierownik = Prac(s, "H");
            // While cancellation awaits acceptance, both lists return only AnulowanieKierownik K3,
            // and the change manager H is ignored.
            Assert.Equal(new[] { "K3" }, Kody(w.GetTaskKierownikExList()));
            Assert.Equal(new[] { "K3" }, Kody(w.GetTaskKierownikZmianaExList()));
            w.StatusWniosku = StatusWniosku.DoAkceptacjiZmiana;
            // While a change awaits acceptance, the change list returns ZmianaKierownik H. The
            // normal list does not handle this status and throws ArgumentOutOfRangeException.
            Assert.Equal(new[] { "H" }, Kody(w.GetTaskKierownikZmianaExList()));
            Assert.Throws<ArgumentOutOfRangeException>(() => w.GetTaskKierownikExList());
            w.StatusWniosku = StatusWniosku.Nowy;
            // The change list does not handle the status Nowy and throws.
            Assert.Throws<ArgumentOutOfRangeException>(() => w.GetTaskKierownikZmianaExList());
        }

        [Fact]
        public void ManagerChoices_ListsDefaultsAndSubordinates()
        {
            using var s = Baza().CreateSession();
            var w = Dodaj<Wniosek>(s);
            var lista = (EnumerableItem)w.GetListKierownikEx();
            Assert.True(lista.ComboBox);
            // Only managers at accepting levels are offered, so K1 (L1) and K2 (L2) are listed and
            // K3 (L3) is not. The cancellation list gives the same two.
            Assert.Equal(new[] { "K1", "K2" }, lista.Items.Cast<Pracownik>().Select(p => p.Kod));
            Assert.Equal(new[] { "K1", "K2" }, ((EnumerableItem)w.GetListAnulowanieKierownikEx()).Items.Cast<Pracownik>().Select(p => p.Kod));
            Assert.Equal("K1", w.GetKierownik().Kod);
            // The double-acceptance manager is K3, the one at the level without acceptance.
            Assert.Equal("K3", w.GetKierownikPodwojnaAkceptacja().Kod);

            var podwladni = (EnumerableItem)w.GetPodwładni();
            Assert.False(podwladni.ComboBox);
            // For a normal request the subordinate list is plain, not a combo box, holds only P
            // and allows no new rows.
            Assert.Equal(new[] { "P" }, podwladni.Items.Cast<Pracownik>().Select(p => p.Kod));
            Assert.False(((View)podwladni.Items).AllowNew);
            w.WniosekReczny = true;
            // A manual request opens the list to every employee, which is all five in this
            // database.
            Assert.Equal(5, ((View)((EnumerableItem)w.GetPodwładni()).Items).Count);

            var hr = Dodaj<WniosekHr>(s);
            // For an HR request the manager is H, the first HR row, while the default manager is
            // still K1 from the default level.
            Assert.Equal("H", hr.GetKierownik(Prac(s, "P")).Kod);
            Assert.Equal("K1", hr.GetDomyslnyKierownik(Prac(s, "P")).Kod);
        }

        [Fact]
        public void CommentHistory_AppendsAuthoredEntries_AndReadsTheNewestBack()
        {
            using var s = Baza().CreateSession();
            var w = Dodaj<Wniosek>(s);
            s.Login.WebUserInstance = new WebUser(Prac(s, "K1"));
            w.Komentarz = "Zgoda <b>";
            w.KomentarzSave();
            // KomentarzSave moves the comment into the history and empties Komentarz.
            Assert.Equal("", (string)w.Komentarz);
            // Each history entry is a paragraph: timestamp, then " - " and the author's name and
            // surname, then the text with HTML characters escaped. The newest entry comes first.
            Assert.Matches(@"^<P>\d{4}-\d\d-\d\d \d\d:\d\d - Jan K1: Zgoda &lt;b&gt; </P>", (string)w.HistoriaKomentarzy);

            s.Login.WebUserInstance = null;
            w.Komentarz = "Drugi";
            w.KomentarzSave();
            // With no web user the author part is left out. MailKomentarz returns only the newest
            // entry, and HistoriaKomentarzyField gives it as plain text ending in a newline.
            Assert.Matches(@"^<P>\d{4}-\d\d-\d\d \d\d:\d\d: Drugi </P>$", w.MailKomentarz());
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d: Drugi \n$", w.HistoriaKomentarzyField());
            // Older entries remain in the history after the newer one.
            Assert.Contains("Jan K1: Zgoda", (string)w.HistoriaKomentarzy);

            s.WebOperator = Prac(s, "K2");
            w.Komentarz = "Trzeci";
            w.KomentarzSave();
            // The session's WebOperator serves as the author when no web user is set.
            Assert.Matches(@"^<P>\d{4}-\d\d-\d\d \d\d:\d\d - Jan K2: Trzeci </P>$", w.MailKomentarz());
        }

        [Fact]
        public void ChangeLog_RecordsWhoWhenAndStatus_AndGoesWithTheRequest()
        {
            var login = Baza();
            using (var s = login.CreateSession())
            {
                using (var t = s.Logout(true))
                {
                    var w = Dodaj<Wniosek>(s, StatusWniosku.Zaakceptowany);
                    // Each ZmianaWniosek call adds one change row holding the current status. Both
                    // rows are committed and saved with the request.
                    w.ZmianaWniosek();
                    s.WebOperator = Prac(s, "K2");
                    w.StatusWniosku = StatusWniosku.Odrzucony;
                    w.ZmianaWniosek();
                    t.Commit();
                }
                s.Save();
            }
            using (var s = login.CreateSession())
            {
                var w = WnioskiModule.GetInstance(s).Wnioski.Cast<Wniosek>().Single();
                var zmiany = TimeTrackingCoreModule.GetInstance(s).ZmianyIWnioski.WgWniosek[w].ToArray();
                Assert.Equal(2, zmiany.Length);
                Assert.Equal(StatusWniosku.Zaakceptowany, zmiany[0].StatusWniosku);
                Assert.Equal(Date.Today, zmiany[0].DataZmiany);
                // With no WebOperator set, the change has no employee and is shown as
                // "Administrator".
                Assert.Null(zmiany[0].Zmieniajacy);
                Assert.Equal("Administrator", zmiany[0].ZmieniajacyUi);
                Assert.Equal(StatusWniosku.Odrzucony, zmiany[1].StatusWniosku);
                Assert.Equal("K2", zmiany[1].Zmieniajacy.Kod);
                // With a WebOperator the change keeps the employee, and its description is surname
                // then name, so K2 gives "K2 Jan".
                Assert.Equal("K2 Jan", zmiany[1].ZmieniajacyOpis);
                // Deleting the request and saving removes its change rows as well.
                w.Delete();
                s.Save();
                Assert.Empty(TimeTrackingCoreModule.GetInstance(s).ZmianyIWnioski.Cast<ZmianyIWniosek>());
            }
        }

        [Fact]
        public void MailAndHeaderTexts_AndTheNumberOfANewRequestOnly()
        {
            using var s = Baza().CreateSession();
            var w = Dodaj<Wniosek>(s, StatusWniosku.Zaakceptowany);
            // MailStatus takes the accepted or rejected name from the definition, according to the
            // status.
            Assert.Equal("Urlop przyjęty", w.MailStatus());
            w.StatusWniosku = StatusWniosku.Odrzucony;
            Assert.Equal("Urlop odrzucony", w.MailStatus());

            WebAuthorizationModule.GetInstance(s).Config.Ogólne.enovaNetUrl = "https://portal.firma.pl";
            // AdresUrl wraps the portal address configured in web authorization in an HTML link.
            Assert.StartsWith("<a href=\"https://portal.firma.pl\" >", w.AdresUrl());

            // With no WebOperator the accepter is named "Administrator" and no employee is
            // returned. With K2 set, the name is surname then name.
            Assert.Equal("Administrator", w.AkceptującyName());
            Assert.Null(w.Akceptujący());
            s.WebOperator = Prac(s, "K2");
            Assert.Equal("K2 Jan", w.AkceptującyName());
            Assert.Equal("K2", w.Akceptujący().Kod);

            // Nazwa is empty until a workflow is attached. After that it is the definition's name,
            // and with a cancellation workflow it gets a cancellation prefix and a lower-cased
            // name.
            Assert.Equal("", w.Nazwa());
            w.WFWorkflow = new WFWorkflow();
            Assert.Equal("Urlop", w.Nazwa());
            Assert.Equal("Leave", w.NazwaEn());
            w.AnulowanieWFWorkflow = new WFWorkflow();
            Assert.Equal("Anulowanie urlop", w.Nazwa());
            Assert.Equal("Cancellation leave", w.NazwaEn());

            // With numbering on save, RecalcNumber sets the pattern with "*" in place of the
            // number. The save then assigns number 1 for that year and month.
            TimeTrackingCoreModule.GetInstance(s).DefWnioski.WgSymbol["URL"].Numeracja.PodczasZapisu = true;
            w.RecalcNumber();
            Assert.Equal("URL/2024/05/*", w.Numer.Symbol);
            s.Save();
            Assert.Equal("URL/2024/05/1", w.Numer.NumerPelny);
            w.Data = new Date(2024, 6, 1);
            w.RecalcNumber();
            // Once the request is saved, a new date and RecalcNumber leave its number unchanged,
            // because only a new request is renumbered.
            Assert.Equal("URL/2024/05/1", w.Numer.NumerPelny);
        }

        [Fact]
        public void NotificationCheck_RuleAndRecipientAddress()
        {
            using var s = Baza().CreateSession();
            var def = TimeTrackingCoreModule.GetInstance(s).DefWnioski.WgSymbol["URL"];
            // Five rules: one active employee rule, one blocked employee rule, one manager rule,
            // and two Rola rules, one with a valid HR address and one with an invalid one.
            Dodaj(s, def, KrokiWorkflow.DoAkceptacji, OperatorWorkflow.Pracownik);
            Dodaj(s, def, KrokiWorkflow.Akceptacja, OperatorWorkflow.Pracownik).Zablokowana = true;
            Dodaj(s, def, KrokiWorkflow.DoAkceptacji, OperatorWorkflow.Kierownik);
            Dodaj(s, def, KrokiWorkflow.DoAkceptacji, OperatorWorkflow.Rola).EmailHr = "hr@firma.pl";
            Dodaj(s, def, KrokiWorkflow.Odrzucenie, OperatorWorkflow.Rola).EmailHr = "hr(at)firma";
            var w = Dodaj<Wniosek>(s);

            Assert.False(Powiadomienie.Pomin(KrokiWorkflow.DoAkceptacji, OperatorWorkflow.Pracownik, w));
            // A step with no rule for this recipient is skipped, and so is a rule marked
            // Zablokowana.
            Assert.True(Powiadomienie.Pomin(KrokiWorkflow.Odrzucenie, OperatorWorkflow.Pracownik, w));
            Assert.True(Powiadomienie.Pomin(KrokiWorkflow.Akceptacja, OperatorWorkflow.Pracownik, w));
            Assert.False(Powiadomienie.Pomin(KrokiWorkflow.DoAkceptacji, OperatorWorkflow.Kierownik, w));
            Assert.False(Powiadomienie.Pomin(KrokiWorkflow.DoAkceptacji, OperatorWorkflow.Rola, w));
            // A Rola rule whose HR address is not a valid e-mail is skipped.
            Assert.True(Powiadomienie.Pomin(KrokiWorkflow.Odrzucenie, OperatorWorkflow.Rola, w));
            w.Pracownik.EMAIL = "brak";
            w.Kierownik = null;
            // The same rules that sent before are skipped once the employee's address is invalid
            // or the request has no manager.
            Assert.True(Powiadomienie.Pomin(KrokiWorkflow.DoAkceptacji, OperatorWorkflow.Pracownik, w));
            Assert.True(Powiadomienie.Pomin(KrokiWorkflow.DoAkceptacji, OperatorWorkflow.Kierownik, w));
        }

        [Fact]
        public void NotificationCheck_LevelRequesterAndDepartments()
        {
            using var s = Baza().CreateSession();
            var def = TimeTrackingCoreModule.GetInstance(s).DefWnioski.WgSymbol["URL"];
            // Every recipient kind gets a rule for both DoAkceptacji and Odrzucenie, so each skip
            // below comes from the request's state and not from a missing rule.
            foreach (var odbiorca in new[] { OperatorWorkflow.DodatkowyKierownik, OperatorWorkflow.Wnioskujacy, OperatorWorkflow.Kierownik,
                OperatorWorkflow.DzialIt, OperatorWorkflow.DzialKsiegowosci, OperatorWorkflow.DzialMagazynu, OperatorWorkflow.PracownikHR })
            {
                Dodaj(s, def, KrokiWorkflow.DoAkceptacji, odbiorca);
                Dodaj(s, def, KrokiWorkflow.Odrzucenie, odbiorca);
            }
            bool Pomin(OperatorWorkflow odbiorca, IWniosekBase wniosek) => Powiadomienie.Pomin(KrokiWorkflow.DoAkceptacji, odbiorca, wniosek);

            var w = Dodaj<Wniosek>(s);
            w.KierownikPodwojnaAkceptacja = Prac(s, "K3");
            // The notification is sent when the stored double-acceptance manager is K3, the one
            // GetKierownikPodwojnaAkceptacja returns here, and skipped when it is K2.
            Assert.False(Pomin(OperatorWorkflow.DodatkowyKierownik, w));
            w.KierownikPodwojnaAkceptacja = Prac(s, "K2");
            Assert.True(Pomin(OperatorWorkflow.DodatkowyKierownik, w));
            // HR: reached at the configuration's HR address.
            Assert.True(Pomin(OperatorWorkflow.PracownikHR, w));
            s.TimeTrackingCoreConfig().HREmail = "hr@firma.pl";
            Assert.False(Pomin(OperatorWorkflow.PracownikHR, w));

            var hr = Dodaj<WniosekHr>(s);
            hr.Wnioskujacy = Prac(s, "K2");
            hr.Kierownik = Prac(s, "H");
            // A requester K2 is notified at DoAkceptacji. A requester who is also the employee P
            // is skipped at that step but still notified at Odrzucenie.
            Assert.False(Pomin(OperatorWorkflow.Wnioskujacy, hr));
            hr.Wnioskujacy = Prac(s, "P");
            Assert.True(Pomin(OperatorWorkflow.Wnioskujacy, hr));
            Assert.False(Powiadomienie.Pomin(KrokiWorkflow.Odrzucenie, OperatorWorkflow.Wnioskujacy, hr));

            // Departments (and the manager tasks of a request without IWniosekKierownik): sent while
            // the step is not accepted and some task has a good address.
            hr.Zadania = new List<ITaskUser> { Prac(s, "K1"), new Pracownik { EMAIL = "zly" } };
            hr.ZaakceptowanoKierownik = true;
            Assert.True(Pomin(OperatorWorkflow.Kierownik, hr));
            Assert.False(Pomin(OperatorWorkflow.DzialMagazynu, hr));
            Assert.False(Pomin(OperatorWorkflow.DzialIt, hr));
            hr.ZaakceptowanoDzialMagazynu = hr.ZaakceptowanoDzialIT = hr.ZaakceptowanoDzialKsiegowosci = true;
            hr.ZaakceptowanoKierownik = false;
            Assert.False(Pomin(OperatorWorkflow.Kierownik, hr));
            Assert.True(Pomin(OperatorWorkflow.DzialMagazynu, hr));
            Assert.True(Pomin(OperatorWorkflow.DzialIt, hr));
            Assert.True(Pomin(OperatorWorkflow.DzialKsiegowosci, hr));
            hr.ZaakceptowanoDzialKsiegowosci = false;
            Assert.False(Pomin(OperatorWorkflow.DzialKsiegowosci, hr));
            // An empty address is one failure, so a good address beside it is still sent to.
            hr.Zadania = new List<ITaskUser> { Prac(s, "K1"), new Pracownik { EMAIL = "" } };
            Assert.False(Pomin(OperatorWorkflow.DzialKsiegowosci, hr));
            Assert.False(Pomin(OperatorWorkflow.Kierownik, hr));
            hr.Zadania = new List<ITaskUser> { new Pracownik { EMAIL = "zly" } };
            Assert.True(Pomin(OperatorWorkflow.DzialKsiegowosci, hr));
            Assert.True(Pomin(OperatorWorkflow.Kierownik, hr));
        }

        /// <summary>
        /// The rule is added and then given its step and recipient, with no transaction or save, so
        /// it exists only in this session.
        /// </summary>
        private static PowiadomienieWniosek Dodaj(Session s, DefWniosku def, KrokiWorkflow krok, OperatorWorkflow odbiorca)
        {
            var regula = new PowiadomienieWniosek(def);
            TimeTrackingCoreModule.GetInstance(s).PowiadomWnioski.AddRow(regula);
            regula.Krok = krok;
            regula.Operator = odbiorca;
            return regula;
        }

        [Fact]
        public void UiText_OfTheRequestsDefinitionAndTheRowsName()
        {
            using var s = Baza().CreateSession();
            var core = TimeTrackingCoreModule.GetInstance(s);
            var tekst = new KonfiguracjaUI();
            core.KonfiguracjeUI.AddRow(tekst);
            tekst.DefWniosku = core.DefWnioski.WgSymbol["URL"];
            tekst.Nazwa = "Naglowek";
            tekst.TrescPL = "Wniosek urlopowy";
            tekst.Wniosek = Dodaj<Wniosek>(s);
            // GetTrescPL returns the stored Polish text while a definition is set. After the
            // definition is cleared it returns "Brak".
            Assert.Equal("Wniosek urlopowy", tekst.GetTrescPL());
            tekst.DefWniosku = null;
            Assert.Equal("Brak", tekst.GetTrescPL());
        }
    }
}
