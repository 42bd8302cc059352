// Stand-in for the calendar-extension module (dorbenor.kalendext), another module the add-on
// imports: extension rows holding the KWKO flags per host calendar, found by the calendar.
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Kalend;

namespace dorbenor.kalendext.Model
{
    public class KalendarzExt : HostRow
    {
        static KalendarzExt() { HostTables.Register<KalendarzeExt, KalendarzExt>("KalendarzeExt", ("WgHost", k => new object[] { k.Host })); }

        public KalendarzBase Host { get; set; }
        public bool KWKO { get; set; }
        public bool KWKOSpecial { get; set; }
    }

    public class KalendarzeExt : HostTable<KalendarzExt>
    {
        public HostKey<KalendarzExt> WgHost => KeyOf("WgHost");
    }

    public class KalendExtModule : HostModule
    {
        private static readonly ModuleInfo info = new ModuleInfo(s => new KalendExtModule(s));

        private KalendExtModule(Session session) : base(session) { }

        public static KalendExtModule GetInstance(ISessionable session) => (KalendExtModule)session?.Session?.Modules[info];

        public KalendarzeExt KalendarzeExt => Table<KalendarzeExt, KalendarzExt>();
    }

    public static class StaticsKalendExtModule
    {
        public static KalendExtModule GetKalendExt(ISessionable session) => KalendExtModule.GetInstance(session);
    }
}
