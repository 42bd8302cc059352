// Stand-in for the host program (Soneta.Kadry): employees, divisions, employment history and
// the HR settings the add-on reads.
using System.Globalization;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Kadry.Config;
using Soneta.Kalend;

namespace Soneta.Kadry
{
    public class Pracownik : HostRow, ITaskUser
    {
        static Pracownik()
        {
            HostTables.Register<Pracownicy, Pracownik>("Pracownicy", ("WgKodu", p => new object[] { p.Kod }));
        }

        public string Kod { get; set; } = "";
        public string Imię { get; set; } = "";
        public string Nazwisko { get; set; } = "";
        public string EMAIL { get; set; } = "";
        public string ImięNazwisko => (Imię + " " + Nazwisko).Trim();
        public string NazwiskoImię => (Nazwisko + " " + Imię).Trim();

        /// <summary>The employee's current employment record.</summary>
        public PracHistoria Last => new PracHistoria(this);

        /// <summary>The work calendar of the current employment.</summary>
        public Soneta.Kalend.Kalendarz Kalendarz { get; set; }

        // The employee's web account, read and written through PracownikWebUserInfoWorker.
        internal Operator WebOperator { get; set; }
        internal bool WebLicencja { get; set; }
        internal CultureInfo WebCulture { get; set; }

        public override string ToString() => NazwiskoImię;
    }

    public class Pracownicy : HostTable<Pracownik>
    {
        public HostKey<Pracownik> WgKodu => KeyOf("WgKodu");
    }

    public class PracHistoria : ISessionable
    {
        internal PracHistoria(Pracownik pracownik)
        {
            Pracownik = pracownik;
            Etat = new EtatInfo(pracownik);
        }

        public Pracownik Pracownik { get; }
        public Session Session => Pracownik.Session;
        public EtatInfo Etat { get; }

        public class EtatInfo
        {
            private readonly Pracownik pracownik;

            internal EtatInfo(Pracownik pracownik) { this.pracownik = pracownik; }

            public Soneta.Kalend.Kalendarz Kalendarz => pracownik.Kalendarz;
        }
    }

    public class Wydzial : HostRow
    {
        static Wydzial()
        {
            HostTables.Register<Wydzialy, Wydzial>("Wydzialy", ("WgKodu", w => new object[] { w.Kod }));
        }

        public string Kod { get; set; } = "";
        public string Nazwa { get; set; } = "";

        public override string ToString() => Nazwa;
    }

    public class Wydzialy : HostTable<Wydzial>
    {
        public HostKey<Wydzial> WgKodu => KeyOf("WgKodu");
    }

    public class Umowa : HostRow
    {
        static Umowa() { HostTables.Register<Umowy, Umowa>("Umowy"); }
    }

    public class Umowy : HostTable<Umowa> { }

    public class DefinicjaStanowiska : HostRow
    {
        static DefinicjaStanowiska() { HostTables.Register<DefinicjeStanowisk, DefinicjaStanowiska>("DefinicjeStanowisk"); }

        public string Nazwa { get; set; } = "";
    }

    public class DefinicjeStanowisk : HostTable<DefinicjaStanowiska> { }

    public class KadryModule : HostModule
    {
        private static readonly ModuleInfo info = new ModuleInfo(s => new KadryModule(s));

        private KadryModule(Session session) : base(session) { }

        public static KadryModule GetInstance(ISessionable session) => (KadryModule)session?.Session?.Modules[info];

        public Pracownicy Pracownicy => Table<Pracownicy, Pracownik>();
        public Wydzialy Wydzialy => Table<Wydzialy, Wydzial>();

        /// <summary>The HR settings of the database.</summary>
        public KadryConfig Config => Session.Login.Database.Settings<KadryConfig>();
    }

    public static class KadryExtensions
    {
        public static KadryModule GetKadry(this Session session) => KadryModule.GetInstance(session);
    }
}

namespace Soneta.Kadry.Config
{
    public enum Interpretacja { DniKalendarzowe, DniRobocze }

    public class KadryConfig
    {
        public KadryNETConfig KadryNET { get; } = new KadryNETConfig();
    }

    public class KadryNETConfig
    {
        public CzasPracyConfig CzasPracy { get; } = new CzasPracyConfig();
    }

    public class CzasPracyConfig
    {
        public EdycjaCzasuPracyConfig EdycjaCzasuPracy { get; } = new EdycjaCzasuPracyConfig();
    }

    /// <summary>How far back working time may still be edited.</summary>
    public class EdycjaCzasuPracyConfig
    {
        public int LiczbaDni { get; set; }
        public Interpretacja Interpretacja { get; set; }
    }
}
