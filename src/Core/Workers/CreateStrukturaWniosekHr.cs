/*
 * Rebuilds the HR-manager structure rows from the default manager rows, as a worker action on the
 * StrukturyWniosek table. In one editable transaction it deletes all existing HR-manager rows,
 * adds one per default manager row with the same employee and manager, and then commits. With the
 * HR structure setting off, nothing is changed.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using System.Linq;

using static dorbenor.timetracking.Core.SessionTimeTrackingConfigExtension;
using static dorbenor.timetracking.Core.StaticsTimeTrackingCoreModule;

[assembly: Soneta.Business.Db.Worker(typeof(dorbenor.timetracking.core.Workers.CreateStrukturaWniosekHr), typeof(StrukturyWniosek))]


namespace dorbenor.timetracking.core.Workers
{
    class CreateStrukturaWniosekHr
    {
        [Context]
        public Session Session { get; set; }

        [Action("Stwórz struktura na podstawie domyslnego kierownika", Mode = ActionMode.Preview)]
        public void StorzStruktureHr()
        {
            using (var transaction = Session.Logout(true))
            {
                var timeTrackingModule = Session.GetTimeTrackingCore();
                // Returning here, before Commit, leaves the transaction uncommitted.
                if (!Session.TimeTrackingCoreConfig().StrukturaHr)
                {
                    return;
                }

                // ToList snapshots the rows so that deleting them does not disturb the iteration.
                // Deleting first keeps the newly added rows out of the sweep.
                foreach (var item in timeTrackingModule.StrukturyWniosek.WgTypStruktury[TypStruktury.KierownikHr].ToList())
                {
                    item.Delete();
                }

                foreach (var item in timeTrackingModule.StrukturyWniosek.WgTypStruktury[TypStruktury.Kierownik]
                    .Where(x => x.Domyslny))
                {
                    var row = new StrukturaWniosekKierownikHr(item.Pracownik) { Kierownik = item.Kierownik };
                    timeTrackingModule.StrukturyWniosek.AddRow(row);
                }

                transaction.Commit();
            }
        }
    }
}
