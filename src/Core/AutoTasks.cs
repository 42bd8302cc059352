/*
 * Creates and updates the module's automatic-task rows through nested initializers, which the
 * assembly-level DatabaseInit attributes register by type, each with a version number. Every
 * initializer receives a Login and a version, and most of them return early depending on that
 * version. They then open a session, get the module through TimeTrackingCoreModule.GetInstance and
 * make all edits inside one Logout(true) context before calling session.Save. New AutoTask rows
 * are looked up by symbol in WgSymbol and created only when missing. Each new task is filled in
 * and committed, then gets AutoTaskPowiadomienie rows in AutoTaskPowiadom that carry a subject and
 * an HTML body per Operator and Krok. Initializer195 edits the SHC row that Initializer190 creates
 * and does nothing when that row is absent.
 */
using dorbenor.timetracking.Enums;
using Soneta.Business;
using System.Linq;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.CRM;
using Soneta.Types;
using Soneta.Tools;

[assembly: DatabaseInit(typeof(dorbenor.timetracking.Core.AutoTasks.Initializer190), 190)]
[assembly: DatabaseInit(typeof(dorbenor.timetracking.Core.AutoTasks.Initializer195), 195)]
[assembly: DatabaseInit(typeof(dorbenor.timetracking.Core.AutoTasks.Initializer204), 204)]
[assembly: DatabaseInit(typeof(dorbenor.timetracking.Core.AutoTasks.Initializer207), 207)]
[assembly: DatabaseInit(typeof(dorbenor.timetracking.Core.AutoTasks.Initializer219), 219)]
[assembly: DatabaseInit(typeof(dorbenor.timetracking.Core.AutoTasks.Initializer225), 225)]
[assembly: DatabaseInit(typeof(dorbenor.timetracking.Core.AutoTasks.Initializer228), 228)]
[assembly: DatabaseInit(typeof(dorbenor.timetracking.Core.AutoTasks.Initializer230), 230)]
[assembly: DatabaseInit(typeof(dorbenor.timetracking.Core.AutoTasks.Initializer251), 251)]
[assembly: DatabaseInit(typeof(dorbenor.timetracking.Core.AutoTasks.Initializer293), 293)]
[assembly: DatabaseInit(typeof(dorbenor.timetracking.Core.AutoTasks.Initializer298), 298)]
[assembly: DatabaseInit(typeof(dorbenor.timetracking.Core.AutoTasks.Initializer299), 299)]
[assembly: DatabaseInit(typeof(dorbenor.timetracking.Core.AutoTasks.Initializer300), 300)]
[assembly: DatabaseInit(typeof(dorbenor.timetracking.Core.AutoTasks.Initializer355), 355)]

namespace dorbenor.timetracking.Core
{
    /// <summary>
    /// Table type for automatic-task rows. It declares no members of its own beyond a constructor
    /// and acts as the container for the nested initializer classes. The assembly attributes at the
    /// top of the file reference those classes by type, each with a version number.
    /// </summary>
    public class AutoTasks : TimeTrackingCoreModule.AutoTaskTable
    {
        /// <summary>
        /// Parameterless constructor that only forwards to the base table constructor and adds no
        /// state.
        /// </summary>
        public AutoTasks()
            : base()
        { }

        /// <summary>
        /// Adds the ZZ task with a PodzialPaczki of 100 and a single Admin notification for the
        /// EndAutoTask step. Nothing is added when a task with that symbol already exists.
        /// </summary>
        internal class Initializer355 : IDatabaseInitializer
        {
            /// <summary>
            /// All reads and writes go through a session created from the passed login. Rows become
            /// part of it only through the tr1 commits below and are persisted by the Save at the
            /// end of the outer using block.
            /// </summary>
            public void Initialize(Login login, int version)
            {
                if (version > 356)
                    return;
                // The session is disposed by this using block. Save is called inside it after the
                // inner edit context has closed, so every committed edit is in the session before
                // Save runs.
                using (var session = login.CreateSession())
                {
                    // Logout(true) opens the editing context tr1. Each tr1.Commit below applies
                    // the edits made since the previous commit, and tr1 is disposed before
                    // session.Save is reached.
                    using (var tr1 = session.Logout(true))
                    {
                        // Module instance bound to this session. Its AutoTasks table receives the
                        // task row and its AutoTaskPowiadom table receives the notification rows.
                        var core = TimeTrackingCoreModule.GetInstance(session);


                        // The symbol lookup makes the step repeatable. When a ZZ task already
                        // exists, the whole block is skipped and neither a second task nor a
                        // second notification is added, but Save still runs on the unchanged
                        // session.
                        if (core.AutoTasks.WgSymbol["ZZ"] == null)
                        {

                            // The row is created with the parameterless constructor and added to
                            // the table on the next line, before any field is set. Every
                            // assignment below is therefore made on a row that already belongs to
                            // AutoTasks.
                            var at = new AutoTask();
                            core.AutoTasks.AddRow(at);

                            at.Symbol = "ZZ";
                            at.Nazwa = "Automatyczny przeniesienie zmian zapisów do nowej tabeli";
                            // The same numbering pattern string and the same PodczasZapisu value
                            // are used for every task this file creates, so all of their numbers
                            // share one layout.
                            at.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            at.Numeracja.PodczasZapisu = true;
                            // ZZ is the only task in the file given the ZmianyZapisowMove type.
                            at.TypZadania = AutoTaskType.ZmianyZapisowMove;
                            at.AdresEmailAdministrator = "administrator@company.example";
                            // TypAkceptacji Podstawowa is set on nearly every task created here.
                            // CPM is the exception with Dodatkowa, and the two tasks from
                            // Initializer190 leave the field unset.
                            at.TypAkceptacji = TypAkceptacji.Podstawowa;
                            // PodzialPaczki is set only on three tasks in this file: ZZ with 100,
                            // DKA with 50 and FDP with 500. All other tasks leave it at the row's
                            // default.
                            at.PodzialPaczki = 100; 
                            // The task's fields are committed before any notification exists. Each
                            // notification is then constructed with the task passed in, which ties
                            // the child row to this task.
                            tr1.Commit();

                            // The notification is built with the task, then added to
                            // AutoTaskPowiadom. Only after that are Operator, Krok, Temat and
                            // Tresc filled in, following the same add-then-fill order as the task
                            // row.
                            var ap = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap);
                            ap.Operator = AutoTaskOperator.Admin;
                            // EndAutoTask is the Krok used by every notification in this file
                            // except the two that Initializer195 adds to SHC with
                            // WykonanoAutoTaskElem.
                            ap.Krok = AutoTaskKtoki.EndAutoTask;
                            ap.Temat = "Przeniesiono zmiany zapisów do nowej tabeli Core";
                            // Admin report body. The {AutoTaskLog...} placeholders (Data, Czas,
                            // StatusZadania and three Ilosc counts) are stored here as plain text,
                            // and nothing in this method expands them. Most tasks in the file
                            // reuse this same body, with only the task wording before the date
                            // changed.
                            ap.Tresc = "<P>Informacja o zadaniu automatycznym - Automatyczny przeniesienie zmian zapisów do nowej tabeli {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";
                            tr1.Commit();
                        }

                    }
                    // Runs whether or not the ZZ block added anything. With an existing ZZ row,
                    // the session holds no edits at this point.
                    session.Save();
                }
            }
        }

        /// <summary>
        /// Adds the FSH task, typed FixStartHour, with one Admin notification for the EndAutoTask
        /// step, unless a task with that symbol already exists.
        /// </summary>
        internal class Initializer300 : IDatabaseInitializer
        {
            public void Initialize(Login login, int version)
            {
                // Returns when the passed version is 300 or more, so the body runs only for lower
                // versions. For example, 299 continues into the session code and 300 returns at
                // once.
                if (version >= 300)
                    return;
                using (var session = login.CreateSession())
                {
                    using (var tr1 = session.Logout(true))
                    {
                        var core = TimeTrackingCoreModule.GetInstance(session);


                        // An existing FSH row is left exactly as it is. Its settings and
                        // notifications are not compared with or overwritten by the values below.
                        if (core.AutoTasks.WgSymbol["FSH"] == null)
                        {

                            var at = new AutoTask();
                            core.AutoTasks.AddRow(at);

                            at.Symbol = "FSH";
                            at.Nazwa = "Automatyczny fix procesów Start Hour";
                            at.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            at.Numeracja.PodczasZapisu = true;
                            at.TypZadania = AutoTaskType.FixStartHour;
                            at.AdresEmailAdministrator = "administrator@company.example";
                            at.TypAkceptacji = TypAkceptacji.Podstawowa;
                            // Commits the task before its notification is created, the same order
                            // used by every creating initializer in this file.
                            tr1.Commit();

                            var ap = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap);
                            ap.Operator = AutoTaskOperator.Admin;
                            ap.Krok = AutoTaskKtoki.EndAutoTask;
                            // {Miesiac} in a subject appears only for FSH here and for SHG and SHC
                            // in Initializer190. Every other subject is fixed text or uses other
                            // placeholders.
                            ap.Temat = "Naprawiono automatycznie procesy Start Hour w okresie {Miesiac}";
                            ap.Tresc = "<P>Informacja o zadaniu automatycznym - Automatyczny fix procesów Start Hour {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";
                            tr1.Commit();
                        }

                    }
                    session.Save();
                }
            }
        }


        /// <summary>
        /// Adds the NN task, typed NotyfikacjeNieobecnosci, with two notifications. One is a
        /// Kierownik row with Dni 0 and MailDotyczy Pracownika, the other the usual Admin report.
        /// </summary>
        internal class Initializer299 : IDatabaseInitializer
        {
            public void Initialize(Login login, int version)
            {
                // Returns for any version of 299 or more. For example, 298 continues and 299
                // returns.
                if (version >= 299)
                    return;
                using (var session = login.CreateSession())
                {
                    using (var tr1 = session.Logout(true))
                    {
                        var core = TimeTrackingCoreModule.GetInstance(session);


                        // Both notifications sit inside this check, so they are added only
                        // together with a newly created NN task and never to an NN row that
                        // already exists.
                        if (core.AutoTasks.WgSymbol["NN"] == null)
                        {

                            var at = new AutoTask();
                            core.AutoTasks.AddRow(at);

                            at.Symbol = "NN";
                            at.Nazwa = "Automatyczna notyfikacja o nieobecnościach";
                            at.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            at.Numeracja.PodczasZapisu = true;
                            at.TypZadania = AutoTaskType.NotyfikacjeNieobecnosci;
                            at.AdresEmailAdministrator = "administrator@company.example";
                            at.TypAkceptacji = TypAkceptacji.Podstawowa;
                            tr1.Commit();

                            var ap = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap);
                            // The first of the two rows addresses Kierownik and is the only one of
                            // the pair with Dni and MailDotyczy set. The Admin row below leaves
                            // both at their defaults.
                            ap.Operator = AutoTaskOperator.Kierownik;
                            ap.Krok = AutoTaskKtoki.EndAutoTask;
                            ap.Dni = 0;
                            ap.MailDotyczy = AutoTaskMailDotyczy.Pracownika;
                            ap.Temat = "Powiadomienie o nieobecnościach";
                            // Short body built around the single {NieobecnosciString} placeholder
                            // between a greeting and a heading paragraph.
                            ap.Tresc = "<P>Dzień dobry,</P><P>Pracownikom:</P><P>{NieobecnosciString}</ P>";
                            tr1.Commit();

                            // The second row goes to Admin with the standard status report for
                            // this task.
                            var ap1 = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap1);
                            ap1.Operator = AutoTaskOperator.Admin;
                            ap1.Krok = AutoTaskKtoki.EndAutoTask;
                            ap1.Temat = "Automatyczna notyfikacja o nieobecnościach";
                            ap1.Tresc = "<P>Informacja o zadaniu automatycznym - Automatyczna notyfikacja o nieobecnościach {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";
                            tr1.Commit();
                        }

                    }
                    session.Save();
                }
            }
        }

        /// <summary>
        /// Adds the NKU task, typed NotyfikacjeKonczaceUmowy, and seven notifications. Six
        /// Kierownik rows pair MailDotyczy Pracownika with Zleceniobiorcy at Dni 40, 21 and 14, and
        /// one Admin row carries the report.
        /// </summary>
        internal class Initializer298 : IDatabaseInitializer
        {
            public void Initialize(Login login, int version)
            {
                // Returns for versions 298 and above. For example, 297 continues and 298 returns.
                if (version >= 298)
                    return;
                using (var session = login.CreateSession())
                {
                    using (var tr1 = session.Logout(true))
                    {
                        var core = TimeTrackingCoreModule.GetInstance(session);


                        // All seven notifications depend on this single check, so none of them is
                        // added to an NKU task that already exists.
                        if (core.AutoTasks.WgSymbol["NKU"] == null)
                        {

                            var at = new AutoTask();
                            core.AutoTasks.AddRow(at);

                            at.Symbol = "NKU";
                            at.Nazwa = "Automatyczna notyfikacja o kończocej sie umowie";
                            at.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            at.Numeracja.PodczasZapisu = true;
                            at.TypZadania = AutoTaskType.NotyfikacjeKonczaceUmowy;
                            at.AdresEmailAdministrator = "administrator@company.example";
                            at.TypAkceptacji = TypAkceptacji.Podstawowa;
                            tr1.Commit();

                            var ap1 = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap1);
                            // First pair, Dni 40. This row has MailDotyczy Pracownika, and ap2
                            // below repeats the same Operator, Krok and Dni with Zleceniobiorcy
                            // and contract-specific wording.
                            ap1.Operator = AutoTaskOperator.Kierownik;
                            ap1.Krok = AutoTaskKtoki.EndAutoTask;
                            ap1.Dni = 40;
                            ap1.MailDotyczy = AutoTaskMailDotyczy.Pracownika;
                            ap1.Temat = "Powiadomienie o kończącej się umowie o pracę.";
                            // Uses {DataKonca}, {Pracownik.NazwiskoImię}, {Stanowisko} and
                            // {Termin}. Only the two Dni 40 rows include {Termin}, and the shorter
                            // reminder bodies at Dni 21 and 14 leave it out.
                            ap1.Tresc = "<P>Dzień dobry,</P><P>z dniem <b>{DataKonca}</b> kończy się umowa o pracę pracownikowi <b>{Pracownik.NazwiskoImię}</b> zatrudniony na stanowisku <b>{Stanowisko}</b>.</P><P>Uprzejmie prosimy o złożenie wniosku o przedłużenie umowy przez pulpit kierownika w takim terminie, aby do dnia <b>{Termin}</b> zaakceptowany wniosek przez ostatnią osobę w strukturze organizacyjnej wpłynął do działu HR.</P><P>W przypadku nie przedłużenia umowy w/w pracownikowi bardzo prosimy o poinformowanie działu HR.</ P>";
                            tr1.Commit();

                            var ap2 = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap2);
                            ap2.Operator = AutoTaskOperator.Kierownik;
                            ap2.Krok = AutoTaskKtoki.EndAutoTask;
                            ap2.Dni = 40;
                            ap2.MailDotyczy = AutoTaskMailDotyczy.Zleceniobiorcy;
                            ap2.Temat = "Powiadomienie o kończącej się umowie zlecenia.";
                            // The Zleceniobiorcy body has the same placeholders as ap1, including
                            // {Termin}, with the paragraph wording changed for that kind of
                            // contract.
                            ap2.Tresc = "<P>Dzień dobry,</P><P>z dniem <b>{DataKonca}</b> kończy się umowa zlecenia zleceniobiorcy <b>{Pracownik.NazwiskoImię}</b> wykonujący/wykonująca prace: <b>{Stanowisko}</b>.</P><P>Uprzejmie prosimy o złożenie wniosku o przedłużenie umowy zlecenia (koleją umowę) przez pulpit kierownika w takim terminie, aby do dnia <b>{Termin}</b> zaakceptowany wniosek przez ostatnią osobę w strukturze organizacyjnej wpłynął do działu HR.</P><P>W przypadku nie przedłużenia umowy w/w zleceniobiorcy bardzo prosimy o poinformowanie działu HR.</ P>";
                            tr1.Commit();

                            var ap3 = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap3);
                            // Second pair, Dni 21. ap3 and ap4 differ only in MailDotyczy and in
                            // the wording of their bodies.
                            ap3.Operator = AutoTaskOperator.Kierownik;
                            ap3.Krok = AutoTaskKtoki.EndAutoTask;
                            ap3.Dni = 21;
                            ap3.MailDotyczy = AutoTaskMailDotyczy.Pracownika;
                            ap3.Temat = "Powiadomienie o kończącej się umowie o pracę.";
                            ap3.Tresc = "<P>Dzień dobry,</P><P>przypominamy, że z dniem <b>{DataKonca}</b> kończy się umowa o pracę pracownikowi <b>{Pracownik.NazwiskoImię}</b> zatrudniony na stanowisku <b>{Stanowisko}</b>.</P><P>Uprzejmie prosimy o niezwłoczne złożenie wniosku o przedłużenie umowy przez pultpit kierownika.</P><P>W przypadku nie przedłużenia umowy w/w pracownikowi bardzo prosimy o poinformowanie działu HR.</P>"; 
                            tr1.Commit();
                            // ap4 is added right after ap3's commit. It mirrors ap3 for
                            // MailDotyczy Zleceniobiorcy at the same Dni 21.
                            var ap4 = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap4);
                            ap4.Operator = AutoTaskOperator.Kierownik;
                            ap4.Krok = AutoTaskKtoki.EndAutoTask;
                            ap4.Dni = 21;
                            ap4.MailDotyczy = AutoTaskMailDotyczy.Zleceniobiorcy;
                            ap4.Temat = "Powiadomienie o kończącej się umowie zlecenia.";
                            ap4.Tresc = "<P>Dzień dobry,</P><P>przypominamy, że z dniem <b>{DataKonca}</b> kończy się umowa zlecenia zleceniobiorcy <b>{Pracownik.NazwiskoImię}</b> wykonujący/wykonująca prace: <b>{Stanowisko}</b>.</P><P>Uprzejmie prosimy o niezwłoczne złożenie wniosku o przedłużenie umowy przez pultpit kierownika.</P><P>W przypadku nie przedłużenia umowy w/w pracownikowi bardzo prosimy o poinformowanie działu HR.</ P>";
                            tr1.Commit();

                            var ap5 = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap5);
                            // Third pair, Dni 14. The reminder bodies repeat those of the Dni 21
                            // pair, so within this task the rows are told apart only by Dni and
                            // MailDotyczy.
                            ap5.Operator = AutoTaskOperator.Kierownik;
                            ap5.Krok = AutoTaskKtoki.EndAutoTask;
                            ap5.Dni = 14;
                            ap5.MailDotyczy = AutoTaskMailDotyczy.Pracownika;
                            ap5.Temat = "Powiadomienie o kończącej się umowie o pracę.";
                            ap5.Tresc = "<P>Dzień dobry,</P><P>przypominamy, że z dniem <b>{DataKonca}</b> kończy się umowa o pracę pracownikowi <b>{Pracownik.NazwiskoImię}</b> zatrudniony na stanowisku <b>{Stanowisko}</b>.</P><P>Uprzejmie prosimy o niezwłoczne złożenie wniosku o przedłużenie umowy przez pultpit kierownika.</P><P>W przypadku nie przedłużenia umowy w/w pracownikowi bardzo prosimy o poinformowanie działu HR.</P>";
                            tr1.Commit();

                            var ap6 = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap6);
                            ap6.Operator = AutoTaskOperator.Kierownik;
                            ap6.Krok = AutoTaskKtoki.EndAutoTask;
                            ap6.Dni = 14;
                            ap6.MailDotyczy = AutoTaskMailDotyczy.Zleceniobiorcy;
                            ap6.Temat = "Powiadomienie o kończącej się umowie zlecenia.";
                            ap6.Tresc = "<P>Dzień dobry,</P><P>przypominamy, że z dniem <b>{DataKonca}</b> kończy się umowa zlecenia zleceniobiorcy <b>{Pracownik.NazwiskoImię}</b> wykonujący/wykonująca prace: <b>{Stanowisko}</b>.</P><P>Uprzejmie prosimy o niezwłoczne złożenie wniosku o przedłużenie umowy przez pultpit kierownika.</P><P>W przypadku nie przedłużenia umowy w/w pracownikowi bardzo prosimy o poinformowanie działu HR.</ P>";
                            tr1.Commit();

                            var ap7 = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap7);
                            // The seventh row is the Admin report. It sets neither Dni nor
                            // MailDotyczy, unlike the six Kierownik rows above.
                            ap7.Operator = AutoTaskOperator.Admin;
                            ap7.Krok = AutoTaskKtoki.EndAutoTask;
                            ap7.Temat = "Automatyczna notyfikacja o kończocej sie umowie";
                            ap7.Tresc = "<P>Informacja o zadaniu automatycznym - Automatyczna notyfikacja o kończocej sie umowie {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";

                            tr1.Commit();
                        }

                    }
                    session.Save();
                }
            }
        }

        /// <summary>
        /// Adds the TSP task, typed PublikacjaGrafikow, with a Kierownik notification written in
        /// English and the Admin report. Neither row sets Dni or MailDotyczy.
        /// </summary>
        internal class Initializer293 : IDatabaseInitializer
        {
            public void Initialize(Login login, int version)
            {
                using (var session = login.CreateSession())
                {
                    using (var tr1 = session.Logout(true))
                    {
                        // Same module lookup as in the other initializers. The tables reached
                        // through core are those bound to this session only.
                        var core = TimeTrackingCoreModule.GetInstance(session);


                        // Rows are created only when no TSP symbol is found. When TSP already
                        // exists, the call adds nothing and the session is saved unchanged.
                        if (core.AutoTasks.WgSymbol["TSP"] == null)
                        {

                            var at = new AutoTask();
                            core.AutoTasks.AddRow(at);

                            at.Symbol = "TSP";
                            at.Nazwa = "Automatyczne generownie publikacji planu pracy";
                            at.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            at.Numeracja.PodczasZapisu = true;
                            at.TypZadania = AutoTaskType.PublikacjaGrafikow;
                            at.AdresEmailAdministrator = "administrator@company.example";
                            at.TypAkceptacji = TypAkceptacji.Podstawowa;
                            tr1.Commit();

                            var ap = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap);
                            ap.Operator = AutoTaskOperator.Kierownik;
                            ap.Krok = AutoTaskKtoki.EndAutoTask;
                            ap.Temat = "Time schedules publishing";
                            // English-only body with the {Okres} placeholder and a portal-link
                            // placeholder. No other placeholders are used in it.
                            ap.Tresc = "<P>Dear Line Manager,</P><P>New process of time schedules preparation is available in the portal.</P><P>Please create working time schedules for the following month and publish them to your employees by using below link.</P><P>Process Time schedules publishing: {Okres}</P><P>Link to the portal: {LinkToEnova}</P><P>Please note this notification is the only one you receive regarding this request.</P>";
                            tr1.Commit();

                            var ap1 = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap1);
                            ap1.Operator = AutoTaskOperator.Admin;
                            ap1.Krok = AutoTaskKtoki.EndAutoTask;
                            ap1.Temat = "Automatyczne generownie publikacji planu pracy";
                            ap1.Tresc = "<P>Informacja o zadaniu automatycznym - Automatyczne generownie publikacji planu pracy {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";
                            tr1.Commit();
                        }

                    }
                    session.Save();
                }
            }
        }



        /// <summary>
        /// Adds DKA, typed GenerujDeklaracjeKarmienia, with PodzialPaczki 50 and one Admin
        /// notification for the EndAutoTask step.
        /// </summary>
        internal class Initializer251 : IDatabaseInitializer
        {
            public void Initialize(Login login, int version)
            {
                // Returns for versions 251 and above. For example, 250 continues and 251 returns.
                if (version >= 251)
                    return;
                using (var session = login.CreateSession())
                {
                    using (var tr1 = session.Logout(true))
                    {
                        var core = TimeTrackingCoreModule.GetInstance(session);


                        if (core.AutoTasks.WgSymbol["DKA"] == null)
                        {

                            var at = new AutoTask();
                            core.AutoTasks.AddRow(at);

                            at.Symbol = "DKA";
                            at.Nazwa = "Automatyczne generowanie deklaracji karmienia na następny okres";
                            at.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            at.Numeracja.PodczasZapisu = true;
                            at.TypZadania = AutoTaskType.GenerujDeklaracjeKarmienia;
                            at.AdresEmailAdministrator = "administrator@company.example";
                            at.TypAkceptacji = TypAkceptacji.Podstawowa;
                            // 50 here, against 100 on ZZ and 500 on FDP, the only other tasks in
                            // the file that set this field.
                            at.PodzialPaczki = 50;
                            tr1.Commit();

                            var ap = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap);
                            ap.Operator = AutoTaskOperator.Admin;
                            ap.Krok = AutoTaskKtoki.EndAutoTask;
                            ap.Temat = "Automatyczne generowanie deklaracje karmienia na następny okres";
                            ap.Tresc = "<P>Informacja o zadaniu automatycznym - Automatyczne generowanie deklaracji karmienia na następny okres {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";
                            tr1.Commit();
                        }

                    }
                    session.Save();
                }
            }
        }




        /// <summary>
        /// Adds FDP, typed FixDzienPracy, with PodzialPaczki 500 and a single Admin notification.
        /// </summary>
        internal class Initializer230 : IDatabaseInitializer
        {
            public void Initialize(Login login, int version)
            {
                // Returns for versions 230 and above. For example, 229 continues and 230 returns.
                if (version >= 230)
                    return;
                using (var session = login.CreateSession())
                {
                    using (var tr1 = session.Logout(true))
                    {
                        var core = TimeTrackingCoreModule.GetInstance(session);


                        if (core.AutoTasks.WgSymbol["FDP"] == null)
                        {

                            var at = new AutoTask();
                            core.AutoTasks.AddRow(at);

                            at.Symbol = "FDP";
                            at.Nazwa = "Automatyczny fix Dni pracy Start Hour";
                            at.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            at.Numeracja.PodczasZapisu = true;
                            at.TypZadania = AutoTaskType.FixDzienPracy;
                            at.AdresEmailAdministrator = "administrator@company.example";
                            at.TypAkceptacji = TypAkceptacji.Podstawowa;
                            // 500 is the largest PodzialPaczki set anywhere in this file.
                            at.PodzialPaczki = 500;
                            tr1.Commit();

                            var ap = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap);
                            ap.Operator = AutoTaskOperator.Admin;
                            ap.Krok = AutoTaskKtoki.EndAutoTask;
                            ap.Temat = "Naprawiono automatycznie Dni pracy w Start Hour";
                            ap.Tresc = "<P>Informacja o zadaniu automatycznym - Automatyczny fix dni pracy dla Start Hour {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";
                            tr1.Commit();
                        }

                    }
                    session.Save();
                }
            }
        }





        /// <summary>
        /// Adds the APSWP task with one Admin notification, guarded by its own symbol check.
        /// </summary>
        internal class Initializer228 : IDatabaseInitializer
        {
            public void Initialize(Login login, int version)
            {
                // Two-part guard: a version of 0 returns, and so does any version of 228 or more.
                // With version 0 the step is skipped, 150 continues and 228 is skipped.
                // Initializer219 and Initializer225 use the same shape of guard with their own
                // numbers.
                if (version == 0 || version >= 228)
                    return;
                using (var session = login.CreateSession())
                {
                    using (var tr1 = session.Logout(true))
                    {
                        var core = TimeTrackingCoreModule.GetInstance(session);


                        // Only a missing APSWP symbol leads to new rows. An existing row keeps
                        // whatever type and notifications it has.
                        if (core.AutoTasks.WgSymbol["APSWP"] == null)
                        {

                            var at = new AutoTask();
                            core.AutoTasks.AddRow(at);

                            at.Symbol = "APSWP";
                            at.Nazwa = "Automatyczne przeniesienie wyjść prywatnych";
                            at.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            at.Numeracja.PodczasZapisu = true;
                            at.TypZadania = AutoTaskType.NaliczanieLimitow;
                            at.AdresEmailAdministrator = "administrator@company.example";
                            at.TypAkceptacji = TypAkceptacji.Podstawowa;
                            tr1.Commit();

                            var ap = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap);
                            ap.Operator = AutoTaskOperator.Admin;
                            ap.Krok = AutoTaskKtoki.EndAutoTask;
                            ap.Temat = "Automatyczne przeniesienie wyjść prywatnych";
                            ap.Tresc = "<P>Informacja o zadaniu automatycznym - Automatyczne naliczanie limit {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";
                            tr1.Commit();
                        }

                    }
                    session.Save();
                }
            }
        }


        /// <summary>
        /// Adds the NL task, typed NaliczanieLimitow, with one Admin notification for the
        /// EndAutoTask step.
        /// </summary>
        internal class Initializer225 : IDatabaseInitializer
        {
            public void Initialize(Login login, int version)
            {
                // Returns for version 0 and for versions 225 and above. For example, 100
                // continues, while 0 and 225 both return.
                if (version == 0 || version >= 225)
                    return;
                using (var session = login.CreateSession())
                {
                    using (var tr1 = session.Logout(true))
                    {
                        var core = TimeTrackingCoreModule.GetInstance(session);


                        if (core.AutoTasks.WgSymbol["NL"] == null)
                        {

                            var at = new AutoTask();
                            core.AutoTasks.AddRow(at);

                            at.Symbol = "NL";
                            at.Nazwa = "Automatyczne naliczanie limit";
                            at.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            at.Numeracja.PodczasZapisu = true;
                            at.TypZadania = AutoTaskType.NaliczanieLimitow;
                            at.AdresEmailAdministrator = "administrator@company.example";
                            at.TypAkceptacji = TypAkceptacji.Podstawowa;
                            tr1.Commit();

                            var ap = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap);
                            ap.Operator = AutoTaskOperator.Admin;
                            ap.Krok = AutoTaskKtoki.EndAutoTask;
                            ap.Temat = "Automatyczne naliczanie limit";
                            ap.Tresc = "<P>Informacja o zadaniu automatycznym - Automatyczne naliczanie limit {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";
                            tr1.Commit();
                        }

                    }
                    session.Save();
                }
            }
        }


        /// <summary>
        /// Adds the APKN task only. It is the one task in this file created with no notification
        /// row at all.
        /// </summary>
        internal class Initializer219 : IDatabaseInitializer
        {
            public void Initialize(Login login, int version)
            {
                // Returns for version 0 and for versions 219 and above. For example, 218
                // continues, while 0 and 219 return.
                if (version == 0 || version >= 219)
                    return;
                using (var session = login.CreateSession())
                {
                    using (var tr1 = session.Logout(true))
                    {
                        var core = TimeTrackingCoreModule.GetInstance(session);


                        if (core.AutoTasks.WgSymbol["APKN"] == null)
                        {

                            var at = new AutoTask();
                            core.AutoTasks.AddRow(at);

                            at.Symbol = "APKN";
                            at.Nazwa = "Automatyczne przekwalifikowanie nadgodzin";
                            at.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            at.Numeracja.PodczasZapisu = true;
                            at.TypZadania = AutoTaskType.AutomatycznePrzekwalifikowanieNadgodzin;
                            at.AdresEmailAdministrator = "administrator@company.example";
                            at.TypAkceptacji = TypAkceptacji.Podstawowa;
                            // The single commit in this block covers the task's fields. No
                            // notification follows, so nothing else is committed here.
                            tr1.Commit();
                        }

                    }
                    session.Save();
                }
            }
        }


        /// <summary>
        /// Adds the ESHD task, typed EmptyStartHoursDay, with a Pracownik notification and the
        /// Admin report.
        /// </summary>
        internal class Initializer207 : IDatabaseInitializer
        {
            public void Initialize(Login login, int version)
            {
                // Returns for versions 207 and above. For example, 206 continues and 207 returns.
                if (version >= 207)
                    return;
                using (var session = login.CreateSession())
                {
                    using (var tr1 = session.Logout(true))
                    {
                        var core = TimeTrackingCoreModule.GetInstance(session);


                        if (core.AutoTasks.WgSymbol["ESHD"] == null)
                        {

                            var at = new AutoTask();
                            core.AutoTasks.AddRow(at);

                            at.Symbol = "ESHD";
                            at.Nazwa = "Automatyczna notyfikacja o nieuzupełnionej godziny od w star hours";
                            at.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            at.Numeracja.PodczasZapisu = true;
                            at.TypZadania = AutoTaskType.EmptyStartHoursDay;
                            at.AdresEmailAdministrator = "administrator@company.example";
                            at.TypAkceptacji = TypAkceptacji.Podstawowa;
                            tr1.Commit();

                            var ap = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap);
                            // Pracownik as Operator appears here, in the OSH task of
                            // Initializer204, and in the SHC notification that Initializer195
                            // adds. No other row in the file uses it.
                            ap.Operator = AutoTaskOperator.Pracownik;
                            ap.Krok = AutoTaskKtoki.EndAutoTask;
                            ap.Temat = "Nowyfikacja o nieuzupełnionej godzinie od w start hours";
                            // Bilingual body: an English part, then a Polish part, each using the
                            // {Data} and {AdresUrl} placeholders.
                            ap.Tresc = "<P>Dear Employee,</P><P>You did not complete the start time on {Data}</P><P>Link to the system: {AdresUrl}</P><P>Drogi Pracowniku,</P><P>Nie uzupełniłeś godziny rozpoczęcia pracy u dniu {Data}</P><P>Link do systemu: {AdresUrl}</P>";
                            tr1.Commit();

                            var ap1 = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap1);
                            ap1.Operator = AutoTaskOperator.Admin;
                            ap1.Krok = AutoTaskKtoki.EndAutoTask;
                            ap1.Temat = "Automatyczna notyfikacja o nieuzupełnionej godziny od w star hours";
                            ap1.Tresc = "<P>Informacja o zadaniu automatycznym - Automatyczna notyfikacja o nieuzupełnionej godziny od w star hours {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";
                            tr1.Commit();
                        }

                    }
                    session.Save();
                }
            }
        }


        /// <summary>
        /// Creates up to five tasks in one pass: CPM, NWP, OPM, OPHR and OSH. Each sits behind its
        /// own symbol check, so tasks that already exist are skipped while the missing ones are
        /// still created in the same context.
        /// </summary>
        internal class Initializer204 : IDatabaseInitializer
        {
            public void Initialize(Login login, int version)
            {
                // Returns for versions 204 and above. For example, 203 continues and 204 returns.
                if (version >= 204)
                    return;
                using (var session = login.CreateSession())
                {
                    using (var tr1 = session.Logout(true))
                    {
                        var core = TimeTrackingCoreModule.GetInstance(session);
                        // The symbol checks for NWP, OPM, OPHR and OSH below are separate if
                        // statements, not else branches. Each is evaluated whatever this first
                        // check finds.
                        if (core.AutoTasks.WgSymbol["CPM"] == null)
                        {

                            var at = new AutoTask();
                            core.AutoTasks.AddRow(at);

                            at.Symbol = "CPM";
                            at.Nazwa = "Automatyczne zamykanie procesów";
                            at.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            at.Numeracja.PodczasZapisu = true;
                            at.TypZadania = AutoTaskType.ZamykanieProcesses;
                            at.AdresEmailAdministrator = "administrator@company.example";
                            // Dodatkowa is set only on CPM. Every other task here that sets
                            // TypAkceptacji uses Podstawowa.
                            at.TypAkceptacji = TypAkceptacji.Dodatkowa;
                            tr1.Commit();


                            var ap = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap);
                            // PracownikMartixCC is used by this CPM row and by the NWP reminder
                            // below, and by no other notification in the file.
                            ap.Operator = AutoTaskOperator.PracownikMartixCC;
                            ap.Krok = AutoTaskKtoki.EndAutoTask;
                            // The subject carries both {NazwaEn} and {Nazwa}. The body adds
                            // {TypNaglowkaEn}, {TypNaglowka}, {DataOkresWniosek} and {AdresUrl},
                            // with the English part first and the Polish part second.
                            ap.Temat = "Automatically Approved {NazwaEn} (Automatyczna Akceptacja - {Nazwa})";
                            ap.Tresc = "<P>Dear {TypNaglowkaEn},</P><P>Your request was approved automatically on behalf of Matrix Manager</P><P>Request: {NazwaEn}: {DataOkresWniosek}</P><P>Link to the system: {AdresUrl}</P><P>Drogi {TypNaglowka},</P><P>Twój wniosek został automatycznie zaakceptowany w imieniu Matrix Manadzera.</P><P>Wniosek: {Nazwa}: {DataOkresWniosek}</P><P>Link do systemu: {AdresUrl}</P>";
                            tr1.Commit();


                            var ap1 = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap1);
                            ap1.Operator = AutoTaskOperator.Admin;
                            ap1.Krok = AutoTaskKtoki.EndAutoTask;
                            ap1.Temat = "Automatyczne zamykanie procesów";
                            ap1.Tresc = "<P>Informacja o zadaniu automatycznym - Automatyczne zamykanie procesów {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";
                            tr1.Commit();
                        }
                        // NWP block, typed WyjsciaPrywatnych. It adds a PracownikMartixCC reminder
                        // and the Admin report.
                        if (core.AutoTasks.WgSymbol["NWP"] == null)
                        {
                            var atpl = new AutoTask();
                            core.AutoTasks.AddRow(atpl);
                            atpl.Symbol = "NWP";
                            atpl.Nazwa = "Notyfikacja wyjścia prywatne";
                            atpl.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            atpl.Numeracja.PodczasZapisu = true;
                            atpl.TypZadania = AutoTaskType.WyjsciaPrywatnych;
                            atpl.AdresEmailAdministrator = "administrator@company.example";
                            atpl.TypAkceptacji = TypAkceptacji.Podstawowa;
                            tr1.Commit();

                            var atpl2 = new AutoTaskPowiadomienie(atpl);
                            core.AutoTaskPowiadom.AddRow(atpl2);
                            atpl2.Operator = AutoTaskOperator.PracownikMartixCC;
                            atpl2.Krok = AutoTaskKtoki.EndAutoTask;
                            atpl2.Temat = "Private leave to be worked off - reminder";
                            // The reminder body is built around the {TablePrivateLeave}
                            // placeholder and ends with a portal-link placeholder.
                            atpl2.Tresc = "<P>Dear Employee,,</P><P>This is to remind you that you have still number of time off for private purposes hours to be worked off within the employment period:</P><P>{TablePrivateLeave}</P><P>Please ensure that every time off for private purposes is worked off.</P><P>Link to the portal: {LinkToEnova}</P>";
                            tr1.Commit();


                            var atpl4 = new AutoTaskPowiadomienie(atpl);
                            core.AutoTaskPowiadom.AddRow(atpl4);
                            atpl4.Operator = AutoTaskOperator.Admin;
                            atpl4.Krok = AutoTaskKtoki.EndAutoTask;
                            atpl4.Temat = "Notyfikacja wyjścia prywatne";
                            atpl4.Tresc = "<P>Informacja o zadaniu automatycznym - Notyfikacja wyjścia prywatne {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";
                            tr1.Commit();
                        }
                        // OPM block, typed OpenProcesessManager. It adds three Kierownik rows at
                        // Dni 0, 1 and 2 with different greetings, then the Admin report.
                        if (core.AutoTasks.WgSymbol["OPM"] == null)
                        {
                            var atom = new AutoTask();
                            core.AutoTasks.AddRow(atom);
                            atom.Symbol = "OPM";
                            atom.Nazwa = "Notyfikacja otwartych procesow menadżera";
                            atom.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            atom.Numeracja.PodczasZapisu = true;
                            atom.TypZadania = AutoTaskType.OpenProcesessManager;
                            atom.AdresEmailAdministrator = "administrator@company.example";
                            atom.TypAkceptacji = TypAkceptacji.Podstawowa;
                            tr1.Commit();


                            var atom2 = new AutoTaskPowiadomienie(atom);
                            core.AutoTaskPowiadom.AddRow(atom2);
                            atom2.Operator = AutoTaskOperator.Kierownik;
                            atom2.Krok = AutoTaskKtoki.EndAutoTask;
                            // Dni 0, 1 and 2 are what separate the three Kierownik rows. The Dni 0
                            // body alone includes {TableStartHours} next to {TableIWniosek}, while
                            // the other two use only {TableIWniosek}.
                            atom2.Dni = 0;
                            atom2.Temat = "Action required - Open processes to be approved";
                            atom2.Tresc = "<P>Dear Line Manager,</P><P>This is to inform you that the below requests pending your approval:</P><P>{TableIWniosek}</P><P>Moreover please see the list of your direct reports who need to submit their Start hour registration process:</P><P>{TableStartHours}</P><P>Please contact employees and ask for action.</P><P>Link to the portal: {LinkToEnova}</P>";

                            // atom2 and atom3 are added without a commit of their own. The single
                            // Commit after atom4 applies all three Kierownik rows at once.
                            var atom3 = new AutoTaskPowiadomienie(atom);
                            core.AutoTaskPowiadom.AddRow(atom3);
                            atom3.Operator = AutoTaskOperator.Kierownik;
                            atom3.Krok = AutoTaskKtoki.EndAutoTask;
                            atom3.Dni = 1;
                            atom3.Temat = "Action required - Open processes to be approved";
                            atom3.Tresc = "<P>Dear Manager,</P><P>You are receiving this notification as Manager+1. Please verify the below list of requests pending approval. Please contact with Line Managers and ask for taking action or if they are out off office please take action and approve requests.</P><P>{TableIWniosek}</P><P>Link to the portal: {LinkToEnova}</P>";

                            var atom4 = new AutoTaskPowiadomienie(atom);
                            core.AutoTaskPowiadom.AddRow(atom4);
                            atom4.Operator = AutoTaskOperator.Kierownik;
                            atom4.Krok = AutoTaskKtoki.EndAutoTask;
                            atom4.Dni = 2;
                            atom4.Temat = "Action required - Open processes to be approved";
                            atom4.Tresc = "<P>Dear Matrix Manager,</P><P>This is to inform you that the below requests pending your approval:</P><P>{TableIWniosek}</P><P>Link to the portal: {LinkToEnova}</P>";
                            tr1.Commit();


                            // The Admin report is committed separately after the three Kierownik
                            // rows.
                            var atom5 = new AutoTaskPowiadomienie(atom);
                            core.AutoTaskPowiadom.AddRow(atom5);
                            atom5.Operator = AutoTaskOperator.Admin;
                            atom5.Krok = AutoTaskKtoki.EndAutoTask;
                            atom5.Temat = "Notyfikacja otwartych procesow menadżera";
                            atom5.Tresc = "<P>Informacja o zadaniu automatycznym - Notyfikacja otwartych procesow menadżera {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";
                            tr1.Commit();
                        }
                        // OPHR block, typed OpenProcesessHr. It adds a single Admin notification
                        // and no row for any other Operator.
                        if (core.AutoTasks.WgSymbol["OPHR"] == null)
                        {
                            var atm = new AutoTask();
                            core.AutoTasks.AddRow(atm);
                            atm.Symbol = "OPHR";
                            atm.Nazwa = "Notyfikacja otwartych procesow hr";
                            atm.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            atm.Numeracja.PodczasZapisu = true;
                            atm.TypZadania = AutoTaskType.OpenProcesessHr;
                            atm.AdresEmailAdministrator = "administrator@company.example";
                            atm.TypAkceptacji = TypAkceptacji.Podstawowa;
                            tr1.Commit();


                            var atm5 = new AutoTaskPowiadomienie(atm);
                            core.AutoTaskPowiadom.AddRow(atm5);
                            atm5.Operator = AutoTaskOperator.Admin;
                            atm5.Krok = AutoTaskKtoki.EndAutoTask;
                            atm5.Temat = "Notyfikacja otwartych procesow menadżera";
                            atm5.Tresc = "<P>Informacja o zadaniu automatycznym - Notyfikacja otwartych procesow menadżera {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";
                            tr1.Commit();
                        }
                        // OSH block, typed OpenStartHours. It adds a Pracownik reminder built on
                        // {TableStartHours} and the Admin report.
                        if (core.AutoTasks.WgSymbol["OSH"] == null)
                        {
                            var ah = new AutoTask();
                            core.AutoTasks.AddRow(ah);
                            ah.Symbol = "OSH";
                            ah.Nazwa = "Notyfikacja otwartych start hours";
                            ah.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            ah.Numeracja.PodczasZapisu = true;
                            ah.TypZadania = AutoTaskType.OpenStartHours;
                            ah.AdresEmailAdministrator = "administrator@company.example";
                            ah.TypAkceptacji = TypAkceptacji.Podstawowa;
                            tr1.Commit();


                            var ah1 = new AutoTaskPowiadomienie(ah);
                            core.AutoTaskPowiadom.AddRow(ah1);
                            ah1.Operator = AutoTaskOperator.Pracownik;
                            ah1.Krok = AutoTaskKtoki.EndAutoTask;
                            ah1.Temat = "Start hour registration to be closed - reminder";
                            ah1.Tresc = "<P>Dear Employee,</P><P>This is to remind you that you have still open Start hour registration processes to be closed:</P><P>{TableStartHours}</P><P>Please ensure that every start hour registration process is closed at the end of the same month.</P><P>Link to the portal: {LinkToEnova}</P>";
                            tr1.Commit();


                            var ah2 = new AutoTaskPowiadomienie(ah);
                            core.AutoTaskPowiadom.AddRow(ah2);
                            ah2.Operator = AutoTaskOperator.Admin;
                            ah2.Krok = AutoTaskKtoki.EndAutoTask;
                            ah2.Temat = "Notyfikacja otwartych start hours";
                            ah2.Tresc = "<P>Informacja o zadaniu automatycznym - Notyfikacja otwartych start hours {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";
                            tr1.Commit();
                        }

                    }
                    session.Save();
                }
            }
        }



        /// <summary>
        /// Edits the existing SHC task instead of creating a task. It retypes SHC, rewrites the
        /// bodies of its Admin notifications, and adds one Pracownik and one Kierownik notification
        /// for the WykonanoAutoTaskElem step.
        /// </summary>
        internal class Initializer195 : IDatabaseInitializer
        {
            public void Initialize(Login login, int version)
            {
                // Returns for versions 195 and above. For example, 194 continues and 195 returns.
                if (version >= 195)
                    return;
                using (var session = login.CreateSession())
                {
                    using (var tr1 = session.Logout(true))
                    {
                        var core = TimeTrackingCoreModule.GetInstance(session);
                        // Looks SHC up by symbol. When no SHC row exists, every step below is
                        // skipped: no retyping, no rewritten text and no new notifications.
                        var atsc = core.AutoTasks.WgSymbol["SHC"];
                        if (atsc != null)
                        {
                            // Replaces the type set on SHC when it was created, and leaves SHG
                            // untouched.
                            atsc.TypZadania = AutoTaskType.ZamykanieStartHour;
                            tr1.Commit();

                            // Every SHC notification whose Operator is Admin gets the new body.
                            // Rows with any other Operator keep their text, and only Tresc is
                            // changed, not Temat. The filter uses the Where extension from
                            // System.Linq.
                            foreach (var ap in atsc.PowiadomienieAutoTask.Where(x => x.Operator == AutoTaskOperator.Admin))
                            {
                                ap.Tresc = "<P>Informacja o zadaniu automatycznym - Zamykanie Start Hour {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";
                            }
                            tr1.Commit();


                            var ap1 = new AutoTaskPowiadomienie(atsc);
                            core.AutoTaskPowiadom.AddRow(ap1);
                            ap1.Operator = AutoTaskOperator.Pracownik;
                            // WykonanoAutoTaskElem here and in ap2 below. These are the only two
                            // rows in the file that use a Krok other than EndAutoTask.
                            ap1.Krok = AutoTaskKtoki.WykonanoAutoTaskElem;
                            ap1.Temat = "Start hour automatically closed (Automatyczne zamknięcie Rejestracji godziny rozpoczęcia pracy)";
                            // Concatenated bilingual body: an English part, then a Polish part.
                            // Each contains a contact anchor and the {OkresFt} and {AdresUrl}
                            // placeholders.
                            ap1.Tresc = "<P>Dear Employee,</P><P> In the portal 'Start hour registration' was automatically closed by the system.</P>" 
                                + "<P> If start hours were not submitted by employee, system automaticaly populated default hours." 
                                + "Please log in to the system and verify data. In any changes are required, please contact" 
                                + "<A href= 'mailto:hr.service@client.example' > hr.service@client.example</A>.</P>" 
                                + "<P> Start hour registration: {OkresFt}</P>" 
                                + "<P> Link to the system: {AdresUrl}</P> <P> Drogi Pracowniku,</P>" 
                                + " <P> W portalu proces 'Rejestracja godziny rozpoczęcia pracy' został automatycznie zamknięty przez system. </P>" 
                                + " <P> W dniach, w których nie zostały wprowadzone godziny rozpoczęcia pracy przez pracownika, system automatycznie przypisał godziny domyślne." 
                                + " Zaloguj się do systemy i zweryfikuj wprowadzone dane. W przypadku koniecznosci zmiany danych, skontaktuj się z" 
                                + " <A href = 'mailto:hr.service@client.example' > hr.service@client.example </A>.</P>" 
                                + " <P> Rejestracja godziny rozpoczęcia pracy: {OkresFt}</P>" 
                                + " <P> Link do systemu: {AdresUrl}<BR></P> ";
                            tr1.Commit();

                            var ap2 = new AutoTaskPowiadomienie(atsc);
                            core.AutoTaskPowiadom.AddRow(ap2);
                            ap2.Operator = AutoTaskOperator.Kierownik;
                            ap2.Krok = AutoTaskKtoki.WykonanoAutoTaskElem;
                            ap2.Temat = "Start hour automatically closed (Automatyczne zamknięcie Rejestracji godziny rozpoczęcia pracy)";
                            // The Kierownik body follows the same layout as ap1 and adds the
                            // {Pracownik} placeholder in both language parts.
                            ap2.Tresc = "<P>Dear Line Manager,</P><P>In the portal 'Start hour registration' was automatically closed by the system for your employee.</P>" 
                                + "<P>If start hours were not submitted by employee, system automaticaly populated default hours. " 
                                + "Please log in to the system and verify data. In any changes are required, please contact " 
                                + "<A href='mailto:hr.service@client.example'>hr.service@client.example</A>" 
                                + "</P><P>Employee: {Pracownik}<BR>Start hour registration: {OkresFt}</P><P>Link to the system: {AdresUrl}</P>" 
                                + "<P>Drogi Kierowniku,</P>" 
                                + "<P>W portalu proces 'Rejestracja godziny rozpoczęcia pracy' został automatycznie zamknięty przez system dla Twojego pracownika. </P>" 
                                + "<P>W dniach, w których nie zostały wprowadzone godziny rozpoczęcia pracy przez pracownika, " 
                                + "system automatycznie przypisał godziny domyślne. Zaloguj się do systemy i zweryfikuj wprowadzone dane. W przypadku koniecznosci zmiany danych, " 
                                + "skontaktuj się z <A href='mailto:hr.service@client.example'>hr.service@client.example</A>" 
                                + "<BR>&nbsp;<BR>"
                                + "Pracownik: {Pracownik}<BR>Rejestracja godziny rozpoczęcia pracy: {OkresFt}</P>" 
                                + "<P>Link do systemu: {AdresUrl}<BR></P>";

                            tr1.Commit();
                        }


                    }
                    session.Save();
                }
            }
        }

        /// <summary>
        /// Creates the two start-hour tasks SHG and SHC, each with one Admin notification. Both get
        /// type GenerowanieStartHour and no TypAkceptacji, and Initializer195 later retypes SHC.
        /// </summary>
        internal class Initializer190 : IDatabaseInitializer
        {
            public void Initialize(Login login, int version)
            {
                // Returns for versions 190 and above. For example, 189 continues and 190 returns.
                if (version >= 190)
                    return;
                using (var session = login.CreateSession())
                {
                    using (var tr1 = session.Logout(true))
                    {
                        var core = TimeTrackingCoreModule.GetInstance(session);


                        // SHG is checked and created on its own. Its result does not affect the
                        // SHC check that follows.
                        if (core.AutoTasks.WgSymbol["SHG"] == null)
                        {

                            var at = new AutoTask();
                            core.AutoTasks.AddRow(at);

                            at.Symbol = "SHG";
                            at.Nazwa = "Automatyczne generowanie procesów Start Hour";
                            at.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            at.Numeracja.PodczasZapisu = true;
                            at.TypZadania = AutoTaskType.GenerowanieStartHour;
                            // The administrator address set here differs from the one used by all
                            // the other tasks in this file.
                            at.AdresEmailAdministrator = "office@vendor.example";
                            tr1.Commit();

                            var ap = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap);
                            ap.Operator = AutoTaskOperator.Admin;
                            ap.Krok = AutoTaskKtoki.EndAutoTask;
                            ap.Temat = "Wygenerowano automatycznie procesy Start Hour w okresie {Miesiac}";
                            ap.Tresc = "<P>Informacja o zadaniu automatycznym - Generowanie Start Hour {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";
                            tr1.Commit();
                        }
                        // SHC is checked separately, so an existing SHG does not prevent SHC from
                        // being created, and the reverse holds too.
                        if (core.AutoTasks.WgSymbol["SHC"] == null)
                        {

                            var at = new AutoTask();
                            core.AutoTasks.AddRow(at);

                            at.Symbol = "SHC";
                            at.Nazwa = "Automatyczne zamykanie procesów Start Hour";
                            at.Numeracja.Wzor = "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
                            at.Numeracja.PodczasZapisu = true;
                            at.TypZadania = AutoTaskType.GenerowanieStartHour;
                            at.AdresEmailAdministrator = "office@vendor.example";
                            tr1.Commit();

                            var ap = new AutoTaskPowiadomienie(at);
                            core.AutoTaskPowiadom.AddRow(ap);
                            ap.Operator = AutoTaskOperator.Admin;
                            ap.Krok = AutoTaskKtoki.EndAutoTask;
                            // Subject with the {Miesiac} placeholder, like the SHG subject above.
                            ap.Temat = "Zamknięto automatycznie procesy Start Hour w okresie {Miesiac}";
                            // SHC starts with the same admin body as SHG. Initializer195 rewrites
                            // its admin templates with the closing wording.
                            ap.Tresc = "<P>Informacja o zadaniu automatycznym - Generowanie Start Hour {AutoTaskLog.Data} {AutoTaskLog.Czas}</P><P>Status: {AutoTaskLog.StatusZadania} <BR>Ilość przeprocesowanych: {AutoTaskLog.IloscProcesowanych}<BR>Ilość poprawnych: {AutoTaskLog.IloscPoprawnych}<BR>Ilość błędów: {AutoTaskLog.IloscBledow} </P>";
                            tr1.Commit();

                        }

                    }
                    // Persists SHG and SHC, or saves an unchanged session when both already exist.
                    session.Save();
                }
            }
        }

    }
}
