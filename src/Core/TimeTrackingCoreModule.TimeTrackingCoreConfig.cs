/*
 * Defines a configuration entity for a Soneta business module: a table class, a row class with
 * typed properties, and a record class holding the raw field values. The row reads from and writes
 * to its record. Every setter passes the value through optional static hooks in
 * TimeTrackingCoreConfigSchema before and after the write, so other code can adjust or react to
 * edits without subclassing. The table exposes two relation keys over the row's two
 * PoziomStruktura references, and the setters for those fields resync the keys. A second schema
 * class gathers Add methods that combine handlers into the static hook delegates used by
 * PracownikExtRow.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;

#pragma warning disable 1591

namespace dorbenor.timetracking.Core
{
    public partial class TimeTrackingCoreModule : Module
    {
        #region TimeTracCoreConfTable

        /// <summary>
        /// Abstract table of configuration rows. Typed access goes through the new-shadowed
        /// indexers and AsQuery. The two Wg properties return the key objects registered in the
        /// session under the module's key infos, so a lookup by either referenced level is served
        /// from that session's index.
        /// </summary>
        public abstract class TimeTrackingCoreConfigTable : GuidedTable
        {
            protected TimeTrackingCoreConfigTable() {}

            /// <summary>
            /// Cast to the nested relation type, because Session.Keys returns the key stored for
            /// this key info.
            /// </summary>
            public DomyslnyKierownikRelation WgDomyslnyKierownik
            {
                get
                { return (DomyslnyKierownikRelation) Session.Keys[TimeTrackingCoreModule.keyInfoTimeTrackingCoreConfigDomyslnyKierownik]; }
            }
            public DomyslnyZastepcaRelation WgDomyslnyZastepca
            {
                get
                { return (DomyslnyZastepcaRelation) Session.Keys[TimeTrackingCoreModule.keyInfoTimeTrackingCoreConfigDomyslnyZastepca]; }
            }

            /// <summary>
            /// Index over configuration rows keyed by their DomyslnyKierownik reference. GetData
            /// supplies the key values for each row; the indexer returns a SubTable with the given
            /// level as its leading key value.
            /// </summary>
            public class DomyslnyKierownikRelation: Key<TimeTrackingCoreConfig>
            {
                internal DomyslnyKierownikRelation(Table table) : base(table) {}
                protected override object[] GetData(Row row, Record rec)
                {
                    // Composite key: the referenced level first, then row.ID. Two rows pointing at
                    // the same level are still distinct and ordered by ID. The record is cast
                    // without a check, so this key must only be attached to a table whose records
                    // are TimeTrackingCoreConfigRecord.
                    return new object[] { ((TimeTrackingCoreConfigRecord)rec).DomyslnyKierownik, row.ID };
                }
                public SubTable<TimeTrackingCoreConfig> this[PoziomStruktura domyslnykierownik]
                {
                    get
                    {
                        // A new SubTable is built on each access. Callers that iterate the result
                        // repeatedly should keep the instance rather than re-indexing.
                        return new SubTable<TimeTrackingCoreConfig>(this, domyslnykierownik);
                    }
                }
            }
            
            /// <summary>
            /// Same shape as DomyslnyKierownikRelation, but built over the DomyslnyZastepca
            /// reference.
            /// </summary>
            public class DomyslnyZastepcaRelation: Key<TimeTrackingCoreConfig>
            {
                internal DomyslnyZastepcaRelation(Table table) : base(table) {}
                protected override object[] GetData(Row row, Record rec)
                {
                    // Key order mirrors the other relation: the referenced level, then row ID as a
                    // tie-breaker.
                    return new object[] { ((TimeTrackingCoreConfigRecord)rec).DomyslnyZastepca, row.ID };
                }
                public SubTable<TimeTrackingCoreConfig> this[PoziomStruktura domyslnyzastepca]
                {
                    get
                    {
                        return new SubTable<TimeTrackingCoreConfig>(this, domyslnyzastepca);
                    }
                }
            }
            
            public TimeTrackingCoreModule Module { get { return (TimeTrackingCoreModule)base.Module; } }
            /// <summary>
            /// Hides the untyped base AsQuery so LINQ queries over this table yield
            /// TimeTrackingCoreConfig without a cast at each call site.
            /// </summary>
            public new IQueryable<TimeTrackingCoreConfig> AsQuery() { return base.AsQuery<TimeTrackingCoreConfig>(); }
            
            /// <summary>
            /// These indexers only cast the base lookup result. An id or guid whose row is not a
            /// TimeTrackingCoreConfig would fail at the cast, not return null.
            /// </summary>
            public new TimeTrackingCoreConfig this[int id] { get { return (TimeTrackingCoreConfig)base[id]; } }
            public new TimeTrackingCoreConfig[] this[int[] ids] { get { return (TimeTrackingCoreConfig[])base[ids]; } }
            public new TimeTrackingCoreConfig this[Guid guid] { get { return (TimeTrackingCoreConfig)base[guid]; } }
            /// <summary>
            /// Every row materialised by this table is created as TimeTrackingCoreConfig regardless
            /// of the creator argument, which is why the typed indexers above can cast
            /// unconditionally.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new TimeTrackingCoreConfig();
            }

            /// <summary>
            /// The column names must stay in exactly the order TimeTrackingCoreConfigRecord.Load
            /// reads them: Guid, TypStruktury, the two references, HREmail, then the five flags.
            /// Adding or moving a field means changing both places at the same position.
            /// </summary>
            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                // A divider is written before every name, including the first, so the builder
                // receives a divider-prefixed list appended after whatever the caller already put
                // there.
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("TypStruktury");
                names.Append(divider);
                names.Append("DomyslnyKierownik");
                names.Append(divider);
                names.Append("DomyslnyZastepca");
                names.Append(divider);
                names.Append("HREmail");
                names.Append(divider);
                names.Append("PraceSerwisowe");
                names.Append(divider);
                names.Append("StrukturaHr");
                names.Append(divider);
                names.Append("StrukturaDzial");
                names.Append(divider);
                names.Append("StrukturaCr");
                names.Append(divider);
                names.Append("BlokadaWnioskuWedługBiezacegoMiesiaca");
            }
        }
        #endregion TimeTracCoreConfTable
        
        #region TimeTracCoreConf
        /// <summary>
        /// Abstract row type. Its properties are the editable surface of one configuration entry
        /// and delegate storage to a TimeTrackingCoreConfigRecord.
        /// </summary>
        [Caption("Time tracking konfiguracja")]
        public abstract class TimeTrackingCoreConfigRow : GuidedRow
        {
            /// <summary>
            /// Cached record behind every property. AssignRecord sets it; it stays null until then,
            /// which is why each getter calls GetRecord first when it is null.
            /// </summary>
            private TimeTrackingCoreConfigRecord record;
            protected override void AssignRecord(Record rec ) { record = (TimeTrackingCoreConfigRecord)rec; }
            protected TimeTrackingCoreConfigRow() : base(true) { }
            protected override Row PrimaryRow { get { return null; } }
            [Caption("Rodzaj struktury")]
            public TypStrukturyUI TypStruktury { 
                get {
                    // After GetRecord returns, the next line dereferences record, so GetRecord
                    // must leave it assigned.
                    if (record == null) GetRecord();
                    return record.TypStruktury; 
                }
                set {
                    // The before-edit hook receives the value by ref. Each combined handler sees,
                    // and may replace, what the previous one left, and the final value is what
                    // gets stored.
                    TimeTrackingCoreConfigSchema.TypStrukturyBeforeEdit?.Invoke(this, ref value);
                    // Edit mode is entered before the write. The flag tells GetEdit whether the
                    // record is still unloaded; once it returns, record is written directly.
                    GetEdit(record == null, false);
                    record.TypStruktury = value;
                    TimeTrackingCoreConfigSchema.TypStrukturyAfterEdit?.Invoke(this);
                }
            }
            [Caption("Domyslny poziom dla kierownika")]
            public PoziomStruktura DomyslnyKierownik { 
                get {
                    if (record == null) GetRecord();
					// The record holds the reference as IRow. GetRowReference resolves it through
					// the ref field and the result is cast to PoziomStruktura, matching the
					// ParentTable attribute on the record field.
					return (PoziomStruktura)GetRowReference(ref record.DomyslnyKierownik); 
                }
                set {
                    TimeTrackingCoreConfigSchema.DomyslnyKierownikBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.DomyslnyKierownik = value;
                    // DomyslnyKierownik is part of the DomyslnyKierownikRelation key, so the
                    // session index is resynced after the change. Without it, WgDomyslnyKierownik
                    // lookups would still find the row under its old level. A row with State None
                    // is skipped.
                    if(State != RowState.None) ResyncSet(TimeTrackingCoreModule.keyInfoTimeTrackingCoreConfigDomyslnyKierownik);
                    TimeTrackingCoreConfigSchema.DomyslnyKierownikAfterEdit?.Invoke(this);
                }
            }
            [Caption("Domyslny poziom dla zastępcy")]
            public PoziomStruktura DomyslnyZastepca { 
                get {
                    if (record == null) GetRecord();
					return (PoziomStruktura)GetRowReference(ref record.DomyslnyZastepca); 
                }
                set {
                    TimeTrackingCoreConfigSchema.DomyslnyZastepcaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.DomyslnyZastepca = value;
                    // Same resync rule as DomyslnyKierownik, applied to the DomyslnyZastepca key
                    // so WgDomyslnyZastepca reflects the new level.
                    if(State != RowState.None) ResyncSet(TimeTrackingCoreModule.keyInfoTimeTrackingCoreConfigDomyslnyZastepca);
                    TimeTrackingCoreConfigSchema.DomyslnyZastepcaAfterEdit?.Invoke(this);
                }
            }
            /// <summary>
            /// Shared by the row's MaxLength attribute, the setter's length check and the record
            /// field's MaxLength attribute.
            /// </summary>
            public const int HREmailLength = 100;
            [Category("Ogólne")]
            [Caption("HR Email używany w komunikatach")]
            [MaxLength(HREmailLength)]
            public string HREmail { 
                get {
                    if (record == null) GetRecord();
                    return record.HREmail; 
                }
                set {
                    TimeTrackingCoreConfigSchema.HREmailBeforeEdit?.Invoke(this, ref value);
                // Trimming happens after the before-edit hook, so a value a handler produces is
                // trimmed and length-checked too. For example, 102 characters ending in three
                // spaces become 99 and are accepted.
                value = value?.TrimEnd() ?? "";
                // The length check runs after trimming, so trailing spaces never count toward the
                // 100-character limit; a null value is stored as an empty address.
                if (value.Length > HREmailLength) throw new ValueToLongException(this, "HREmail", HREmailLength);
                    GetEdit(record == null, false);
                    record.HREmail = value;
                    TimeTrackingCoreConfigSchema.HREmailAfterEdit?.Invoke(this);
                }
            }
            [Category("Ogólne")]
            [Caption("Prace Serwisowe (blokuje możliwość logowania przez SSO)")]
            public bool PraceSerwisowe { 
                get {
                    if (record == null) GetRecord();
                    return record.PraceSerwisowe; 
                }
                set {
                    TimeTrackingCoreConfigSchema.PraceSerwisoweBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    // The flag properties have no key attached, so unlike the two references they
                    // need no resync after the write.
                    record.PraceSerwisowe = value;
                    TimeTrackingCoreConfigSchema.PraceSerwisoweAfterEdit?.Invoke(this);
                }
            }
            [Category("Ogólne")]
            [Caption("Struktura HR dostępna")]
            public bool StrukturaHr { 
                get {
                    if (record == null) GetRecord();
                    return record.StrukturaHr; 
                }
                set {
                    TimeTrackingCoreConfigSchema.StrukturaHrBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.StrukturaHr = value;
                    TimeTrackingCoreConfigSchema.StrukturaHrAfterEdit?.Invoke(this);
                }
            }
            [Category("Ogólne")]
            [Caption("Struktura Działy dostępna")]
            public bool StrukturaDzial { 
                get {
                    if (record == null) GetRecord();
                    return record.StrukturaDzial; 
                }
                set {
                    TimeTrackingCoreConfigSchema.StrukturaDzialBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.StrukturaDzial = value;
                    TimeTrackingCoreConfigSchema.StrukturaDzialAfterEdit?.Invoke(this);
                }
            }
            [Category("Ogólne")]
            [Caption("Struktura Cr dostępna")]
            public bool StrukturaCr { 
                get {
                    if (record == null) GetRecord();
                    return record.StrukturaCr; 
                }
                set {
                    TimeTrackingCoreConfigSchema.StrukturaCrBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.StrukturaCr = value;
                    TimeTrackingCoreConfigSchema.StrukturaCrAfterEdit?.Invoke(this);
                }
            }
            [Category("Ogólne")]
            [Caption("Blokada wniosku według bieżącego miesiąca")]
            public bool BlokadaWnioskuWedługBiezacegoMiesiaca { 
                get {
                    if (record == null) GetRecord();
                    return record.BlokadaWnioskuWedługBiezacegoMiesiaca; 
                }
                set {
                    TimeTrackingCoreConfigSchema.BlokadaWnioskuWedługBiezacegoMiesiacaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.BlokadaWnioskuWedługBiezacegoMiesiaca = value;
                    TimeTrackingCoreConfigSchema.BlokadaWnioskuWedługBiezacegoMiesiacaAfterEdit?.Invoke(this);
                }
            }
            /// <summary>
            /// Hidden from property browsers; the base table is cast to TimeTracCoreConf.
            /// </summary>
            [Browsable(false)]
            public new TimeTracCoreConf Table { get { return (TimeTracCoreConf)base.Table; } }
            [Browsable(false)]
            public TimeTrackingCoreModule Module { get { return Table.Module; } }
            protected override TableInfo TableInfo { get { return TimeTrackingCoreModule.TimeTracCoreConfTableInfo; } }
            /// <summary>
            /// Sealed so the rights rule cannot be overridden in subclasses. The default from
            /// CalcObjectRight is passed by ref through OnCalcObjectRight, and the last handler's
            /// value wins.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                var result = CalcObjectRight();
                TimeTrackingCoreConfigSchema.OnCalcObjectRight?.Invoke(this, ref result);
                return result;
            }
            /// <summary>
            /// Same pattern for rights derived from parent rows: the base calculation first, then
            /// optional adjustment through OnCalcParentsObjectRight.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight()
            {
                var result = CalcParentsObjectRight();
                TimeTrackingCoreConfigSchema.OnCalcParentsObjectRight?.Invoke(this, ref result);
                return result;
            }
            /// <summary>
            /// Rows are editable by default. A read-only state comes only from an OnCalcReadOnly
            /// handler setting the ref result to true, and a later handler can set it back.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                var result = false;
                TimeTrackingCoreConfigSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            protected override void OnAdded()
            {
                // The base lifecycle step runs before the hook, so handlers see the row after the
                // framework's own processing for that event. The same order holds in the other
                // lifecycle overrides below.
                base.OnAdded();
                TimeTrackingCoreConfigSchema.OnAdded?.Invoke(this);
            }
            protected override void OnLoaded()
            {
                base.OnLoaded();
                TimeTrackingCoreConfigSchema.OnLoaded?.Invoke(this);
            }
            protected override void OnEditing()
            {
                base.OnEditing();
                TimeTrackingCoreConfigSchema.OnEditing?.Invoke(this);
            }
            protected override void OnDeleting()
            {
                base.OnDeleting();
                TimeTrackingCoreConfigSchema.OnDeleting?.Invoke(this);
            }
            protected override void OnDeleted()
            {
                base.OnDeleted();
                TimeTrackingCoreConfigSchema.OnDeleted?.Invoke(this);
            }
            protected override void OnRepacked()
            {
                base.OnRepacked();
                TimeTrackingCoreConfigSchema.OnRepacked?.Invoke(this);
            }
        }
        #endregion TimeTracCoreConf
        
        #region TimeTracCoreConfRecord
        /// <summary>
        /// Raw field storage for one row. Field defaults apply to new records, and Load overwrites
        /// them for stored ones.
        /// </summary>
        public sealed class TimeTrackingCoreConfigRecord : GuidedRecord
        {
            public TypStrukturyUI TypStruktury;
            [ParentTable("PoziomStruktura")]
            public IRow DomyslnyKierownik;
            [ParentTable("PoziomStruktura")]
            public IRow DomyslnyZastepca;
            [MaxLength(TimeTrackingCoreConfig.HREmailLength)]
            public string HREmail = "";
            public bool PraceSerwisowe;
            public bool StrukturaHr;
            public bool StrukturaDzial;
            public bool StrukturaCr;
            public bool BlokadaWnioskuWedługBiezacegoMiesiaca;

            public override Record Clone()
            {
                // MemberwiseClone is shallow: the copy shares the same IRow reference objects and
                // string instances. The strings are immutable, and the references are replaced
                // rather than mutated by the setters.
                return (TimeTrackingCoreConfigRecord)base.MemberwiseClone();
            }

            /// <summary>
            /// Fields are read strictly in the column order declared by PrepareNames; a mismatch
            /// would shift every later value into the wrong field.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                // The stored integer is cast straight to TypStrukturyUI; the cast itself performs
                // no range check.
                TypStruktury = (TypStrukturyUI)creator.Read_int();
                // Both references are read against the PoziomStruktury table info, matching the
                // ParentTable attributes on the fields.
                DomyslnyKierownik = creator.Read_Row(TimeTrackingCoreModule.PoziomStrukturyTableInfo);
                DomyslnyZastepca = creator.Read_Row(TimeTrackingCoreModule.PoziomStrukturyTableInfo);
                HREmail = creator.Read_string();
                PraceSerwisowe = creator.Read_boolean();
                StrukturaHr = creator.Read_boolean();
                StrukturaDzial = creator.Read_boolean();
                StrukturaCr = creator.Read_boolean();
                BlokadaWnioskuWedługBiezacegoMiesiaca = creator.Read_boolean();
            }
        }
        #endregion
        
        #region Delegates
        
        public static partial class PracownikExtSchema
        {
            /// <summary>
            /// Each Add method appends a handler with Delegate.Combine. Handlers run in
            /// registration order, combining into a null field simply yields the new handler, and
            /// adding the same handler twice makes it run twice. The fields are static, so a
            /// registration applies to every PracownikExtRow in the process.
            /// </summary>
            public static void AddHRBPBeforeEdit(RowDelegate<PracownikExtRow,Pracownik> value)
            {
                // The before-edit delegate carries the Pracownik value being assigned, so handlers
                // can inspect or replace it before the row stores it.
                HRBPBeforeEdit = (RowDelegate<PracownikExtRow,Pracownik>)Delegate.Combine(HRBPBeforeEdit, value);
            }
            public static void AddHRBPAfterEdit(RowDelegate<PracownikExtRow> value)
            {
                HRBPAfterEdit = (RowDelegate<PracownikExtRow>)Delegate.Combine(HRBPAfterEdit, value);
            }
            public static void AddOnLoaded(RowDelegate<PracownikExtRow> value)
            {
                OnLoaded = (RowDelegate<PracownikExtRow>)Delegate.Combine(OnLoaded, value);
            }
            public static void AddOnAdded(RowDelegate<PracownikExtRow> value)
            {
                OnAdded = (RowDelegate<PracownikExtRow>)Delegate.Combine(OnAdded, value);
            }
            public static void AddOnEditing(RowDelegate<PracownikExtRow> value)
            {
                OnEditing = (RowDelegate<PracownikExtRow>)Delegate.Combine(OnEditing, value);
            }
            public static void AddOnDeleting(RowDelegate<PracownikExtRow> value)
            {
                OnDeleting = (RowDelegate<PracownikExtRow>)Delegate.Combine(OnDeleting, value);
            }
            public static void AddOnDeleted(RowDelegate<PracownikExtRow> value)
            {
                OnDeleted = (RowDelegate<PracownikExtRow>)Delegate.Combine(OnDeleted, value);
            }
            public static void AddOnRepacked(RowDelegate<PracownikExtRow> value)
            {
                OnRepacked = (RowDelegate<PracownikExtRow>)Delegate.Combine(OnRepacked, value);
            }
            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<PracownikExtRow> value)
            {
                // Access-rights handlers receive the computed rights by ref; the rights the row
                // finally uses are whatever the last combined handler leaves.
                OnCalcObjectRight = (RowAccessRightsDelegate<PracownikExtRow>)Delegate.Combine(OnCalcObjectRight, value);
            }
            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<PracownikExtRow> value)
            {
                OnCalcParentsObjectRight = (RowAccessRightsDelegate<PracownikExtRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
            }
            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<PracownikExtRow> value)
            {
                OnCalcReadOnly = (RowReadOnlyDelegate<PracownikExtRow>)Delegate.Combine(OnCalcReadOnly, value);
            }
        }
        
        public static partial class TimeTrackingCoreConfigSchema
        {
            /// <summary>
            /// Static hook fields invoked by TimeTrackingCoreConfigRow. Null means no handler,
            /// which the row's null-conditional invokes treat as a no-op. Being static, they are
            /// shared across all rows and sessions.
            /// </summary>
            internal static RowDelegate<TimeTrackingCoreConfigRow, TypStrukturyUI> TypStrukturyBeforeEdit;
            /// <summary>
            /// Appends to the chain rather than replacing it, so independent registrations coexist
            /// and run in the order they were added.
            /// </summary>
            public static void AddTypStrukturyBeforeEdit(RowDelegate<TimeTrackingCoreConfigRow,TypStrukturyUI> value)
            {
                TypStrukturyBeforeEdit = (RowDelegate<TimeTrackingCoreConfigRow,TypStrukturyUI>)Delegate.Combine(TypStrukturyBeforeEdit, value);
            }
            internal static RowDelegate<TimeTrackingCoreConfigRow> TypStrukturyAfterEdit;
            public static void AddTypStrukturyAfterEdit(RowDelegate<TimeTrackingCoreConfigRow> value)
            {
                TypStrukturyAfterEdit = (RowDelegate<TimeTrackingCoreConfigRow>)Delegate.Combine(TypStrukturyAfterEdit, value);
            }
            internal static RowDelegate<TimeTrackingCoreConfigRow, PoziomStruktura> DomyslnyKierownikBeforeEdit;
            public static void AddDomyslnyKierownikBeforeEdit(RowDelegate<TimeTrackingCoreConfigRow,PoziomStruktura> value)
            {
                DomyslnyKierownikBeforeEdit = (RowDelegate<TimeTrackingCoreConfigRow,PoziomStruktura>)Delegate.Combine(DomyslnyKierownikBeforeEdit, value);
            }
            internal static RowDelegate<TimeTrackingCoreConfigRow> DomyslnyKierownikAfterEdit;
            public static void AddDomyslnyKierownikAfterEdit(RowDelegate<TimeTrackingCoreConfigRow> value)
            {
                DomyslnyKierownikAfterEdit = (RowDelegate<TimeTrackingCoreConfigRow>)Delegate.Combine(DomyslnyKierownikAfterEdit, value);
            }
            internal static RowDelegate<TimeTrackingCoreConfigRow, PoziomStruktura> DomyslnyZastepcaBeforeEdit;
            public static void AddDomyslnyZastepcaBeforeEdit(RowDelegate<TimeTrackingCoreConfigRow,PoziomStruktura> value)
            {
                DomyslnyZastepcaBeforeEdit = (RowDelegate<TimeTrackingCoreConfigRow,PoziomStruktura>)Delegate.Combine(DomyslnyZastepcaBeforeEdit, value);
            }
            internal static RowDelegate<TimeTrackingCoreConfigRow> DomyslnyZastepcaAfterEdit;
            public static void AddDomyslnyZastepcaAfterEdit(RowDelegate<TimeTrackingCoreConfigRow> value)
            {
                DomyslnyZastepcaAfterEdit = (RowDelegate<TimeTrackingCoreConfigRow>)Delegate.Combine(DomyslnyZastepcaAfterEdit, value);
            }
            /// <summary>
            /// Runs before the setter trims and length-checks the value, so a handler may return a
            /// value with trailing spaces or a null.
            /// </summary>
            internal static RowDelegate<TimeTrackingCoreConfigRow, string> HREmailBeforeEdit;
            public static void AddHREmailBeforeEdit(RowDelegate<TimeTrackingCoreConfigRow,string> value)
            {
                HREmailBeforeEdit = (RowDelegate<TimeTrackingCoreConfigRow,string>)Delegate.Combine(HREmailBeforeEdit, value);
            }
            internal static RowDelegate<TimeTrackingCoreConfigRow> HREmailAfterEdit;
            public static void AddHREmailAfterEdit(RowDelegate<TimeTrackingCoreConfigRow> value)
            {
                HREmailAfterEdit = (RowDelegate<TimeTrackingCoreConfigRow>)Delegate.Combine(HREmailAfterEdit, value);
            }
            internal static RowDelegate<TimeTrackingCoreConfigRow, bool> PraceSerwisoweBeforeEdit;
            public static void AddPraceSerwisoweBeforeEdit(RowDelegate<TimeTrackingCoreConfigRow,bool> value)
            {
                PraceSerwisoweBeforeEdit = (RowDelegate<TimeTrackingCoreConfigRow,bool>)Delegate.Combine(PraceSerwisoweBeforeEdit, value);
            }
            /// <summary>
            /// These fields are invoked by the matching TimeTrackingCoreConfigRow setters with the
            /// same before-by-ref and after-notification pattern as the fields above.
            /// </summary>
            internal static RowDelegate<TimeTrackingCoreConfigRow> PraceSerwisoweAfterEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow, bool> StrukturaHrBeforeEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow> StrukturaHrAfterEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow, bool> StrukturaDzialBeforeEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow> StrukturaDzialAfterEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow, bool> StrukturaCrBeforeEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow> StrukturaCrAfterEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow, bool> BlokadaWnioskuWedługBiezacegoMiesiacaBeforeEdit;
            internal static RowDelegate<TimeTrackingCoreConfigRow> BlokadaWnioskuWedługBiezacegoMiesiacaAfterEdit;
            /// <summary>
            /// Lifecycle hooks, each invoked after the corresponding base method in the row's
            /// override.
            /// </summary>
            internal static RowDelegate<TimeTrackingCoreConfigRow> OnLoaded;
            internal static RowDelegate<TimeTrackingCoreConfigRow> OnAdded;
            internal static RowDelegate<TimeTrackingCoreConfigRow> OnEditing;
            internal static RowDelegate<TimeTrackingCoreConfigRow> OnDeleting;
            internal static RowDelegate<TimeTrackingCoreConfigRow> OnDeleted;
            internal static RowDelegate<TimeTrackingCoreConfigRow> OnRepacked;
            /// <summary>
            /// Rights and read-only hooks receive their result by ref, letting each handler in the
            /// chain replace the value computed before it.
            /// </summary>
            internal static RowAccessRightsDelegate<TimeTrackingCoreConfigRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<TimeTrackingCoreConfigRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<TimeTrackingCoreConfigRow> OnCalcReadOnly;
        }
        
        #endregion
    }
}
