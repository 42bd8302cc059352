/*
 * Holds e-mail notification templates tied to an AutoTask and sends them as HTML mail through
 * EnovaMail. The subject and body are formatted with PathDescriptorInfo.Format against the object
 * passed in. The two SendAdminEmail overloads split on Operator. The first sends only for Admin,
 * to the task's administrator address. The second skips Admin and sends to a given address with an
 * optional CC. Exceptions thrown by the send call are discarded, so a failed send does not reach
 * the caller.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kalendarz;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using static dorbenor.timetracking.Core.TimeTrackingCoreModule;
using System;
using dorbenor.timetracking.AutoTaskProcess;
using dorbenor.timetracking.core.AutoTaskProcess;

namespace dorbenor.timetracking.Core
{
    public class AutoTaskPowiadom : AutoTaskPowiadomienieTable
    {
    }

    public class AutoTaskPowiadomienie : AutoTaskPowiadomienieRow
    {
        public AutoTaskPowiadomienie(RowCreator creator) : base(creator)
        {

        }

        public AutoTaskPowiadomienie(AutoTask autotask) : base(autotask)
        {

        }

        /// <summary>
        /// Redeclared only to attach a 5000-character memo editor. Reads and writes go straight to
        /// the base field.
        /// </summary>
        [ControlEdit(ControlEditKind.MemoSize5000)]
        public new MemoText Tresc
        {
            get => base.Tresc;
            set => base.Tresc = value;
        }

        public void SendAdminEmail(AutoTaskProcessBase autoTaskLog)
        {
            // Only Admin-operator templates send here, the reverse of the other overload.
            if (Operator != AutoTaskOperator.Admin) return;
            EnovaMail enovaMail = new EnovaMail(this.Session);
            enovaMail.IsHtmlMail(true);
            enovaMail.AddSubject(PathDescriptorInfo.Format(this.Temat, autoTaskLog));
            enovaMail.AddBody(PathDescriptorInfo.Format((string)this.Tresc, autoTaskLog), true);
            string mailTo =  this.AutoTask.AdresEmailAdministrator;
            // An address failing TestMail adds no recipient, yet the send is still attempted.
            if (EnovaMail.TestMail(mailTo))
            {
                enovaMail.AddTo(mailTo);
            }

            try
            {
                enovaMail.SendMailAsync();
            }
            catch (Exception)
            {

            }


        }

        public void SendAdminEmail(object autoTaskLog, string mailTo, string mailCc = "")
        {
            if (autoTaskLog.GetType() == typeof(Row))
                autoTaskLog = (Row)autoTaskLog;
            if (autoTaskLog.GetType() == typeof(OpenProcesManagerBase))
                autoTaskLog = (OpenProcesManagerBase)autoTaskLog;
            // Admin-operator templates are skipped here because they go through the overload
            // taking AutoTaskProcessBase.
            if (Operator == AutoTaskOperator.Admin) return;
            EnovaMail enovaMail = new EnovaMail(this.Session);
            enovaMail.IsHtmlMail(true);
            enovaMail.AddSubject(PathDescriptorInfo.Format(this.Temat, autoTaskLog));
            enovaMail.AddBody(PathDescriptorInfo.Format((string)this.Tresc, autoTaskLog), true);
            if (EnovaMail.TestMail(mailTo))
            {
                enovaMail.AddTo(mailTo);
            }
            // With the default empty mailCc, no CC is added.
            if (EnovaMail.TestMail(mailCc) && mailCc != "")
            {
                enovaMail.AddToCC(mailCc);
            }

            try
            {
                enovaMail.SendMailAsync();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shown only when the owning task's symbol equals this fixed value.
        /// </summary>
        public bool IsVisibilityMailDotyczy => this.AutoTask.Symbol == "NKU";

        public bool IsVisibilityProcesAnulowania => this.AutoTask.Symbol == "CVL";
    }
}
