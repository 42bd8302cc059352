/*
 * Notification settings for request workflows, with one row per definition, workflow step and
 * recipient kind. CheckOdbiorca finds the row for a request and decides whether that recipient can
 * be notified. It returns false when a usable e-mail exists, and true to skip: a missing or
 * blocked row, a bad address, or an acceptance that is already done. Addresses come from the
 * request's people, the row's EmailHr or the module configuration, and SprawdzPoziom consults the
 * approval structure for the extra manager. OnCommitting refuses rows for step Brak.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Workflow;
using Soneta.Business.App;
using Soneta.Core;
using Soneta.Web.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Core
{
    public class PowiadomienieWniosek : TimeTrackingCoreModule.PowiadomienieWniosekRow, ICommittable
    {
        public PowiadomienieWniosek(RowCreator creator) : base(creator)
        {
        }

        public PowiadomienieWniosek(DefWniosku definicja) : base(definicja)
        {
        }

        /// <summary>
        /// The rich-edit attribute makes the body editable as formatted text; the value is stored
        /// as given.
        /// </summary>
        [ControlEdit(ControlEditKind.RichEditBasicControl)]
        public new MemoText Tresc
        {
            get => base.Tresc;
            set => base.Tresc = value;
        }

        /// <summary>
        /// Shown only for the Rola recipient, the one case that reads EmailHr.
        /// </summary>
        public bool IsVisibilityEmailHr => (Operator == OperatorWorkflow.Rola);

        protected static PowiadomienieWniosek GetPowiadomienie(Interface.IWniosekBase wniosek, KrokiWorkflow krok, OperatorWorkflow odbiorca)
        {
            // Returns null when no row matches the definition, step and recipient.
            return  TimeTrackingCoreModule.GetInstance(wniosek.Session).PowiadomWnioski.WgPracownikDefinicja[wniosek.Definicja, krok, odbiorca];
        }

        protected static bool CheckOdbiorca(KrokiWorkflow krok, OperatorWorkflow odbiorca, Interface.IWniosekBase wniosek)
        {
            var powiadomienie = GetPowiadomienie(wniosek, krok, odbiorca);

            // Without a configured row, or with a blocked one, the recipient is skipped.
            if (powiadomienie == null)
                return true;

            if (powiadomienie.Zablokowana)
                return true;

            switch (odbiorca)
            {
                // Only requests carrying an employee with a valid address are notified; other
                // request kinds always get true.
                case OperatorWorkflow.Pracownik:
                    if (wniosek is Interface.IWniosekPracownik wniosekPracownik)
                    {
                        if (wniosekPracownik.Pracownik != null && EnovaMail.TestMail(wniosekPracownik.Pracownik.EMAIL))
                            return false;
                    }

                    return true;
                // A request that is not IWniosekKierownik breaks out to the manager-task check
                // after the switch.
                case OperatorWorkflow.Kierownik:

                    if (wniosek is Interface.IWniosekKierownik wniosekKierownik)
                    {
                        if (wniosekKierownik.Kierownik != null && EnovaMail.TestMail(wniosekKierownik.Kierownik.EMAIL))
                            return false;

                        return true;
                    }
                    break;

                case OperatorWorkflow.DodatkowyKierownik:

                    if (wniosek is Interface.IWniosekPracownik wp)
                    {
                        if (wp is Interface.IWniosekDodatkowyKierownik wniosekDodatkowyKierownik)
                        {
                            // The extra manager needs a valid address and must be the employee's
                            // manager at level 3 in the configured structure. Failing either
                            // check, or a request that lacks either interface, gives true.
                            if (wniosekDodatkowyKierownik.KierownikPodwojnaAkceptacja == null ||
                                !EnovaMail.TestMail(wniosekDodatkowyKierownik.KierownikPodwojnaAkceptacja.EMAIL))
                                return true;

                            if (SprawdzPoziom(wp.Pracownik, wniosekDodatkowyKierownik.KierownikPodwojnaAkceptacja, 3))
                                return false;
                        }                            
                    }

                    return true;

                case OperatorWorkflow.Wnioskujacy:

                    if (wniosek is Model.IWniosekHr hr)
                    {
                        if (hr.Wnioskujacy == null || !EnovaMail.TestMail(hr.Wnioskujacy.EMAIL))
                            return true;

                        // The requester is notified when the request's manager differs from the
                        // requester's own manager, or on any rejection; otherwise the result is
                        // true.
                        if (hr.Kierownik != hr.GetKierownik(hr.Wnioskujacy) || krok == KrokiWorkflow.Odrzucenie)
                            return false;

                    }

                    return true;

                case OperatorWorkflow.Rola:

                    // Uses the address entered on this notification row.
                    if (EnovaMail.TestMail(powiadomienie.EmailHr))
                        return false;
                    return true;
                case OperatorWorkflow.DzialKsiegowosci:

                    // Skipped when already accepted; each task with a missing, empty or invalid
                    // e-mail marks one failure, and only when there are fewer failures than tasks
                    // does it send.
                    if (wniosek is Interface.IWniosekAkceptacjaDzialy dks)
                    {
                        if (dks.ZaakceptowanoDzialKsiegowosci)
                            return true;

                        // Each task counts at most one failure, since a null task fails the later
                        // non-null checks. Example: three tasks, one null and one with a bad
                        // address, give two failures; that is fewer than three, so the result is
                        // false and the notice is sent. Three failures, or an empty task list,
                        // give true.
                        var result = new List<bool>();
                        foreach (var dzialKsiegowosci in dks.GetTaskDzialKsiegowosci())
                        {
                            if(dzialKsiegowosci == null)
                            {
                                result.Add(false);
                            }
                            if(dzialKsiegowosci != null && dzialKsiegowosci.EMAIL == "")
                            {
                                result.Add(false);
                            }
                            else if (dzialKsiegowosci != null && !EnovaMail.TestMail(dzialKsiegowosci.EMAIL))
                            {
                                result.Add(false);
                            }
                        }

                        if (result.Count < dks.GetTaskDzialKsiegowosci().Count)
                            return false;
                    }
                    return true;

                case OperatorWorkflow.DzialIt:

                    if (wniosek is Interface.IWniosekAkceptacjaDzialy dit)
                    {
                        if (dit.ZaakceptowanoDzialIT)
                            return true;

                        // Same counting rule as the accounting case, applied to IT tasks and the
                        // IT acceptance flag.
                        var result = new List<bool>();
                        foreach (var dzialIT in dit.GetTaskDzialIT())
                        {
                            if (dzialIT == null)
                            {
                                result.Add(false);
                            }
                            if (dzialIT != null && dzialIT.EMAIL == "")
                            {
                                result.Add(false);
                            }
                            else if (dzialIT != null && !EnovaMail.TestMail(dzialIT.EMAIL))
                            {
                                result.Add(false);
                            }
                        }

                        if (result.Count < dit.GetTaskDzialIT().Count)
                            return false;
                    }
                    return true;

                case OperatorWorkflow.DzialMagazynu:

                    if (wniosek is Interface.IWniosekAkceptacjaDzialy dmagazynu)
                    {
                        if (dmagazynu.ZaakceptowanoDzialMagazynu)
                            return true;

                        // Same counting rule again, for warehouse tasks and the warehouse
                        // acceptance flag.
                        var result = new List<bool>();
                        foreach (var dzialMagazynu in dmagazynu.GetTaskDzialMagazynu())
                        {
                            if (dzialMagazynu == null)
                            {
                                result.Add(false);
                            }
                            if (dzialMagazynu != null && dzialMagazynu.EMAIL == "")
                            {
                                result.Add(false);
                            }
                            else if (dzialMagazynu != null && !EnovaMail.TestMail(dzialMagazynu.EMAIL))
                            {
                                result.Add(false);
                            }
                        }

                        if (result.Count < dmagazynu.GetTaskDzialMagazynu().Count)
                            return false;
                    }
                    return true;

                case OperatorWorkflow.PracownikHR:

                    // HR is reached at the HR address set in the module's configuration.
                    if (EnovaMail.TestMail(wniosek.Session.TimeTrackingCoreConfig().HREmail))
                        return false;
                    return true;

                default:
                    // A recipient kind not listed above throws, so each new kind needs its own
                    // case.
                    throw new ArgumentOutOfRangeException(nameof(odbiorca), odbiorca, null);
            }

            // Reached only from the Kierownik case when the request is not IWniosekKierownik.
            // Requests with department acceptance use the same counting rule on manager tasks; all
            // others get true.
            if (wniosek is Interface.IWniosekAkceptacjaDzialy wniosekAkceptacja)
            {
                if (wniosekAkceptacja.ZaakceptowanoKierownik)
                    return true;

                var result = new List<bool>();
                foreach (var kierownik in wniosekAkceptacja.GetTaskKierownik())
                {
                    if (kierownik == null)
                    {
                        result.Add(false);
                    }
                    if (kierownik != null && kierownik.EMAIL == "")
                    {
                        result.Add(false);
                    }
                    else if (kierownik != null && !EnovaMail.TestMail(kierownik.EMAIL))
                    {
                        result.Add(false);
                    }
                }

                if (result.Count < wniosekAkceptacja.GetTaskKierownik().Count)
                    return false;
            }
            return true;

        }

        protected static bool CanCreate(WFWorkflow workflow, Task task, KrokiWorkflow krok, OperatorWorkflow odbiorca)
        {
            return false;
        }

        /// <summary>
        /// True only when the employee's structure entries of the configured type include one with
        /// sprawdzany as manager, and that entry's level number equals poziomWymagany.
        /// </summary>
        internal static bool SprawdzPoziom(Pracownik pracownik, Pracownik sprawdzany, int poziomWymagany)
        {
            // FirstOrDefault takes the first matching entry, so only that entry's level is
            // compared.
            var result = TimeTrackingCoreModule.GetInstance(pracownik.Session).StrukturyWniosek.WgPracownikTyp[pracownik, pracownik.Session.TimeTrackingCoreConfig().TypStruktury.ToTypStruktury()].ToList()
                .FirstOrDefault(x => x.Kierownik == sprawdzany);
            // No matching entry, or an entry without a level, gives false.
            return result != null && result.Poziom?.Poziom == poziomWymagany;
        }

        protected static void CreateContent(WFWorkflow workflow, KrokiWorkflow krok, OperatorWorkflow odbiorca, ref SysNotificationContentHandleEventArgs args, Task task = null)
        {
        }

        public object OnCommitted(Context cx)
        {
            return null;
        }

        public object OnCommitting(Context cx)
        {
            // Step Brak is refused at commit, so saved rows cannot use it.
            if (Krok == KrokiWorkflow.Brak)
                throw new Exception("Nie można zapisać powiadomienia dla kroku Brak");

            return null;
        }
    }
}
