/*
 * Records one run of an AutoTask as a numbered document whose definition is that task. When the
 * record is added, it stamps the current date and time, recalculates its number while still new,
 * copies the task's symbol, and starts as correct with an empty log.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kalendarz;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using static dorbenor.timetracking.Core.TimeTrackingCoreModule;

namespace dorbenor.timetracking.Core
{
    public class AutoTaskLog : AutoTaskLogRow, IDokument
    {
        public AutoTaskLog(RowCreator creator) : base(creator)
        {

        }

        public AutoTaskLog(AutoTask autotask) : base(autotask)
        {

        }

        public IDefinicjaDokumentu Definicja => this.AutoTask;

        public string DokumentNumerPelny => Numer.NumerPelny;


        /// <summary>
        /// Renumbering is limited to new rows, so a saved log keeps its number. The definition is
        /// passed by property name.
        /// </summary>
        private void RecalcNumber()
        {
            if (base.State == RowState.New)
                NumerWniosku.PrzeliczSymbol(this, nameof(Definicja));
        }

        /// <summary>
        /// Stamps the run's date and time and starts every run as correct with an empty log.
        /// </summary>
        protected override void OnAdded()
        {
            this.Data = (Date)Date.Now;
            this.Czas = Time.Now;
            this.RecalcNumber();
            this.Symbol = this.AutoTask.Symbol;
            this.StatusZadania = AutoTaskStatus.Poprawne;
            this.Log = "";
            // The base handler runs last, after every field above is set.
            base.OnAdded();
        }


    }
}
