/*
 * Provides the data-access layer for two Soneta business tables: a table of request structures
 * that is reached through session keys, and a table of notification settings stored per request
 * definition, workflow step and recipient. A notification row keeps its column values in a
 * separate record object that is loaded on first read. Each setter first runs a schema before-edit
 * hook that can rewrite the incoming value, then applies its own checks, opens the row with
 * GetEdit, stores the value and runs the after-edit hook. Edits to Krok or Operator resync the
 * WgPracownikDefinicja key, built from Definicja, Krok and Operator, and queue verifiers in the
 * session. The static schema class holds hook delegates shared by all rows; handlers register
 * through its Add methods, and the row's lifecycle overrides call them after the base behaviour.
 */
#pragma warning disable 1591

namespace dorbenor.timetracking.Core {
    using System;
    using Soneta.Business;
    using Soneta.Business.App;
    using Soneta.Types;
    using dorbenor.timetracking.Core;
    
    
    public partial class TimeTrackingCoreModule : Module {

        // StrukturaWniosek
        public abstract partial class StrukturaWniosekTable : global::Soneta.Business.Table
        {
            /// <summary>
            /// The class is abstract and its constructor protected, so only derived table classes
            /// can be created.
            /// </summary>
            protected StrukturaWniosekTable() {}

            /// <summary>
            /// Each Wg property looks up an index object in the session's key cache by a
            /// module-level key-info identifier and casts it to the matching key type. A mismatched
            /// identifier and cast fails at runtime with InvalidCastException, not at compile time.
            /// </summary>
            public PracownikRelation WgPracownik{  get { return ((PracownikRelation)(this.Session).Keys[keyInfoStrukturaWniosekPracownik]); }  }
            public KierownikRelation WgKierownik{  get { return ((KierownikRelation)(this.Session).Keys[keyInfoStrukturaWniosekKierownik]); }  }
            public PoziomRelation WgPoziom{  get { return ((PoziomRelation)(this.Session).Keys[keyInfoStrukturaWniosekPoziom]); }  }
            public DzialRelation WgDzial{  get { return ((DzialRelation)(this.Session).Keys[keyInfoStrukturaWniosekDzial]); }  }
            public WgKierownikTypKey WgKierownikTyp{  get { return ((WgKierownikTypKey)(this.Session).Keys[keyInfoStrukturaWniosekWgKierownikTyp]); }  }
            public WgPracownikTypKey WgPracownikTyp{  get { return ((WgPracownikTypKey)(this.Session).Keys[keyInfoStrukturaWniosekWgPracownikTyp]); }  }
            public WgPracownikKierownikPoziomKey WgPracownikKierownikPoziom{  get { return ((WgPracownikKierownikPoziomKey)(this.Session).Keys[keyInfoStrukturaWniosekWgPracownikKierownikPoziom]); }  }
            public WgPracownikDzialKey WgPracownikDzial{  get { return ((WgPracownikDzialKey)(this.Session).Keys[keyInfoStrukturaWniosekWgPracownikDzial]); }  }
            public WgPoziomTypKey WgPoziomTyp{  get { return ((WgPoziomTypKey)(this.Session).Keys[keyInfoStrukturaWniosekWgPoziomTyp]); }  }
            public WgTypStrukturyKey WgTypStruktury{  get { return ((WgTypStrukturyKey)(this.Session).Keys[keyInfoStrukturaWniosekWgTypStruktury]); }  }
            
            /// <summary>
            /// Casts the base Module to this module type, so callers reach module-level members
            /// without casting.
            /// </summary>
            public TimeTrackingCoreModule Module {  get { return ((TimeTrackingCoreModule)(base.Module)); } }
            public global::System.Linq.IQueryable<StrukturaWniosek> AsQuery() { return this.AsQuery<StrukturaWniosek>(); }
            
            /// <summary>
            /// Looks up a row by its numeric ID through the base table and casts the result to
            /// StrukturaWniosek.
            /// </summary>
            public StrukturaWniosek this[int id] { get { return ((StrukturaWniosek)(base[id])); } }
        }
        
        // PowiadomienieWniosek
        public abstract partial class PowiadomienieWniosekTable : global::Soneta.Business.GuidedTable
        {
            public partial class DefinicjaRelation : Soneta.Business.Key<dorbenor.timetracking.Core.PowiadomienieWniosek> {
                /// <summary>
                /// Key data is Definicja followed by row.ID: rows are grouped by definition, and
                /// the ID keeps each entry distinct, so two notifications for the same definition
                /// are ordered by ID within that group.
                /// </summary>
                protected override System.Object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    dorbenor.timetracking.Core.TimeTrackingCoreModule.PowiadomienieWniosekRecord recType = ((dorbenor.timetracking.Core.TimeTrackingCoreModule.PowiadomienieWniosekRecord)(rec));
                    return new object[] {recType.Definicja,row.ID};
                }
                /// <summary>
                /// Returns the rows whose first key component equals the given definition; a new
                /// SubTable is built on each access.
                /// </summary>
                public Soneta.Business.SubTable<dorbenor.timetracking.Core.PowiadomienieWniosek> this[dorbenor.timetracking.Core.DefWniosku definicja] {
                    get {
                        return new Soneta.Business.SubTable<dorbenor.timetracking.Core.PowiadomienieWniosek>(this, definicja);
                    }
                }
            }
            /// <summary>
            /// Composite key over Definicja, Krok and Operator. The constructor is internal, so
            /// only this assembly can create the key.
            /// </summary>
            public class WgPracownikDefinicjaKey : Soneta.Business.Key<dorbenor.timetracking.Core.PowiadomienieWniosek> {
                internal WgPracownikDefinicjaKey(Table table) : base(table) {}
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    dorbenor.timetracking.Core.TimeTrackingCoreModule.PowiadomienieWniosekRecord recType = ((dorbenor.timetracking.Core.TimeTrackingCoreModule.PowiadomienieWniosekRecord)(rec));
                    // The component order matters: the indexers below match prefixes of this
                    // array, so reordering it would change what each indexer selects.
                    return new object[] {recType.Definicja,recType.Krok,recType.Operator};
                }
                /// <summary>
                /// One-part prefix lookup: all notification rows of a definition, across every step
                /// and operator.
                /// </summary>
                public Soneta.Business.SubTable<dorbenor.timetracking.Core.PowiadomienieWniosek> this[dorbenor.timetracking.Core.DefWniosku definicja] {
                    get {
                        return new Soneta.Business.SubTable<dorbenor.timetracking.Core.PowiadomienieWniosek>(this, definicja);
                    }
                }
                /// <summary>
                /// Two-part prefix lookup: all rows for a definition and workflow step, across
                /// operators. The values are passed as an object array so they match the first two
                /// key components.
                /// </summary>
                public Soneta.Business.SubTable<dorbenor.timetracking.Core.PowiadomienieWniosek> this[dorbenor.timetracking.Core.DefWniosku definicja, dorbenor.timetracking.Core.KrokiWorkflow krok] {
                    get {
                        return new Soneta.Business.SubTable<dorbenor.timetracking.Core.PowiadomienieWniosek>(this, new object[] {definicja,krok});
                    }
                }
                /// <summary>
                /// The full three-part lookup returns a single row through Find instead of a
                /// SubTable.
                /// </summary>
                public dorbenor.timetracking.Core.PowiadomienieWniosek this[dorbenor.timetracking.Core.DefWniosku definicja, dorbenor.timetracking.Core.KrokiWorkflow krok, dorbenor.timetracking.Core.OperatorWorkflow _operator] {
                    get {
                        return this.Find(definicja,krok,_operator);
                    }
                }
            }
        }
        
        // PowiadomienieWniosek
        [Caption("Powiadomienia wnioski")]
        public abstract class PowiadomienieWniosekRow : global::Soneta.Business.GuidedRow {
            /// <summary>
            /// Backing record that holds the column values. It is null until GetRecord or
            /// AssignRecord fills it, which is why every getter checks it first.
            /// </summary>
            PowiadomienieWniosekRecord record;
            // Stałe
            public const int EmailHrLength = 255;
            public const int TematLength = 255;
            
            /// <summary>
            /// Called to attach the record. The cast fails if a record of another type is passed.
            /// </summary>
            protected override void AssignRecord(global::Soneta.Business.Record rec) {
                this.record = ((PowiadomienieWniosekRecord)(rec));
            }
            /// <summary>
            /// This constructor passes false to the base and leaves the record unset, so the
            /// getters' null checks load it on demand.
            /// </summary>
            protected PowiadomienieWniosekRow(Soneta.Business.RowCreator creator) : 
                    base(false) {
            }
            /// <summary>
            /// Constructor for a row created under a given definition. GetRecord must fill
            /// this.record before Definicja is written, otherwise the assignment would hit a null
            /// reference.
            /// </summary>
            protected PowiadomienieWniosekRow(dorbenor.timetracking.Core.DefWniosku definicja) : 
                    base(true) {
                this.GetRecord();
                this.record.Definicja = definicja;
            }

            /// <summary>
            /// Returns null, so this row reports no primary row.
            /// </summary>
            protected override global::Soneta.Business.Row PrimaryRow {
                get {
                    return null;
                }
            }
            [global::System.ComponentModel.Description("Definicja wniosku")]
            [global::System.ComponentModel.Category("Ogólne")]
            [Caption("Definicja wniosku")]
            public DefWniosku Definicja {
                // Definicja has no setter; it is set only by the definition constructor or by the
                // record's Load.
                get {
                    if (this.record == null) this.GetRecord();
                    // GetRowReference receives the record field by ref, so it can replace the
                    // stored IRow reference with the resolved row; the result is cast to
                    // DefWniosku.
                    return (DefWniosku)this.GetRowReference(ref this.record.Definicja);
                }
            }
            [global::System.ComponentModel.Description("Określa czy wysyłać powiadomienie")]
            [global::System.ComponentModel.Category("Ogólne")]
            [Caption("Czy wysyłać powiadomienie")]
            public bool Zablokowana {
                
                get {
                    if( this.record == null ) this.GetRecord();
                    return this.record.Zablokowana;
                }
                
                // The before-edit hook gets value by ref and may change it before it is stored.
                // Unlike Krok and Operator, this column has no important-field check, no key
                // resync and no verifier.
                set {
                    TimeTrackingCoreModule.PowiadomienieWniosekSchema.ZablokowanaBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    this.record.Zablokowana = value;                   
                    TimeTrackingCoreModule.PowiadomienieWniosekSchema.ZablokowanaAfterEdit?.Invoke(this);
                }
            }
            [global::System.ComponentModel.Category("Mail")]
            [Caption("Krok procesu")]
            public KrokiWorkflow Krok {
                get {
                    if( this.record == null ) this.GetRecord();
                    return this.record.Krok;
                }
                
                // The hook runs before the important-field check. A hook can therefore change the
                // value, but it cannot get past AllowsEditImportantFields, which throws
                // ColReadOnlyException when the check fails.
                set {
                    TimeTrackingCoreModule.PowiadomienieWniosekSchema.KrokBeforeEdit?.Invoke(this, ref value);
                    if (!this.AllowsEditImportantFields("Krok"))
                    {
                        throw new global::Soneta.Business.ColReadOnlyException(this, "Krok");
                    }
                    this.GetEdit(this.record == null);
                    this.record.Krok = value;
                    // Krok is part of the WgPracownikDefinicja key data, so that index is resynced
                    // after the change. Rows still in the Added state skip the resync.
                    if (this.State != Soneta.Business.RowState.Added) this.ResyncSet(TimeTrackingCoreModule.keyInfoPowiadomienieWniosekWgPracownikDefinicja);
                    // Only rows already in the Modified state queue an ImportantColumnVerifier for
                    // the Krok column.
                    if (this.State == Soneta.Business.RowState.Modified)
                        this.Session.Verifiers.Add(new Soneta.Business.ImportantColumnVerifier<PowiadomienieWniosek>((PowiadomienieWniosek)this, "Krok"));
                    TimeTrackingCoreModule.PowiadomienieWniosekSchema.KrokAfterEdit?.Invoke(this);
                }
            }
            
            /// <summary>
            /// Mirrors the setter's important-field check and adds the row-level read-only state.
            /// </summary>
            public bool IsReadOnlyKrok() {
                return (this.IsReadOnly() || !this.AllowsEditImportantFields("Krok"));
            }
            [global::System.ComponentModel.Category("Mail")]
            [Caption("Odbioraca maila")]
            public OperatorWorkflow Operator {
                get {
                    if( this.record == null ) this.GetRecord();
                    return this.record.Operator;
                }
                
                set {
                    TimeTrackingCoreModule.PowiadomienieWniosekSchema.OperatorBeforeEdit?.Invoke(this, ref value);
                    // Operator follows the same important-field rule as Krok: the hook runs first,
                    // then a ColReadOnlyException is thrown if important-field edits are not
                    // allowed.
                    if (!this.AllowsEditImportantFields("Operator"))
                    {
                        throw new global::Soneta.Business.ColReadOnlyException(this, "Operator");
                    }
                    this.GetEdit(this.record == null);
                    this.record.Operator = value;
                    // Operator is the third component of the WgPracownikDefinicja key, so the
                    // index is resynced for rows that are not in the Added state.
                    if (this.State != Soneta.Business.RowState.Added) this.ResyncSet(TimeTrackingCoreModule.keyInfoPowiadomienieWniosekWgPracownikDefinicja);
                    if (this.State == Soneta.Business.RowState.Modified)
                        this.Session.Verifiers.Add(new Soneta.Business.ImportantColumnVerifier<PowiadomienieWniosek>((PowiadomienieWniosek)this, "Operator"));
                    // In addition to the shared verifier above, any row not in the Added state
                    // also queues an EmailHrPowiadomienieVerifier for this row whenever Operator
                    // is set.
                    if (this.State != Soneta.Business.RowState.Added) this.Session.Verifiers.Add(new dorbenor.timetracking.core.Weryfikatory.Config.EmailHrPowiadomienieVerifier((PowiadomienieWniosek)this));
                    TimeTrackingCoreModule.PowiadomienieWniosekSchema.OperatorAfterEdit?.Invoke(this);
                }
            }
            /// Zwraca true, gdy wartość nie może być modyfikowana.
            public bool IsReadOnlyOperator() {
                // Same condition as IsReadOnlyKrok, applied to the Operator column.
                return (this.IsReadOnly() || !this.AllowsEditImportantFields("Operator"));
            }
            [global::System.ComponentModel.Category("Mail")]
            [Caption("Adres email rola HR")]
            [MaxLength(255)]
            public string EmailHr {
                get {
                    if( this.record == null ) this.GetRecord();
                    return this.record.EmailHr;
                }
                
                set {
                    TimeTrackingCoreModule.PowiadomienieWniosekSchema.EmailHrBeforeEdit?.Invoke(this, ref value);
                    // Trailing whitespace is trimmed before the length check. For example, a
                    // 260-character input ending in 10 spaces becomes 250 characters and passes
                    // the 255 limit; leading spaces are kept.
                    if( value != null) value = value.TrimEnd();
                    if( value.Length > EmailHrLength ) {
                        throw new global::Soneta.Business.ValueToLongException(this, "EmailHr", EmailHrLength);
                    }
                    // The length check comes before the important-field check, so an over-long
                    // value raises ValueToLongException even on a row where EmailHr cannot be
                    // edited.
                    if (!this.AllowsEditImportantFields("EmailHr"))
                    {
                        throw new global::Soneta.Business.ColReadOnlyException(this, "EmailHr");
                    }
                    this.GetEdit(this.record == null);
                    this.record.EmailHr = value;
                    // EmailHr is not part of either key shown, so no resync is done; only rows in
                    // the Modified state queue the important-column verifier.
                    if (this.State == Soneta.Business.RowState.Modified)
                        this.Session.Verifiers.Add(new Soneta.Business.ImportantColumnVerifier<PowiadomienieWniosek>((PowiadomienieWniosek)this, "EmailHr"));
                    TimeTrackingCoreModule.PowiadomienieWniosekSchema.EmailHrAfterEdit?.Invoke(this);
                }
            }
            /// Zwraca true, gdy wartość nie może być modyfikowana.
            public bool IsReadOnlyEmailHr() {
                // Same condition as the setter's important-field check, plus the row-level
                // read-only state.
                return (this.IsReadOnly() || !this.AllowsEditImportantFields("EmailHr"));
            }
            [global::System.ComponentModel.Description("Pole zawiera temat wiadomosci ")]
            [global::System.ComponentModel.Category("Mail")]
            [Caption("Temat wiadomości")]
            [MaxLength(255)]
            public string Temat {
                get {
                    if( this.record == null ) this.GetRecord();
                    return this.record.Temat;
                }
                
                set {
                    TimeTrackingCoreModule.PowiadomienieWniosekSchema.TematBeforeEdit?.Invoke(this, ref value);
                    // Uses the same trimming and 255-character rule as EmailHr. Temat is not
                    // treated as an important field, though: there is no edit-permission check and
                    // no verifier.
                    if( value != null) value = value.TrimEnd();
                    if( value.Length > TematLength ) {
                        throw new global::Soneta.Business.ValueToLongException(this, "Temat", TematLength);
                    }
                    this.GetEdit(this.record == null);
                    this.record.Temat = value;                   
                    TimeTrackingCoreModule.PowiadomienieWniosekSchema.TematAfterEdit?.Invoke(this);
                }
            }
            [global::System.ComponentModel.Description("Pole zawiera treść wiadomosci ")]
            [global::System.ComponentModel.Category("Mail")]
            [Caption("Treść wiadomości")]
            public  Soneta.Business.MemoText Tresc {
                get {
                    if( this.record == null ) this.GetRecord();
                    // Load never reads Tresc. The memo object is created on first access through
                    // CreateMemoText, stored in the record and reused afterwards. Reading Tresc on
                    // a fresh record therefore writes to the record without going through GetEdit.
                    if( (this.record.Tresc == null) ) {
                        this.record.Tresc = this.CreateMemoText("Tresc");
                    }
                    return this.record.Tresc;
                }
                
                // The setter replaces the memo object itself, with no length check, permission
                // check or verifier.
                set {
                    TimeTrackingCoreModule.PowiadomienieWniosekSchema.TrescBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);
                    this.record.Tresc = value;                   
                    TimeTrackingCoreModule.PowiadomienieWniosekSchema.TrescAfterEdit?.Invoke(this);
                }
            }
            
            /// <summary>
            /// Browsable(false) hides the navigation properties from property grids; Module is
            /// reached through the table rather than cast directly.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public PowiadomWnioski Table {  get { return ((PowiadomWnioski)(base.Table)); } }
            [global::System.ComponentModel.Browsable(false)]
            public TimeTrackingCoreModule Module {  get { return this.Table.Module; } }
            /// <summary>
            /// Points the row at the module's static table metadata for the notification table.
            /// </summary>
            protected override global::Soneta.Business.App.TableInfo TableInfo {  get { return TimeTrackingCoreModule.PowiadomWnioskiTableInfo; } }
            
            public sealed override global::Soneta.Business.AccessRights GetObjectRight() {
                // Base rights come from CalcObjectRight. The hook then receives the result by ref
                // and may change it; with several handlers, each one sees the value left by the
                // previous handler.
                global::Soneta.Business.AccessRights returnValue = this.CalcObjectRight();
                TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnCalcObjectRight?.Invoke(this, ref returnValue);
                return returnValue;
            }
            protected sealed override global::Soneta.Business.AccessRights GetParentsObjectRight() {
                // Parent rights follow the same pattern: the base calculation runs first, then the
                // hook can change the result through the ref argument.
                global::Soneta.Business.AccessRights returnValue = this.CalcParentsObjectRight();
                TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnCalcParentsObjectRight?.Invoke(this, ref returnValue);
                return returnValue;
            }
            protected override System.Boolean CalcReadOnly() {
                // The row is not read-only by default. Only OnCalcReadOnly handlers can make it
                // read-only, and with several handlers the last assignment wins.
                bool returnValue = false;
                TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnCalcReadOnly?.Invoke(this, ref returnValue);
                return returnValue;
            }
            protected override void OnAdded() {
                // Each lifecycle override runs the base behaviour first and then the matching
                // schema hook, so handlers see the row after the base class has processed the
                // event.
                base.OnAdded();
                TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnAdded?.Invoke(this);
            }
            protected override void OnLoaded() {
                base.OnLoaded();
                TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnLoaded?.Invoke(this);
            }
            protected override void OnEditing() {
                base.OnEditing();
                TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnEditing?.Invoke(this);
            }
            protected override void OnDeleting() {
                base.OnDeleting();
                TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnDeleting?.Invoke(this);
            }
            protected override void OnDeleted() {
                base.OnDeleted();
                TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnDeleted?.Invoke(this);
            }
            protected override void OnRepacked() {
                base.OnRepacked();
                TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnRepacked?.Invoke(this);
            }
        }

        // PowiadomienieWniosekRecord
        public sealed class PowiadomienieWniosekRecord : global::Soneta.Business.GuidedRecord {
            /// <summary>
            /// ParentTableAttribute names DefWniosku as the parent table of this reference; Load
            /// fills it through DefWnioskiTableInfo.
            /// </summary>
            [ParentTableAttribute("DefWniosku")]
            public global::Soneta.Business.IRow Definicja;
            /// <summary>
            /// Strings start as empty rather than null, so a new record reads as empty text.
            /// </summary>
            [MaxLength(255)]
            public string EmailHr = "";
            public bool Zablokowana;
            /// <summary>
            /// Krok and Operator are stored as enums and persisted as int values; Load casts the
            /// integers back.
            /// </summary>
            public KrokiWorkflow Krok;
            public OperatorWorkflow Operator;
            [MaxLength(255)]
            public string Temat = "";
            /// <summary>
            /// Memo reference that stays null until the row's Tresc getter creates it.
            /// </summary>
            public Soneta.Business.MemoText Tresc;
            
            public override Soneta.Business.Record Clone()
            {
                // MemberwiseClone copies the fields shallowly. Tresc is cloned separately so the
                // copy does not share the memo object, while Definicja still refers to the same
                // row.
                PowiadomienieWniosekRecord cloned = ((PowiadomienieWniosekRecord)(base.MemberwiseClone()));
                if ((this.Tresc != null))
                    cloned.Tresc = this.Tresc.Clone();
                return cloned;
            }
            
            public PowiadomienieWniosekRecord() {
                
            }
            
            /// <summary>
            /// Reads the columns in a fixed sequence: Guid, Definicja, Zablokowana, Krok, Operator,
            /// EmailHr, Temat. Reordering these reads would shift every later value into the wrong
            /// field.
            /// </summary>
            public override void Load(Soneta.Business.RecordReader creator)
            {
                this.Guid = creator.Read_guid();
                this.Definicja = creator.Read_Row(TimeTrackingCoreModule.DefWnioskiTableInfo);
                this.Zablokowana = creator.Read_boolean();
                this.Krok = (KrokiWorkflow)creator.Read_int();
                this.Operator = (OperatorWorkflow)creator.Read_int();
                this.EmailHr = creator.Read_string();
                this.Temat = creator.Read_string();
            }
        }

        // PowiadomienieWniosekSchema
        public static class PowiadomienieWniosekSchema
        {
            /// <summary>
            /// Static hook slots shared by all rows of this table. Each slot is null until a
            /// handler is added, which is why the rows call them with ?.Invoke; the delegates with
            /// two type arguments pass the edited value by ref.
            /// </summary>
            internal static RowDelegate<PowiadomienieWniosekRow, bool> ZablokowanaBeforeEdit;
            internal static RowDelegate<PowiadomienieWniosekRow> ZablokowanaAfterEdit;
            internal static RowDelegate<PowiadomienieWniosekRow, KrokiWorkflow> KrokBeforeEdit;
            internal static RowDelegate<PowiadomienieWniosekRow> KrokAfterEdit;
            internal static RowDelegate<PowiadomienieWniosekRow, OperatorWorkflow> OperatorBeforeEdit;
            internal static RowDelegate<PowiadomienieWniosekRow> OperatorAfterEdit;
            internal static RowDelegate<PowiadomienieWniosekRow, string> EmailHrBeforeEdit;
            internal static RowDelegate<PowiadomienieWniosekRow> EmailHrAfterEdit;
            internal static RowDelegate<PowiadomienieWniosekRow, string> TematBeforeEdit;
            internal static RowDelegate<PowiadomienieWniosekRow> TematAfterEdit;
            internal static RowDelegate<PowiadomienieWniosekRow, MemoText> TrescBeforeEdit;
            internal static RowDelegate<PowiadomienieWniosekRow> TrescAfterEdit;
            internal static RowDelegate<PowiadomienieWniosekRow> OnLoaded;
            internal static RowDelegate<PowiadomienieWniosekRow> OnAdded;
            internal static RowDelegate<PowiadomienieWniosekRow> OnEditing;
            internal static RowDelegate<PowiadomienieWniosekRow> OnDeleting;
            internal static RowDelegate<PowiadomienieWniosekRow> OnDeleted;
            internal static RowDelegate<PowiadomienieWniosekRow> OnRepacked;
            internal static RowAccessRightsDelegate<PowiadomienieWniosekRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<PowiadomienieWniosekRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<PowiadomienieWniosekRow> OnCalcReadOnly;
            
            /// <summary>
            /// Each Add method appends a handler with Delegate.Combine. Combining with a null slot
            /// yields just the new handler, handlers run in registration order, and adding the same
            /// handler twice makes it run twice.
            /// </summary>
            public static void AddZablokowanaBeforeEdit(RowDelegate<PowiadomienieWniosekRow,bool> value) {
            
                ZablokowanaBeforeEdit = ((RowDelegate<PowiadomienieWniosekRow, bool>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.ZablokowanaBeforeEdit, value)));
            }
            public static void AddZablokowanaAfterEdit(RowDelegate<PowiadomienieWniosekRow> value) {
            
                ZablokowanaAfterEdit = ((RowDelegate<PowiadomienieWniosekRow>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.ZablokowanaAfterEdit, value)));
            }
            public static void AddKrokBeforeEdit(RowDelegate<PowiadomienieWniosekRow,KrokiWorkflow> value) {
            
                KrokBeforeEdit = ((RowDelegate<PowiadomienieWniosekRow, KrokiWorkflow>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.KrokBeforeEdit, value)));
            }
            public static void AddKrokAfterEdit(RowDelegate<PowiadomienieWniosekRow> value) {
            
                KrokAfterEdit = ((RowDelegate<PowiadomienieWniosekRow>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.KrokAfterEdit, value)));
            }
            public static void AddOperatorBeforeEdit(RowDelegate<PowiadomienieWniosekRow,OperatorWorkflow> value) {
            
                OperatorBeforeEdit = ((RowDelegate<PowiadomienieWniosekRow, OperatorWorkflow>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.OperatorBeforeEdit, value)));
            }
            public static void AddOperatorAfterEdit(RowDelegate<PowiadomienieWniosekRow> value) {
            
                OperatorAfterEdit = ((RowDelegate<PowiadomienieWniosekRow>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.OperatorAfterEdit, value)));
            }
            public static void AddEmailHrBeforeEdit(RowDelegate<PowiadomienieWniosekRow,string> value) {
            
                EmailHrBeforeEdit = ((RowDelegate<PowiadomienieWniosekRow, string>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.EmailHrBeforeEdit, value)));
            }
            public static void AddEmailHrAfterEdit(RowDelegate<PowiadomienieWniosekRow> value) {
            
                EmailHrAfterEdit = ((RowDelegate<PowiadomienieWniosekRow>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.EmailHrAfterEdit, value)));
            }
            public static void AddTematBeforeEdit(RowDelegate<PowiadomienieWniosekRow,string> value) {
            
                TematBeforeEdit = ((RowDelegate<PowiadomienieWniosekRow, string>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.TematBeforeEdit, value)));
            }
            public static void AddTematAfterEdit(RowDelegate<PowiadomienieWniosekRow> value) {
            
                TematAfterEdit = ((RowDelegate<PowiadomienieWniosekRow>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.TematAfterEdit, value)));
            }
            public static void AddTrescBeforeEdit(RowDelegate<PowiadomienieWniosekRow,MemoText> value) {
            
                TrescBeforeEdit = ((RowDelegate<PowiadomienieWniosekRow, MemoText>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.TrescBeforeEdit, value)));
            }
            public static void AddTrescAfterEdit(RowDelegate<PowiadomienieWniosekRow> value) {
            
                TrescAfterEdit = ((RowDelegate<PowiadomienieWniosekRow>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.TrescAfterEdit, value)));
            }
            public static void AddOnLoaded(RowDelegate<PowiadomienieWniosekRow> value) {
            
                OnLoaded = ((RowDelegate<PowiadomienieWniosekRow>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnLoaded, value)));
            }
            public static void AddOnAdded(RowDelegate<PowiadomienieWniosekRow> value) {
            
                OnAdded = ((RowDelegate<PowiadomienieWniosekRow>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnAdded, value)));
            }
            public static void AddOnEditing(RowDelegate<PowiadomienieWniosekRow> value) {
            
                OnEditing = ((RowDelegate<PowiadomienieWniosekRow>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnEditing, value)));
            }
            public static void AddOnDeleting(RowDelegate<PowiadomienieWniosekRow> value) {
            
                OnDeleting = ((RowDelegate<PowiadomienieWniosekRow>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnDeleting, value)));
            }
            public static void AddOnDeleted(RowDelegate<PowiadomienieWniosekRow> value) {
            
                OnDeleted = ((RowDelegate<PowiadomienieWniosekRow>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnDeleted, value)));
            }
            public static void AddOnRepacked(RowDelegate<PowiadomienieWniosekRow> value) {
            
                OnRepacked = ((RowDelegate<PowiadomienieWniosekRow>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnRepacked, value)));
            }
            /// <summary>
            /// The rights hooks combine in the same way; each handler in the chain reads and writes
            /// the same ref AccessRights value.
            /// </summary>
            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<PowiadomienieWniosekRow> value) {
            
                OnCalcObjectRight = ((RowAccessRightsDelegate<PowiadomienieWniosekRow>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnCalcObjectRight, value)));
            }
            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<PowiadomienieWniosekRow> value) {
            
                OnCalcParentsObjectRight = ((RowAccessRightsDelegate<PowiadomienieWniosekRow>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnCalcParentsObjectRight, value)));
            }
            /// <summary>
            /// Because every handler writes the same ref bool, a later handler can set false and
            /// undo an earlier handler's true.
            /// </summary>
            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<PowiadomienieWniosekRow> value) {
            
                OnCalcReadOnly = ((RowReadOnlyDelegate<PowiadomienieWniosekRow>)(System.Delegate.Combine(TimeTrackingCoreModule.PowiadomienieWniosekSchema.OnCalcReadOnly, value)));
            }
        }
    }
}
#pragma warning restore 1591
