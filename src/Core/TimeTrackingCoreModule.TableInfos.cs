/*
 * Builds, once, the schema descriptors this module gives Soneta.Business: a factory that creates
 * the module for a session, one TableInfo per table, and KeyInfo objects for each table's
 * relations and indexes. Each TableInfo.Create call names the table, row and record types and
 * passes a string of at most eight characters, and several tables pass the same string. Each
 * KeyInfo takes a TableInfo assigned earlier and a lambda that builds the matching relation or key
 * object for a live table. Keys marked Unique list only their distinguishing fields, while every
 * other key and relation ends its field list with ID.
 */
namespace dorbenor.timetracking.Core
{
    public partial class TimeTrackingCoreModule : Soneta.Business.Module
    {
        /// <summary>
        /// Runs once, before the first use of the class, so every static descriptor is filled
        /// before any code reads it. Each TableInfo is assigned before the KeyInfo objects that
        /// take it as an argument. Moving a KeyInfo above its table would pass the still-null
        /// static field instead.
        /// </summary>
        static TimeTrackingCoreModule()
        {
            // The lambda is stored, not invoked, so a module instance is built for a session only
            // when the framework asks for one.
            moduleInfo = new Soneta.Business.App.ModuleInfo(session => new TimeTrackingCoreModule(session));
            // SelectorFieldName points at TypDefinicji and IsConfig is set. The same string
            // DefWnios is passed again for DefWnioskiKalTableInfo further down.
            DefWnioskiTableInfo = new Soneta.Business.App.TableInfo.Create<DefWnioski, DefWniosku, DefWnioskuRecord>("DefWnios")
            { SelectorFieldName = "TypDefinicji", IsConfig = true };
            // This relation and the two after it declare no CollectionName or SubTableCreator,
            // unlike the DefObiegowkaElem relation below. Two of them point at SzablonEmail rows
            // through different fields.
            keyInfoDefWnioskuKreatorWfWrokflow = new Soneta.Business.App.KeyInfo(DefWnioskiTableInfo, table => new DefWnioskuTable.KreatorWfWrokflowRelation(table))
            { Name = "Relacja pola KreatorWfWrokflow", RelationTo = "WFDefinition", KeyFields = new string[] { "KreatorWfWrokflow", "ID" } };
            keyInfoDefWnioskuSzablonKierownik = new Soneta.Business.App.KeyInfo(DefWnioskiTableInfo, table => new DefWnioskuTable.SzablonKierownikRelation(table))
            { Name = "Relacja pola SzablonKierownik", RelationTo = "SzablonEmail", KeyFields = new string[] { "SzablonKierownik", "ID" } };
            keyInfoDefWnioskuSzablonPracownik = new Soneta.Business.App.KeyInfo(DefWnioskiTableInfo, table => new DefWnioskuTable.SzablonPracownikRelation(table))
            { Name = "Relacja pola SzablonPracownik", RelationTo = "SzablonEmail", KeyFields = new string[] { "SzablonPracownik", "ID" } };
            // Both Unique and the primary key, so Symbol must differ between definitions. Its
            // field list has no trailing ID because uniqueness already tells rows apart.
            keyInfoDefWnioskuWgSymbol = new Soneta.Business.App.KeyInfo(DefWnioskiTableInfo, table => new DefWnioskuTable.WgSymbolKey(table))
            { Name = "WgSymbol", Unique = true, PrimaryKey = true, KeyFields = new string[] { "Symbol" } };
            // Unique on KreatorWfWrokflow alone, so at most one definition may point at a given
            // WFDefinition row. It is not the primary key, which stays WgSymbol.
            keyInfoDefWnioskuWgDefWfWorkflow = new Soneta.Business.App.KeyInfo(DefWnioskiTableInfo, table => new DefWnioskuTable.WgDefWfWorkflowKey(table))
            { Name = "WgDefWfWorkflow", Unique = true, KeyFields = new string[] { "KreatorWfWrokflow" } };
            // No options are set, and the table's only key is the relation that follows, so no
            // primary key is declared for it.
            DefObiegowElemsTableInfo = new Soneta.Business.App.TableInfo.Create<DefObiegowElems, DefObiegowkaElem, DefObiegowkaElemRecord>("DefObieg");
            // CollectionName and SubTableCreator together let a DefWniosku row list its
            // DefObiegowkaElem children: the creator wraps the given table and parent row in a
            // SubTable<DefObiegowkaElem>. Every later relation that sets CollectionName repeats
            // this pattern with its own row type.
            keyInfoDefObiegowkaElemDefWniosku = new Soneta.Business.App.KeyInfo(DefObiegowElemsTableInfo, table => new DefObiegowkaElemTable.DefWnioskuRelation(table))
            { Name = "DefObiegowkaElem_DefWniosku", RelationTo = "DefWniosku", CollectionName = "DefObiegowkaElem", SubTableCreator = (st, row) => new Soneta.Business.SubTable<DefObiegowkaElem>(st, row), KeyFields = new string[] { "DefWniosku", "ID" } };
            // Passes DefWnios, the same string as DefWnioskiTableInfo, but with its own table, row
            // and record types.
            DefWnioskiKalTableInfo = new Soneta.Business.App.TableInfo.Create<DefWnioskiKal, DefWnioskuKalendarz, DefWnioskuKalendarzRecord>("DefWnios");
            // This relation is the table's primary key yet is not Unique, so the trailing ID keeps
            // apart entries that share a Kalendarz.
            keyInfoDefWnioskuKalendarzKalendarz = new Soneta.Business.App.KeyInfo(DefWnioskiKalTableInfo, table => new DefWnioskuKalendarzTable.KalendarzRelation(table))
            { Name = "Dodatkowe kalendarz", RelationTo = "KalendarzBase", CollectionName = "DefWnioskuKalendarz", SubTableCreator = (st, row) => new Soneta.Business.SubTable<DefWnioskuKalendarz>(st, row), PrimaryKey = true, KeyFields = new string[] { "Kalendarz", "ID" } };
            // Marked PrimaryRelation with Lookup rights and standard guidance, which sets it apart
            // from the Kalendarz relation above. Both relations still publish a collection named
            // DefWnioskuKalendarz on their own parent rows.
            keyInfoDefWnioskuKalendarzDefWniosku = new Soneta.Business.App.KeyInfo(DefWnioskiKalTableInfo, table => new DefWnioskuKalendarzTable.DefWnioskuRelation(table))
            { Name = "DefWniosku DefWnioskuKalendarz", RelationTo = "DefWniosku", RelationRight = Soneta.Business.RelationRightType.Lookup, PrimaryRelation = true, Guided = Soneta.Business.RelationGuidedType.Standard, CollectionName = "DefWnioskuKalendarz", SubTableCreator = (st, row) => new Soneta.Business.SubTable<DefWnioskuKalendarz>(st, row), KeyFields = new string[] { "DefWniosku", "ID" } };
            // A plain relation to DefWniosku through the Definicja field. It sets no collection
            // and supplies no SubTableCreator, unlike DefPracaZdalna below.
            DefPrzyczynTableInfo = new Soneta.Business.App.TableInfo.Create<DefPrzyczyn, DefPrzyczyny, DefPrzyczynyRecord>("DefPrzyc");
            keyInfoDefPrzyczynyDefinicja = new Soneta.Business.App.KeyInfo(DefPrzyczynTableInfo, table => new DefPrzyczynyTable.DefinicjaRelation(table))
            { Name = "Relacja pola Definicja", RelationTo = "DefWniosku", KeyFields = new string[] { "Definicja", "ID" } };
            DefPracyZdalnejTableInfo = new Soneta.Business.App.TableInfo.Create<DefPracyZdalnej, DefPracaZdalna, DefPracaZdalnaRecord>("DefPraca");
            keyInfoDefPracaZdalnaDefWniosku = new Soneta.Business.App.KeyInfo(DefPracyZdalnejTableInfo, table => new DefPracaZdalnaTable.DefWnioskuRelation(table))
            { Name = "DefPracaZdalna_DefWniosku", RelationTo = "DefWniosku", CollectionName = "DefPracaZdalna", SubTableCreator = (st, row) => new Soneta.Business.SubTable<DefPracaZdalna>(st, row), KeyFields = new string[] { "DefWniosku", "ID" } };
            // PowiadomienieWniosek rows hang off DefWniosku through the field Definicja, not a
            // field named DefWniosku as in DefObiegowkaElem and DefPracaZdalna.
            PowiadomWnioskiTableInfo = new Soneta.Business.App.TableInfo.Create<PowiadomWnioski, PowiadomienieWniosek, PowiadomienieWniosekRecord>("Powiadom");
            keyInfoPowiadomienieWniosekDefinicja = new Soneta.Business.App.KeyInfo(PowiadomWnioskiTableInfo, table => new PowiadomienieWniosekTable.DefinicjaRelation(table))
            { Name = "PowiadomienieWniosek_DefWniosku", RelationTo = "DefWniosku", CollectionName = "PowiadomienieWniosek", SubTableCreator = (st, row) => new Soneta.Business.SubTable<PowiadomienieWniosek>(st, row), KeyFields = new string[] { "Definicja", "ID" } };
            // Unique over Definicja, Krok and Operator, so within one definition each step and
            // operator pair appears at most once. For example, a second row with the same
            // definition, Krok 2 and the same operator collides with the first.
            keyInfoPowiadomienieWniosekWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(PowiadomWnioskiTableInfo, table => new PowiadomienieWniosekTable.WgPracownikDefinicjaKey(table))
            { Name = "WgPracownikDefinicja", Unique = true, PrimaryKey = true, KeyFields = new string[] { "Definicja", "Krok", "Operator" } };
            // Selected by TypStruktury. Unlike DefWnioski, this table is not flagged IsConfig.
            StrukturyWniosekTableInfo = new Soneta.Business.App.TableInfo.Create<StrukturyWniosek, StrukturaWniosek, StrukturaWniosekRecord>("Struktur")
            { SelectorFieldName = "TypStruktury" };
            // Pracownik here and Kierownik below both relate to Pracownik rows, so one
            // StrukturaWniosek row links two rows of the same table.
            keyInfoStrukturaWniosekPracownik = new Soneta.Business.App.KeyInfo(StrukturyWniosekTableInfo, table => new StrukturaWniosekTable.PracownikRelation(table))
            { Name = "Relacja pola Pracownik", RelationTo = "Pracownik", KeyFields = new string[] { "Pracownik", "ID" } };
            keyInfoStrukturaWniosekKierownik = new Soneta.Business.App.KeyInfo(StrukturyWniosekTableInfo, table => new StrukturaWniosekTable.KierownikRelation(table))
            { Name = "Relacja pola Kierownik", RelationTo = "Pracownik", KeyFields = new string[] { "Kierownik", "ID" } };
            keyInfoStrukturaWniosekPoziom = new Soneta.Business.App.KeyInfo(StrukturyWniosekTableInfo, table => new StrukturaWniosekTable.PoziomRelation(table))
            { Name = "Relacja pola Poziom", RelationTo = "PoziomStruktura", KeyFields = new string[] { "Poziom", "ID" } };
            keyInfoStrukturaWniosekDzial = new Soneta.Business.App.KeyInfo(StrukturyWniosekTableInfo, table => new StrukturaWniosekTable.DzialRelation(table))
            { Name = "Relacja pola Dzial", RelationTo = "Dzial", KeyFields = new string[] { "Dzial", "ID" } };
            // This key and the five after it are all non-Unique, and each ends with ID after its
            // lookup fields. Rows that match on Kierownik and TypStruktury therefore still sort in
            // a fixed order by ID.
            keyInfoStrukturaWniosekWgKierownikTyp = new Soneta.Business.App.KeyInfo(StrukturyWniosekTableInfo, table => new StrukturaWniosekTable.WgKierownikTypKey(table))
            { Name = "WgKierownikTyp", KeyFields = new string[] { "Kierownik", "TypStruktury", "ID" } };
            keyInfoStrukturaWniosekWgPracownikTyp = new Soneta.Business.App.KeyInfo(StrukturyWniosekTableInfo, table => new StrukturaWniosekTable.WgPracownikTypKey(table))
            { Name = "WgPracownikTyp", KeyFields = new string[] { "Pracownik", "TypStruktury", "ID" } };
            // The table's primary key orders rows by Pracownik, then Kierownik, then TypStruktury,
            // then ID. It is not Unique.
            keyInfoStrukturaWniosekWgPracownikKierownikPoziom = new Soneta.Business.App.KeyInfo(StrukturyWniosekTableInfo, table => new StrukturaWniosekTable.WgPracownikKierownikPoziomKey(table))
            { Name = "WgPracownikKierownikPoziom", PrimaryKey = true, KeyFields = new string[] { "Pracownik", "Kierownik", "TypStruktury", "ID" } };
            keyInfoStrukturaWniosekWgPracownikDzial = new Soneta.Business.App.KeyInfo(StrukturyWniosekTableInfo, table => new StrukturaWniosekTable.WgPracownikDzialKey(table))
            { Name = "WgPracownikDzial", KeyFields = new string[] { "Pracownik", "Dzial", "TypStruktury", "ID" } };
            keyInfoStrukturaWniosekWgPoziomTyp = new Soneta.Business.App.KeyInfo(StrukturyWniosekTableInfo, table => new StrukturaWniosekTable.WgPoziomTypKey(table))
            { Name = "WgPoziomTyp", KeyFields = new string[] { "Poziom", "TypStruktury", "ID" } };
            keyInfoStrukturaWniosekWgTypStruktury = new Soneta.Business.App.KeyInfo(StrukturyWniosekTableInfo, table => new StrukturaWniosekTable.WgTypStrukturyKey(table))
            { Name = "WgTypStruktury", KeyFields = new string[] { "TypStruktury", "ID" } };
            // Level rows, flagged IsConfig. Other tables relate to them as PoziomStruktura:
            // StrukturaWniosek.Poziom, both default fields of the core config, and
            // AutoTaskPowiadomienie.Poziom.
            PoziomStrukturyTableInfo = new Soneta.Business.App.TableInfo.Create<PoziomStruktury, PoziomStruktura, PoziomStrukturaRecord>("PoziomSt")
            { IsConfig = true };
            // Unique primary key on Nazwa alone. Dzialy and KonfiguracjeUI below declare the same
            // key, each on its own table.
            keyInfoPoziomStrukturaWgNazwa = new Soneta.Business.App.KeyInfo(PoziomStrukturyTableInfo, table => new PoziomStrukturaTable.WgNazwaKey(table))
            { Name = "WgNazwa", Unique = true, PrimaryKey = true, KeyFields = new string[] { "Nazwa" } };
            DzialyTableInfo = new Soneta.Business.App.TableInfo.Create<Dzialy, Dzial, DzialRecord>("Dzial")
            { IsConfig = true };
            keyInfoDzialWgNazwa = new Soneta.Business.App.KeyInfo(DzialyTableInfo, table => new DzialTable.WgNazwaKey(table))
            { Name = "WgNazwa", Unique = true, PrimaryKey = true, KeyFields = new string[] { "Nazwa" } };
            // Links a Dzial to a Pracownik. Both relations are plain and set no collection.
            DzialPracownicyTableInfo = new Soneta.Business.App.TableInfo.Create<DzialPracownicy, DzialPracownik, DzialPracownikRecord>("DzialPra")
            { IsConfig = true };
            keyInfoDzialPracownikDzial = new Soneta.Business.App.KeyInfo(DzialPracownicyTableInfo, table => new DzialPracownikTable.DzialRelation(table))
            { Name = "Relacja pola Dzial", RelationTo = "Dzial", KeyFields = new string[] { "Dzial", "ID" } };
            keyInfoDzialPracownikPracownik = new Soneta.Business.App.KeyInfo(DzialPracownicyTableInfo, table => new DzialPracownikTable.PracownikRelation(table))
            { Name = "Relacja pola Pracownik", RelationTo = "Pracownik", KeyFields = new string[] { "Pracownik", "ID" } };
            // Unique over the Dzial and Pracownik pair, so an employee appears at most once per
            // department but may appear in several departments.
            keyInfoDzialPracownikWgDzialPracownik = new Soneta.Business.App.KeyInfo(DzialPracownicyTableInfo, table => new DzialPracownikTable.WgDzialPracownikKey(table))
            { Name = "WgDzialPracownik", Unique = true, PrimaryKey = true, KeyFields = new string[] { "Dzial", "Pracownik" } };
            // Passes DzialPra, the same string as DzialPracownicyTableInfo. Its rows point back at
            // DzialPracownik rows through the relation that follows.
            PracownikZakladyTableInfo = new Soneta.Business.App.TableInfo.Create<PracownikZaklady, DzialPracownikZaklad, DzialPracownikZakladRecord>("DzialPra")
            { IsConfig = true };
            keyInfoDzialPracownikZakladDzialPracownik = new Soneta.Business.App.KeyInfo(PracownikZakladyTableInfo, table => new DzialPracownikZakladTable.DzialPracownikRelation(table))
            { Name = "Relacja pola DzialPracownik", RelationTo = "DzialPracownik", KeyFields = new string[] { "DzialPracownik", "ID" } };
            // Primary key over Zaklad then ID. It is not Unique, so several rows may share a
            // Zaklad.
            keyInfoDzialPracownikZakladWgZaklad = new Soneta.Business.App.KeyInfo(PracownikZakladyTableInfo, table => new DzialPracownikZakladTable.WgZakladKey(table))
            { Name = "WgZaklad", PrimaryKey = true, KeyFields = new string[] { "Zaklad", "ID" } };
            DzialyWydzialuTableInfo = new Soneta.Business.App.TableInfo.Create<DzialyWydzialu, DzialWydzialu, DzialWydzialuRecord>("DzialWyd")
            { IsConfig = true };
            keyInfoDzialWydzialuWydzial = new Soneta.Business.App.KeyInfo(DzialyWydzialuTableInfo, table => new DzialWydzialuTable.WydzialRelation(table))
            { Name = "Relacja pola Wydzial", RelationTo = "Wydzial", KeyFields = new string[] { "Wydzial", "ID" } };
            keyInfoDzialWydzialuDzial = new Soneta.Business.App.KeyInfo(DzialyWydzialuTableInfo, table => new DzialWydzialuTable.DzialRelation(table))
            { Name = "Relacja pola Dzial", RelationTo = "Dzial", KeyFields = new string[] { "Dzial", "ID" } };
            keyInfoDzialWydzialuPracownikHR = new Soneta.Business.App.KeyInfo(DzialyWydzialuTableInfo, table => new DzialWydzialuTable.PracownikHRRelation(table))
            { Name = "Relacja pola PracownikHR", RelationTo = "Pracownik", KeyFields = new string[] { "PracownikHR", "ID" } };
            // After the relations to Wydzial, Dzial and PracownikHR, this primary key is not
            // Unique. The same Wydzial and Dzial pair may occur more than once, told apart by ID.
            keyInfoDzialWydzialuWgWydzialDzial = new Soneta.Business.App.KeyInfo(DzialyWydzialuTableInfo, table => new DzialWydzialuTable.WgWydzialDzialKey(table))
            { Name = "WgWydzialDzial", PrimaryKey = true, KeyFields = new string[] { "Wydzial", "Dzial", "ID" } };
            // Extension rows, each attached to one Pracownik row through Host.
            PracownicyExtTableInfo = new Soneta.Business.App.TableInfo.Create<PracownicyExt, PracownikExt, PracownikExtRecord>("Pracowni");
            // Host is the only field of a Unique primary key, so at most one PracownikExt exists
            // per Pracownik. DeleteCascade is set here and, among the other relations in this
            // constructor, only on ZmianyIWniosek.Wniosek.
            keyInfoPracownikExtHost = new Soneta.Business.App.KeyInfo(PracownicyExtTableInfo, table => new PracownikExtTable.HostRelation(table))
            { Name = "Dodatkowe pracownik", RelationTo = "Pracownik", DeleteCascade = true, RelationRight = Soneta.Business.RelationRightType.Lookup, PrimaryRelation = true, Guided = Soneta.Business.RelationGuidedType.Standard, Unique = true, PrimaryKey = true, KeyFields = new string[] { "Host" } };
            keyInfoPracownikExtDzial = new Soneta.Business.App.KeyInfo(PracownicyExtTableInfo, table => new PracownikExtTable.DzialRelation(table))
            { Name = "Relacja pola Dzial", RelationTo = "Dzial", KeyFields = new string[] { "Dzial", "ID" } };
            // HRBP is a second reference to Pracownik, separate from Host.
            keyInfoPracownikExtHRBP = new Soneta.Business.App.KeyInfo(PracownicyExtTableInfo, table => new PracownikExtTable.HRBPRelation(table))
            { Name = "Relacja pola HRBP", RelationTo = "Pracownik", KeyFields = new string[] { "HRBP", "ID" } };
            // Flagged IsConfig. Its only keys are the two relations that follow, so no primary key
            // is declared for it.
            TimeTracCoreConfTableInfo = new Soneta.Business.App.TableInfo.Create<TimeTracCoreConf, TimeTrackingCoreConfig, TimeTrackingCoreConfigRecord>("TimeTrac")
            { IsConfig = true };
            // Both default fields, DomyslnyKierownik and DomyslnyZastepca, relate to
            // PoziomStruktura rows rather than to Pracownik rows.
            keyInfoTimeTrackingCoreConfigDomyslnyKierownik = new Soneta.Business.App.KeyInfo(TimeTracCoreConfTableInfo, table => new TimeTrackingCoreConfigTable.DomyslnyKierownikRelation(table))
            { Name = "Relacja pola DomyslnyKierownik", RelationTo = "PoziomStruktura", KeyFields = new string[] { "DomyslnyKierownik", "ID" } };
            keyInfoTimeTrackingCoreConfigDomyslnyZastepca = new Soneta.Business.App.KeyInfo(TimeTracCoreConfTableInfo, table => new TimeTrackingCoreConfigTable.DomyslnyZastepcaRelation(table))
            { Name = "Relacja pola DomyslnyZastepca", RelationTo = "PoziomStruktura", KeyFields = new string[] { "DomyslnyZastepca", "ID" } };
            KonfiguracjeUITableInfo = new Soneta.Business.App.TableInfo.Create<KonfiguracjeUI, KonfiguracjaUI, KonfiguracjaUIRecord>("Konfigur")
            { IsConfig = true };
            keyInfoKonfiguracjaUIDefWniosku = new Soneta.Business.App.KeyInfo(KonfiguracjeUITableInfo, table => new KonfiguracjaUITable.DefWnioskuRelation(table))
            { Name = "Relacja pola DefWniosku", RelationTo = "DefWniosku", KeyFields = new string[] { "DefWniosku", "ID" } };
            keyInfoKonfiguracjaUIWgNazwa = new Soneta.Business.App.KeyInfo(KonfiguracjeUITableInfo, table => new KonfiguracjaUITable.WgNazwaKey(table))
            { Name = "WgNazwa", Unique = true, PrimaryKey = true, KeyFields = new string[] { "Nazwa" } };
            // Non-unique key over DefWniosku, then Nazwa, then ID, for lookups per definition.
            // WgNazwa above already keeps Nazwa unique across the whole table.
            keyInfoKonfiguracjaUIWgDefWnioskuNazwa = new Soneta.Business.App.KeyInfo(KonfiguracjeUITableInfo, table => new KonfiguracjaUITable.WgDefWnioskuNazwaKey(table))
            { Name = "WgDefWnioskuNazwa", KeyFields = new string[] { "DefWniosku", "Nazwa", "ID" } };
            ZmianyIWnioskiTableInfo = new Soneta.Business.App.TableInfo.Create<ZmianyIWnioski, ZmianyIWniosek, ZmianyIWniosekRecord>("ZmianyIW");
            // This is the only relation here whose RelationTo is an interface type, IWniosekBase,
            // rather than a row name, and the only one that sets Interfaces. It is also the
            // table's primary key, cascades on delete and publishes the ZmianyIWnioski collection
            // on the parent.
            keyInfoZmianyIWniosekWniosek = new Soneta.Business.App.KeyInfo(ZmianyIWnioskiTableInfo, table => new ZmianyIWniosekTable.WniosekRelation(table))
            { Name = "Relacja pola Wniosek", RelationTo = typeof(dorbenor.timetracking.Interface.IWniosekBase), DeleteCascade = true, RelationRight = Soneta.Business.RelationRightType.Lookup, PrimaryRelation = true, CollectionName = "ZmianyIWnioski", SubTableCreator = (st, row) => new Soneta.Business.SubTable<ZmianyIWniosek>(st, row), PrimaryKey = true, KeyFields = new string[] { "Wniosek", "ID" }, Interfaces = 1u };
            // Zmieniajacy is a separate reference to a Pracownik row.
            keyInfoZmianyIWniosekZmieniajacy = new Soneta.Business.App.KeyInfo(ZmianyIWnioskiTableInfo, table => new ZmianyIWniosekTable.ZmieniajacyRelation(table))
            { Name = "Relacja pola Zmieniajacy", RelationTo = "Pracownik", KeyFields = new string[] { "Zmieniajacy", "ID" } };
            AutoTasksTableInfo = new Soneta.Business.App.TableInfo.Create<AutoTasks, AutoTask, AutoTaskRecord>("AutoTask");
            // Relation from AutoTask to DefinicjaNieobecnosci through the DefZwolnieniChorobowe
            // field.
            keyInfoAutoTaskDefZwolnieniChorobowe = new Soneta.Business.App.KeyInfo(AutoTasksTableInfo, table => new AutoTaskTable.DefZwolnieniChoroboweRelation(table))
            { Name = "Relacja pola DefZwolnieniChorobowe", RelationTo = "DefinicjaNieobecnosci", KeyFields = new string[] { "DefZwolnieniChorobowe", "ID" } };
            keyInfoAutoTaskWgSymbol = new Soneta.Business.App.KeyInfo(AutoTasksTableInfo, table => new AutoTaskTable.WgSymbolKey(table))
            { Name = "WgSymbol", Unique = true, PrimaryKey = true, KeyFields = new string[] { "Symbol" } };
            // The only table here given InterfaceNames, listing IDokument. Its number keys below
            // read the dotted subfields of Numer.
            AutoTasksLogTableInfo = new Soneta.Business.App.TableInfo.Create<AutoTasksLog, AutoTaskLog, AutoTaskLogRecord>("AutoTask")
            { InterfaceNames = new string[] { "IDokument" } };
            keyInfoAutoTaskLogAutoTask = new Soneta.Business.App.KeyInfo(AutoTasksLogTableInfo, table => new AutoTaskLogTable.AutoTaskRelation(table))
            { Name = "AutoTaskLog_AutoTask", RelationTo = "AutoTask", CollectionName = "AutoTaskLog", SubTableCreator = (st, row) => new Soneta.Business.SubTable<AutoTaskLog>(st, row), KeyFields = new string[] { "AutoTask", "ID" } };
            // Primary key over Numer.Pelny then ID, so it is not unique on its own.
            // Numer.WgNumeruDokumentu below indexes Numer.Pelny alone as Unique.
            keyInfoAutoTaskLogWgNumer = new Soneta.Business.App.KeyInfo(AutoTasksLogTableInfo, table => new AutoTaskLogTable.WgNumerKey(table))
            { Name = "WgNumer", PrimaryKey = true, KeyFields = new string[] { "Numer.Pelny", "ID" } };
            // Unique over Numer.Symbol and Numer.Numer, so two log entries cannot share both
            // values. It is the only key in this constructor with ExclusiveGetLock set.
            keyInfoAutoTaskLogNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(AutoTasksLogTableInfo, table => new AutoTaskLogTable.NumerWgSymboluDokumentuKey(table))
            { Name = "Numer.WgSymboluDokumentu", ExclusiveGetLock = true, Unique = true, KeyFields = new string[] { "Numer.Symbol", "Numer.Numer" } };
            keyInfoAutoTaskLogNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(AutoTasksLogTableInfo, table => new AutoTaskLogTable.NumerWgNumeruDokumentuKey(table))
            { Name = "Numer.WgNumeruDokumentu", Unique = true, KeyFields = new string[] { "Numer.Pelny" } };
            // The third table to pass AutoTask. Its rows form the PowiadomienieAutoTask collection
            // of an AutoTask row.
            AutoTaskPowiadomTableInfo = new Soneta.Business.App.TableInfo.Create<AutoTaskPowiadom, AutoTaskPowiadomienie, AutoTaskPowiadomienieRecord>("AutoTask");
            keyInfoAutoTaskPowiadomienieAutoTask = new Soneta.Business.App.KeyInfo(AutoTaskPowiadomTableInfo, table => new AutoTaskPowiadomienieTable.AutoTaskRelation(table))
            { Name = "PowiadomienieAutoTask_AutoTask", RelationTo = "AutoTask", CollectionName = "PowiadomienieAutoTask", SubTableCreator = (st, row) => new Soneta.Business.SubTable<AutoTaskPowiadomienie>(st, row), KeyFields = new string[] { "AutoTask", "ID" } };
            keyInfoAutoTaskPowiadomieniePoziom = new Soneta.Business.App.KeyInfo(AutoTaskPowiadomTableInfo, table => new AutoTaskPowiadomienieTable.PoziomRelation(table))
            { Name = "Relacja pola Poziom", RelationTo = "PoziomStruktura", KeyFields = new string[] { "Poziom", "ID" } };
            // Unique over six fields, so two rows conflict only when AutoTask, Krok, Operator,
            // Poziom, Dni and MailDotyczy all match. Two rows that differ only in Dni, for example
            // 3 and 5, are both allowed.
            keyInfoAutoTaskPowiadomienieWgOperatorAutoTask = new Soneta.Business.App.KeyInfo(AutoTaskPowiadomTableInfo, table => new AutoTaskPowiadomienieTable.WgOperatorAutoTaskKey(table))
            { Name = "WgOperatorAutoTask", Unique = true, PrimaryKey = true, KeyFields = new string[] { "AutoTask", "Krok", "Operator", "Poziom", "Dni", "MailDotyczy" } };
        }
    }
}
