/*
 * Module configuration row, plus a session extension that returns the first configuration row or
 * null when none has been added.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Tools;
using Soneta.Business.Db;

namespace dorbenor.timetracking.Core
{
    public class TimeTrackingCoreConfig : TimeTrackingCoreModule.TimeTrackingCoreConfigRow
    {
        public new PoziomStruktura DomyslnyKierownik
        {
            get { return base.DomyslnyKierownik; }
            set
            {
                // Picking a default manager level also sets that level's Akceptacja to true; a
                // null assignment clears the field without touching any level.
                base.DomyslnyKierownik = value;
                if (value != null)
                    base.DomyslnyKierownik.Akceptacja = true;
            }
        }
    }
    public static class SessionTimeTrackingConfigExtension
    {
        public static TimeTrackingCoreConfig TimeTrackingCoreConfig(this Session session)
        {
            return TimeTrackingCoreModule.GetInstance(session)
                .TimeTracCoreConf.Cast<TimeTrackingCoreConfig>().FirstOrDefault();
        }
    }
}
