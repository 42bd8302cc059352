namespace dorbenor.timetracking.Core
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Soneta.Business;
    using Soneta.Business.App;
    using Soneta.Core;
    using Soneta.CRM;
    using Soneta.Kadry;
    using Soneta.Kalend;
    using Soneta.Ksiega;
    using Soneta.Workflow;
    using HR = Soneta.HR.HRModule;

    /// <seealso cref="Soneta.Business.Module" />
    [GeneratedCode("Soneta.CodeGenerators", "4")]
    public partial class TimeTrackingCoreModule : Module
    {
        private static ModuleInfo moduleInfo;

        private KadryModule moduleKadry;

        private KalendModule moduleKalend;

        private CoreModule moduleCore;

        private CRMModule moduleCRM;

        private WorkflowModule moduleWorkflow;

        private HR moduleHR;

        private KsiegaModule moduleKsiega;

        public static TimeTrackingCoreModule GetInstance(ISessionable session)
        {
            return (TimeTrackingCoreModule)session?.Session?.Modules[moduleInfo];
        }

        private TimeTrackingCoreModule(Soneta.Business.Session session)
            : base(session)
        {
        }

        [Browsable(false)]
        public KadryModule Kadry
        {
            get
            {
                return this.moduleKadry ?? (this.moduleKadry = KadryModule.GetInstance(this.Session));
            }
        }

        [Browsable(false)]
        public KalendModule Kalend
        {
            get
            {
                return this.moduleKalend ?? (this.moduleKalend = KalendModule.GetInstance(this.Session));
            }
        }

        [Browsable(false)]
        public CoreModule Core
        {
            get
            {
                return this.moduleCore ?? (this.moduleCore = CoreModule.GetInstance(this.Session));
            }
        }

        [Browsable(false)]
        public CRMModule CRM
        {
            get
            {
                return this.moduleCRM ?? (this.moduleCRM = CRMModule.GetInstance(this.Session));
            }
        }

        [Browsable(false)]
        public WorkflowModule Workflow
        {
            get
            {
                return this.moduleWorkflow ?? (this.moduleWorkflow = WorkflowModule.GetInstance(this.Session));
            }
        }

        [Browsable(false)]
        public HR HR
        {
            get
            {
                return this.moduleHR ?? (this.moduleHR = HR.GetInstance(this.Session));
            }
        }

        [Browsable(false)]
        public KsiegaModule Ksiega
        {
            get
            {
                return this.moduleKsiega ?? (this.moduleKsiega = KsiegaModule.GetInstance(this.Session));
            }
        }

        public DefWnioski DefWnioski
        {
            get
            {
                return (DefWnioski)this.Session.Tables[DefWnioskiTableInfo];
            }
        }

        public static readonly TableInfo DefWnioskiTableInfo;

        private static KeyInfo keyInfoDefWnioskuKreatorWfWrokflow;

        private static KeyInfo keyInfoDefWnioskuSzablonKierownik;

        private static KeyInfo keyInfoDefWnioskuSzablonPracownik;

        private static KeyInfo keyInfoDefWnioskuWgSymbol;

        private static KeyInfo keyInfoDefWnioskuWgDefWfWorkflow;

        public DefObiegowElems DefObiegowElems
        {
            get
            {
                return (DefObiegowElems)this.Session.Tables[DefObiegowElemsTableInfo];
            }
        }

        public static readonly TableInfo DefObiegowElemsTableInfo;

        private static KeyInfo keyInfoDefObiegowkaElemDefWniosku;

        public DefWnioskiKal DefWnioskiKal
        {
            get
            {
                return (DefWnioskiKal)this.Session.Tables[DefWnioskiKalTableInfo];
            }
        }

        public static readonly TableInfo DefWnioskiKalTableInfo;

        private static KeyInfo keyInfoDefWnioskuKalendarzKalendarz;

        private static KeyInfo keyInfoDefWnioskuKalendarzDefWniosku;

        public DefPrzyczyn DefPrzyczyn
        {
            get
            {
                return (DefPrzyczyn)this.Session.Tables[DefPrzyczynTableInfo];
            }
        }

        public static readonly TableInfo DefPrzyczynTableInfo;

        private static KeyInfo keyInfoDefPrzyczynyDefinicja;

        public DefPracyZdalnej DefPracyZdalnej
        {
            get
            {
                return (DefPracyZdalnej)this.Session.Tables[DefPracyZdalnejTableInfo];
            }
        }

        public static readonly TableInfo DefPracyZdalnejTableInfo;

        private static KeyInfo keyInfoDefPracaZdalnaDefWniosku;

        public PowiadomWnioski PowiadomWnioski
        {
            get
            {
                return (PowiadomWnioski)this.Session.Tables[PowiadomWnioskiTableInfo];
            }
        }

        public static readonly TableInfo PowiadomWnioskiTableInfo;

        private static KeyInfo keyInfoPowiadomienieWniosekDefinicja;

        private static KeyInfo keyInfoPowiadomienieWniosekWgPracownikDefinicja;

        public StrukturyWniosek StrukturyWniosek
        {
            get
            {
                return (StrukturyWniosek)this.Session.Tables[StrukturyWniosekTableInfo];
            }
        }

        public static readonly TableInfo StrukturyWniosekTableInfo;

        private static KeyInfo keyInfoStrukturaWniosekPracownik;

        private static KeyInfo keyInfoStrukturaWniosekKierownik;

        private static KeyInfo keyInfoStrukturaWniosekPoziom;

        private static KeyInfo keyInfoStrukturaWniosekDzial;

        private static KeyInfo keyInfoStrukturaWniosekWgKierownikTyp;

        private static KeyInfo keyInfoStrukturaWniosekWgPracownikTyp;

        private static KeyInfo keyInfoStrukturaWniosekWgPracownikKierownikPoziom;

        private static KeyInfo keyInfoStrukturaWniosekWgPracownikDzial;

        private static KeyInfo keyInfoStrukturaWniosekWgPoziomTyp;

        private static KeyInfo keyInfoStrukturaWniosekWgTypStruktury;

        public PoziomStruktury PoziomStruktury
        {
            get
            {
                return (PoziomStruktury)this.Session.Tables[PoziomStrukturyTableInfo];
            }
        }

        public static readonly TableInfo PoziomStrukturyTableInfo;

        private static KeyInfo keyInfoPoziomStrukturaWgNazwa;

        public Dzialy Dzialy
        {
            get
            {
                return (Dzialy)this.Session.Tables[DzialyTableInfo];
            }
        }

        public static readonly TableInfo DzialyTableInfo;

        private static KeyInfo keyInfoDzialWgNazwa;

        public DzialPracownicy DzialPracownicy
        {
            get
            {
                return (DzialPracownicy)this.Session.Tables[DzialPracownicyTableInfo];
            }
        }

        public static readonly TableInfo DzialPracownicyTableInfo;

        private static KeyInfo keyInfoDzialPracownikDzial;

        private static KeyInfo keyInfoDzialPracownikPracownik;

        private static KeyInfo keyInfoDzialPracownikWgDzialPracownik;

        public PracownikZaklady PracownikZaklady
        {
            get
            {
                return (PracownikZaklady)this.Session.Tables[PracownikZakladyTableInfo];
            }
        }

        public static readonly TableInfo PracownikZakladyTableInfo;

        private static KeyInfo keyInfoDzialPracownikZakladDzialPracownik;

        private static KeyInfo keyInfoDzialPracownikZakladWgZaklad;

        public DzialyWydzialu DzialyWydzialu
        {
            get
            {
                return (DzialyWydzialu)this.Session.Tables[DzialyWydzialuTableInfo];
            }
        }

        public static readonly TableInfo DzialyWydzialuTableInfo;

        private static KeyInfo keyInfoDzialWydzialuWydzial;

        private static KeyInfo keyInfoDzialWydzialuDzial;

        private static KeyInfo keyInfoDzialWydzialuPracownikHR;

        private static KeyInfo keyInfoDzialWydzialuWgWydzialDzial;

        public PracownicyExt PracownicyExt
        {
            get
            {
                return (PracownicyExt)this.Session.Tables[PracownicyExtTableInfo];
            }
        }

        public static readonly TableInfo PracownicyExtTableInfo;

        private static KeyInfo keyInfoPracownikExtHost;

        private static KeyInfo keyInfoPracownikExtDzial;

        private static KeyInfo keyInfoPracownikExtHRBP;

        public TimeTracCoreConf TimeTracCoreConf
        {
            get
            {
                return (TimeTracCoreConf)this.Session.Tables[TimeTracCoreConfTableInfo];
            }
        }

        public static readonly TableInfo TimeTracCoreConfTableInfo;

        private static KeyInfo keyInfoTimeTrackingCoreConfigDomyslnyKierownik;

        private static KeyInfo keyInfoTimeTrackingCoreConfigDomyslnyZastepca;

        public KonfiguracjeUI KonfiguracjeUI
        {
            get
            {
                return (KonfiguracjeUI)this.Session.Tables[KonfiguracjeUITableInfo];
            }
        }

        public static readonly TableInfo KonfiguracjeUITableInfo;

        private static KeyInfo keyInfoKonfiguracjaUIDefWniosku;

        private static KeyInfo keyInfoKonfiguracjaUIWgNazwa;

        private static KeyInfo keyInfoKonfiguracjaUIWgDefWnioskuNazwa;

        public ZmianyIWnioski ZmianyIWnioski
        {
            get
            {
                return (ZmianyIWnioski)this.Session.Tables[ZmianyIWnioskiTableInfo];
            }
        }

        public static readonly TableInfo ZmianyIWnioskiTableInfo;

        private static KeyInfo keyInfoZmianyIWniosekWniosek;

        private static KeyInfo keyInfoZmianyIWniosekZmieniajacy;

        public AutoTasks AutoTasks
        {
            get
            {
                return (AutoTasks)this.Session.Tables[AutoTasksTableInfo];
            }
        }

        public static readonly TableInfo AutoTasksTableInfo;

        private static KeyInfo keyInfoAutoTaskDefZwolnieniChorobowe;

        private static KeyInfo keyInfoAutoTaskWgSymbol;

        public AutoTasksLog AutoTasksLog
        {
            get
            {
                return (AutoTasksLog)this.Session.Tables[AutoTasksLogTableInfo];
            }
        }

        public static readonly TableInfo AutoTasksLogTableInfo;

        private static KeyInfo keyInfoAutoTaskLogAutoTask;

        private static KeyInfo keyInfoAutoTaskLogWgNumer;

        private static KeyInfo keyInfoAutoTaskLogNumerWgSymboluDokumentu;

        private static KeyInfo keyInfoAutoTaskLogNumerWgNumeruDokumentu;

        public AutoTaskPowiadom AutoTaskPowiadom
        {
            get
            {
                return (AutoTaskPowiadom)this.Session.Tables[AutoTaskPowiadomTableInfo];
            }
        }

        public static readonly TableInfo AutoTaskPowiadomTableInfo;

        private static KeyInfo keyInfoAutoTaskPowiadomienieAutoTask;

        private static KeyInfo keyInfoAutoTaskPowiadomieniePoziom;

        private static KeyInfo keyInfoAutoTaskPowiadomienieWgOperatorAutoTask;
    }
}
