using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Business.Db;

namespace TimeTracking.Tests
{
    /// <summary>A database set up as the host does it for the add-on.</summary>
    internal static class TestDb
    {
        public static Login Create(int version = 0)
        {
            var login = new Login(new Database(version));
            Host.InitializeDatabase(login, typeof(TimeTrackingCoreModule).Assembly);
            return login;
        }
    }
}
