/*
 * Registers a database initializer that adds a configuration row when none exists.
 * GetTimeTrackingConfig reads the first row back, or null.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using Soneta.Business.Db;

[assembly: DatabaseInit(typeof(dorbenor.timetracking.Core.TimeTracCoreConf.InitializerConfig), 0)]

namespace dorbenor.timetracking.Core
{
    public class TimeTracCoreConf : TimeTrackingCoreModule.TimeTrackingCoreConfigTable
    {
        public static TimeTrackingCoreConfig GetTimeTrackingConfig(Session session)
        {
            return TimeTrackingCoreModule.GetInstance(session).TimeTracCoreConf.Cast<TimeTrackingCoreConfig>().FirstOrDefault();
        }
        internal class InitializerConfig : IDatabaseInitializer
        {
            void IDatabaseInitializer.Initialize(Login login, int version)
            {
                using (var session = login.CreateSession(false, true, "TimeTracking Core Config"))
                {
                    var config = TimeTracCoreConf.GetTimeTrackingConfig(session);

                    // Jezeli obiekt istnieje to nie dodaje nowego                   
                    if (config != null)
                    {
                        // An existing row ends the run, so repeated initialization adds no second
                        // row.
                        return;
                    }

                    using (var trans = session.Logout(true))
                    {
                        config = new TimeTrackingCoreConfig();
                        TimeTrackingCoreModule.GetInstance(session).TimeTracCoreConf.AddRow(config);
                        // Commit closes the edit transaction, and Save then persists the session's
                        // changes.
                        trans.Commit();
                    }

                    session.Save();
                }
            }
        }
    }
}
