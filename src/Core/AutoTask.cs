/*
 * Describes a kind of automated task and serves as the document definition for task entries. It
 * reports a fixed normal document type, names AutoTask itself as the document type, and supplies a
 * default numbering pattern that new rows take when added. Two flags derived from TypZadania tell
 * which settings apply to the selected task type.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kalendarz;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using static dorbenor.timetracking.Core.TimeTrackingCoreModule;
using System;

namespace dorbenor.timetracking.Core
{
    public class AutoTask : AutoTaskRow, IDefinicjaDokumentu
    {
        public Soneta.Core.TypDokumentu Typ
        {
            get
            {
                return Soneta.Core.TypDokumentu.Normalny;
            }
        }

        public Type TypDokumentu
        {
            get
            {
                return typeof(dorbenor.timetracking.Core.AutoTask);
            }
        }

        public string DomyślnaNumeracja
        {
            get
            {
                // The number is built from the definition's symbol, a four-digit year and a
                // two-digit month of the date.
                return "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
            }
        }

        public MemoText WidoczneCechy
        {
            get
            {
                return string.Empty;
            }
        }

        protected override void OnAdded()
        {
            // Only new rows get the default pattern. A row in any other state keeps its stored
            // Numeracja.Wzor.
            if (base.State == RowState.New)
            {
                this.Numeracja.Wzor = this.DomyślnaNumeracja;
            }

        }

        public override string ToString() => Symbol + " - " + Nazwa;

        /// <summary>
        /// True for five task types. Only the two sick-leave types also turn on
        /// IsVisibilityDefZwolnieniChorobowe.
        /// </summary>
        public bool IsVisibilityAdresHr =>
            TypZadania == AutoTaskType.ZamykanieProcesses ||
            TypZadania == AutoTaskType.OpenProcesessHr ||
            TypZadania == AutoTaskType.SickLeaveFirstNotification ||
            TypZadania == AutoTaskType.SickLeaveSecendNotification ||
            TypZadania == AutoTaskType.NotyfikacjaBadanLekarskich;

        /// <summary>
        /// A strict subset of IsVisibilityAdresHr: only the two sick-leave notification types.
        /// </summary>
        public bool IsVisibilityDefZwolnieniChorobowe =>
            TypZadania == AutoTaskType.SickLeaveFirstNotification ||
            TypZadania == AutoTaskType.SickLeaveSecendNotification;
    }
}
