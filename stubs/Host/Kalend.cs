// Stand-in for the host program (Soneta.Kalend, Soneta.CRM, Soneta.Ksiega, Soneta.HR): calendars,
// absence definitions, e-mail templates and the modules the add-on only names.
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;

namespace Soneta.Kalend
{
    public enum TypKalendarza { Pracy, KsiegowyHandlowy }

    public class KalendarzBase : HostRow
    {
        static KalendarzBase()
        {
            HostTables.Register<Kalendarze, KalendarzBase>("Kalendarze", ("WgNazwy", k => new object[] { k.Nazwa }));
        }

        public string Nazwa { get; set; } = "";
        public TypKalendarza Typ { get; set; }

        public override string ToString() => Nazwa;
    }

    public class Kalendarz : KalendarzBase { }

    public class Kalendarze : HostTable<KalendarzBase>
    {
        public HostKey<KalendarzBase> WgNazwy => KeyOf("WgNazwy");
    }

    public class DefinicjaNieobecnosci : HostRow
    {
        static DefinicjaNieobecnosci()
        {
            HostTables.Register<DefinicjeNieobecnosci, DefinicjaNieobecnosci>("DefinicjeNieobecnosci", ("WgNazwy", d => new object[] { d.Nazwa }));
        }

        public string Nazwa { get; set; } = "";
    }

    public class DefinicjeNieobecnosci : HostTable<DefinicjaNieobecnosci>
    {
        public HostKey<DefinicjaNieobecnosci> WgNazwy => KeyOf("WgNazwy");
    }

    public class KalendModule : HostModule
    {
        private static readonly ModuleInfo info = new ModuleInfo(s => new KalendModule(s));

        private KalendModule(Session session) : base(session) { }

        public static KalendModule GetInstance(ISessionable session) => (KalendModule)session?.Session?.Modules[info];

        public Kalendarze Kalendarze => Table<Kalendarze, KalendarzBase>();
        public DefinicjeNieobecnosci DefinicjeNieobecnosci => Table<DefinicjeNieobecnosci, DefinicjaNieobecnosci>();
    }

    public static class KalendExtensions
    {
        public static KalendModule GetKalend(this Session session) => KalendModule.GetInstance(session);
    }
}

namespace Soneta.CRM
{
    public class SzablonEmail : HostRow
    {
        static SzablonEmail() { HostTables.Register<SzablonyEmail, SzablonEmail>("SzablonyEmail"); }

        public string Nazwa { get; set; } = "";
    }

    public class SzablonyEmail : HostTable<SzablonEmail> { }

    public class CRMModule : HostModule
    {
        private static readonly ModuleInfo info = new ModuleInfo(s => new CRMModule(s));

        private CRMModule(Session session) : base(session) { }

        public static CRMModule GetInstance(ISessionable session) => (CRMModule)session?.Session?.Modules[info];

        public SzablonyEmail SzablonyEmail => Table<SzablonyEmail, SzablonEmail>();
    }
}

namespace Soneta.Ksiega
{
    public class KsiegaModule : Module
    {
        private static readonly ModuleInfo info = new ModuleInfo(s => new KsiegaModule(s));

        private KsiegaModule(Session session) : base(session) { }

        public static KsiegaModule GetInstance(ISessionable session) => (KsiegaModule)session?.Session?.Modules[info];
    }
}

namespace Soneta.HR
{
    public class HRModule : Module
    {
        private static readonly ModuleInfo info = new ModuleInfo(s => new HRModule(s));

        private HRModule(Session session) : base(session) { }

        public static HRModule GetInstance(ISessionable session) => (HRModule)session?.Session?.Modules[info];
    }
}
