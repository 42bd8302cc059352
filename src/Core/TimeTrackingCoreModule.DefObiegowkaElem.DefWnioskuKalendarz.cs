/*
 * Holds the data layer for three tables inside TimeTrackingCoreModule: checklist element
 * definitions tied to a request definition, links between a request definition and a calendar, and
 * reasons keyed by a definition. Each row class reads and writes its fields through a record. The
 * record's Load fills it from storage in a fixed column order, and that order matches the names
 * its table emits in PrepareNames. Edits, lifecycle events, access rights and read-only state all
 * pass through static delegate chains in a schema class, so a registered handler affects every row
 * of that type in the process. Table classes expose typed indexers and keys whose data pairs a
 * parent reference with the row ID, and a setter that changes an indexed reference resyncs that
 * key.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kalend;
using Soneta.Types;

namespace dorbenor.timetracking.Core
{
    /// <summary>
    /// Tables, rows, records and schemas for checklist elements, request definitions per calendar
    /// and reasons of the TimeTrackingCoreModule.
    /// </summary>
    public partial class TimeTrackingCoreModule
    {
        // ------------------------------------------------------------------ //
        //  Rows                                                                //
        // ------------------------------------------------------------------ //

        /// <summary>Definicja element obiegówki — row class.</summary>
        public abstract partial class DefObiegowkaElemRow : GuidedRow
        {
            /// <summary>
            /// Reads and writes the record's Zablokowany field. Writing runs the
            /// ZablokowanyBeforeEdit and ZablokowanyAfterEdit hooks around the change.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Zablokowany")]
            public bool Zablokowany
            {
                get
                {
                    // Fetches the record on first access. Without this, the next line would
                    // dereference null on a row whose record has not been obtained yet.
                    if (this.record == null)
                        this.GetRecord();
                    return this.record.Zablokowany;
                }
                set
                {
                    // Handlers get the value by ref and run in the order they were added, each
                    // seeing what the previous one wrote. A hook can therefore rewrite the value
                    // before it is stored. With no handler registered, ?.Invoke skips the call.
                    DefObiegowkaElemSchema.ZablokowanyBeforeEdit?.Invoke((DefObiegowkaElem)this, ref value);
                    // Enters edit mode before the field changes. The first argument passes whether
                    // the record is still unloaded, which is the case when the property is set
                    // before any read.
                    this.GetEdit(this.record == null, false);
                    this.record.Zablokowany = value;
                    // Runs only after the new value is in the record, so after-edit handlers read
                    // the final stored value.
                    DefObiegowkaElemSchema.ZablokowanyAfterEdit?.Invoke((DefObiegowkaElem)this);
                }
            }

            /// <summary>
            /// An explicit cast of the base table, so a row attached to a table of another type
            /// makes this throw.
            /// </summary>
            [Browsable(false)]
            public DefObiegowElems Table => (DefObiegowElems)base.Table;

            [Browsable(false)]
            public TimeTrackingCoreModule Module => this.Table.Module;

            protected override TableInfo TableInfo => DefObiegowElemsTableInfo;

            /// <summary>
            /// Sealed, so subclasses cannot replace the rule and adjust it only through
            /// OnCalcObjectRight. The value from CalcObjectRight is passed by ref through each
            /// registered handler in turn, and the last write is what the caller gets.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                var right = this.CalcObjectRight();
                DefObiegowkaElemSchema.OnCalcObjectRight?.Invoke((DefObiegowkaElem)this, ref right);
                return right;
            }

            /// <summary>
            /// Same pattern for parent rights: CalcParentsObjectRight gives the starting value and
            /// OnCalcParentsObjectRight handlers may change it.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight()
            {
                var right = this.CalcParentsObjectRight();
                DefObiegowkaElemSchema.OnCalcParentsObjectRight?.Invoke((DefObiegowkaElem)this, ref right);
                return right;
            }

            /// <summary>
            /// Starts from false and does not call the base class. A row of this type is read-only
            /// only when some OnCalcReadOnly handler sets the flag to true.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                var readOnly = false;
                DefObiegowkaElemSchema.OnCalcReadOnly?.Invoke((DefObiegowkaElem)this, ref readOnly);
                return readOnly;
            }

            /// <summary>
            /// Each lifecycle override calls the base first and the matching schema hook second.
            /// Handlers therefore see the row after the base class has run its own handling.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                DefObiegowkaElemSchema.OnAdded?.Invoke((DefObiegowkaElem)this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                DefObiegowkaElemSchema.OnLoaded?.Invoke((DefObiegowkaElem)this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                DefObiegowkaElemSchema.OnEditing?.Invoke((DefObiegowkaElem)this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                DefObiegowkaElemSchema.OnDeleting?.Invoke((DefObiegowkaElem)this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                DefObiegowkaElemSchema.OnDeleted?.Invoke((DefObiegowkaElem)this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                DefObiegowkaElemSchema.OnRepacked?.Invoke((DefObiegowkaElem)this);
            }
        }

        /// <summary>Definicja element obiegówki — record stored in DB.</summary>
        public sealed class DefObiegowkaElemRecord : GuidedRecord
        {
            /// <summary>
            /// Parent request definition, read in Load through the DefWnioski table info.
            /// </summary>
            [ParentTable("DefWniosku")]
            public IRow DefWniosku;

            /// <summary>
            /// A new record starts with an empty string rather than null. The attribute caps the
            /// length at 255.
            /// </summary>
            [MaxLength(255)]
            public string Nazwa = "";

            /// <summary>
            /// Stored as an integer and cast to the enum in Load. A stored number with no matching
            /// member still loads, as that raw value.
            /// </summary>
            public dorbenor.timetracking.Enums.RodzajElementuObiegowka Rodzaj;
            public bool Zablokowany;

            /// <summary>
            /// MemberwiseClone is a shallow copy, so the clone shares the same DefWniosku reference
            /// object. The string and the value fields need no deeper copy.
            /// </summary>
            public override Record Clone() =>
                (DefObiegowkaElemRecord)this.MemberwiseClone();

            /// <summary>
            /// Reads columns by position, so the order of these calls must stay the stored column
            /// order. Swapping two reads would put one column's data into another field.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                this.Guid = creator.Read_guid();
                this.DefWniosku = creator.Read_Row(DefWnioskiTableInfo);
                this.Nazwa = creator.Read_string();
                this.Rodzaj = (dorbenor.timetracking.Enums.RodzajElementuObiegowka)creator.Read_int();
                this.Zablokowany = creator.Read_boolean();
            }
        }

        /// <summary>Definicja element obiegówki — schema (static delegates).</summary>
        public static class DefObiegowkaElemSchema
        {
            /// <summary>
            /// Static chains shared by every row of this type across the process. Null means no
            /// handler, which every ?.Invoke call treats as a no-op.
            /// </summary>
            internal static RowDelegate<DefObiegowkaElemRow, string>? NazwaBeforeEdit;
            internal static RowDelegate<DefObiegowkaElemRow>? NazwaAfterEdit;
            internal static RowDelegate<DefObiegowkaElemRow, dorbenor.timetracking.Enums.RodzajElementuObiegowka>? RodzajBeforeEdit;
            internal static RowDelegate<DefObiegowkaElemRow>? RodzajAfterEdit;
            internal static RowDelegate<DefObiegowkaElemRow, bool>? ZablokowanyBeforeEdit;
            internal static RowDelegate<DefObiegowkaElemRow>? ZablokowanyAfterEdit;
            internal static RowDelegate<DefObiegowkaElemRow>? OnLoaded;
            internal static RowDelegate<DefObiegowkaElemRow>? OnAdded;
            internal static RowDelegate<DefObiegowkaElemRow>? OnEditing;
            internal static RowDelegate<DefObiegowkaElemRow>? OnDeleting;
            internal static RowDelegate<DefObiegowkaElemRow>? OnDeleted;
            internal static RowDelegate<DefObiegowkaElemRow>? OnRepacked;
            internal static RowAccessRightsDelegate<DefObiegowkaElemRow>? OnCalcObjectRight;
            internal static RowAccessRightsDelegate<DefObiegowkaElemRow>? OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<DefObiegowkaElemRow>? OnCalcReadOnly;

            /// <summary>
            /// Each Add method appends with Delegate.Combine, so handlers build up in registration
            /// order. This class offers no way to remove one, and a handler registered twice runs
            /// twice.
            /// </summary>
            public static void AddNazwaBeforeEdit(RowDelegate<DefObiegowkaElemRow, string> value) { NazwaBeforeEdit = (RowDelegate<DefObiegowkaElemRow, string>)Delegate.Combine(NazwaBeforeEdit, value); }
            public static void AddNazwaAfterEdit(RowDelegate<DefObiegowkaElemRow> value) { NazwaAfterEdit = (RowDelegate<DefObiegowkaElemRow>)Delegate.Combine(NazwaAfterEdit, value); }
            public static void AddRodzajBeforeEdit(RowDelegate<DefObiegowkaElemRow, dorbenor.timetracking.Enums.RodzajElementuObiegowka> value) { RodzajBeforeEdit = (RowDelegate<DefObiegowkaElemRow, dorbenor.timetracking.Enums.RodzajElementuObiegowka>)Delegate.Combine(RodzajBeforeEdit, value); }
            public static void AddRodzajAfterEdit(RowDelegate<DefObiegowkaElemRow> value) { RodzajAfterEdit = (RowDelegate<DefObiegowkaElemRow>)Delegate.Combine(RodzajAfterEdit, value); }
            public static void AddZablokowanyBeforeEdit(RowDelegate<DefObiegowkaElemRow, bool> value) { ZablokowanyBeforeEdit = (RowDelegate<DefObiegowkaElemRow, bool>)Delegate.Combine(ZablokowanyBeforeEdit, value); }
            public static void AddZablokowanyAfterEdit(RowDelegate<DefObiegowkaElemRow> value) { ZablokowanyAfterEdit = (RowDelegate<DefObiegowkaElemRow>)Delegate.Combine(ZablokowanyAfterEdit, value); }
            public static void AddOnLoaded(RowDelegate<DefObiegowkaElemRow> value) { OnLoaded = (RowDelegate<DefObiegowkaElemRow>)Delegate.Combine(OnLoaded, value); }
            public static void AddOnAdded(RowDelegate<DefObiegowkaElemRow> value) { OnAdded = (RowDelegate<DefObiegowkaElemRow>)Delegate.Combine(OnAdded, value); }
            public static void AddOnEditing(RowDelegate<DefObiegowkaElemRow> value) { OnEditing = (RowDelegate<DefObiegowkaElemRow>)Delegate.Combine(OnEditing, value); }
            public static void AddOnDeleting(RowDelegate<DefObiegowkaElemRow> value) { OnDeleting = (RowDelegate<DefObiegowkaElemRow>)Delegate.Combine(OnDeleting, value); }
            public static void AddOnDeleted(RowDelegate<DefObiegowkaElemRow> value) { OnDeleted = (RowDelegate<DefObiegowkaElemRow>)Delegate.Combine(OnDeleted, value); }
            public static void AddOnRepacked(RowDelegate<DefObiegowkaElemRow> value) { OnRepacked = (RowDelegate<DefObiegowkaElemRow>)Delegate.Combine(OnRepacked, value); }
            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<DefObiegowkaElemRow> value) { OnCalcObjectRight = (RowAccessRightsDelegate<DefObiegowkaElemRow>)Delegate.Combine(OnCalcObjectRight, value); }
            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<DefObiegowkaElemRow> value) { OnCalcParentsObjectRight = (RowAccessRightsDelegate<DefObiegowkaElemRow>)Delegate.Combine(OnCalcParentsObjectRight, value); }
            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<DefObiegowkaElemRow> value) { OnCalcReadOnly = (RowReadOnlyDelegate<DefObiegowkaElemRow>)Delegate.Combine(OnCalcReadOnly, value); }
        }

        // ------------------------------------------------------------------ //
        //  Tables                                                              //
        // ------------------------------------------------------------------ //

        /// <summary>Definicja wniosków per kalendarz (DefWnioskiKal) table.</summary>
        public abstract class DefWnioskuKalendarzTable : GuidedTable
        {
            protected DefWnioskuKalendarzTable() { }

            /// <summary>
            /// Looks the key up in the session's key collection. Its data is the calendar reference
            /// followed by the row ID, as KalendarzRelation.GetData builds it.
            /// </summary>
            public KalendarzRelation WgKalendarz =>
                (KalendarzRelation)this.Session.Keys[keyInfoDefWnioskuKalendarzKalendarz];

            /// <summary>
            /// Key over the parent request definition, built the same way as WgKalendarz by
            /// DefWnioskuRelation.GetData.
            /// </summary>
            public DefWnioskuRelation WgDefWniosku =>
                (DefWnioskuRelation)this.Session.Keys[keyInfoDefWnioskuKalendarzDefWniosku];

            public new TimeTrackingCoreModule Module => (TimeTrackingCoreModule)base.Module;

            public IQueryable<DefWnioskuKalendarz> AsQuery() => this.AsQuery<DefWnioskuKalendarz>();

            /// <summary>
            /// The typed indexers hide the base ones and only cast what the base returns. A row of
            /// another type makes the cast throw.
            /// </summary>
            public new DefWnioskuKalendarz this[int id] => (DefWnioskuKalendarz)base[id];

            public new DefWnioskuKalendarz[] this[int[] ids] => (DefWnioskuKalendarz[])base[ids];

            public new DefWnioskuKalendarz this[Guid guid] => (DefWnioskuKalendarz)base[guid];

            /// <summary>
            /// Rows loaded from storage are built through the RowCreator constructor, which sets no
            /// fields of its own.
            /// </summary>
            protected override Row CreateRow(RowCreator creator) => new DefWnioskuKalendarz(creator);

            [global::Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
            {
                // Puts the divider before every name, so a divider of "," yields
                // ",Guid,Kalendarz,DefWniosku". The order matches the reads in
                // DefWnioskuKalendarzRecord.Load.
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Kalendarz");
                names.Append(divider);
                names.Append("DefWniosku");
            }

            public class KalendarzRelation : Key<DefWnioskuKalendarz>
            {
                internal KalendarzRelation(Table table) : base(table) { }

                /// <summary>
                /// The row ID follows the calendar reference, so links that share a calendar still
                /// get distinct key data.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) =>
                    new object[] { ((DefWnioskuKalendarzRecord)rec).Kalendarz, row.ID };

                /// <summary>
                /// Returns only the links whose calendar is the given one, e.g. WgKalendarz[k]
                /// holds just the rows pointing at calendar k.
                /// </summary>
                public SubTable<DefWnioskuKalendarz> this[KalendarzBase kalendarz] =>
                    new SubTable<DefWnioskuKalendarz>(this, kalendarz);
            }

            public class DefWnioskuRelation : Key<DefWnioskuKalendarz>
            {
                internal DefWnioskuRelation(Table table) : base(table) { }

                /// <summary>
                /// Same layout as the calendar key: the parent reference first, then the row ID to
                /// tell siblings apart.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) =>
                    new object[] { ((DefWnioskuKalendarzRecord)rec).DefWniosku, row.ID };

                public SubTable<DefWnioskuKalendarz> this[DefWniosku defwniosku] =>
                    new SubTable<DefWnioskuKalendarz>(this, defwniosku);
            }
        }

        /// <summary>Definicja wniosków per kalendarz — row.</summary>
        [Caption("DefWniosku - Kalendarz")]
        public abstract class DefWnioskuKalendarzRow : GuidedRow
        {
            /// <summary>
            /// Current record of this row, assigned only through AssignRecord. Every property goes
            /// through this field.
            /// </summary>
            private DefWnioskuKalendarzRecord record;

            protected override void AssignRecord(Record rec) =>
                this.record = (DefWnioskuKalendarzRecord)rec;

            /// <summary>
            /// Constructor used by CreateRow for rows read from storage. It passes false to the
            /// base and touches no field.
            /// </summary>
            protected DefWnioskuKalendarzRow(RowCreator creator) : base(false) { }

            /// <summary>
            /// Constructor for a new link. It passes true to the base, checks access against the
            /// parent, fetches a record and writes the parent straight into it. This is the only
            /// place in the class that sets DefWniosku, because the property has no setter.
            /// </summary>
            protected DefWnioskuKalendarzRow(DefWniosku defwniosku) : base(true)
            {
                this.CheckAccessDenied(defwniosku);
                this.GetRecord();
                this.record.DefWniosku = defwniosku;
            }

            /// <summary>
            /// The parent request definition is the primary row. It also supplies the parent rights
            /// and the lock root further down.
            /// </summary>
            protected override Row PrimaryRow => this.DefWniosku;

            public KalendarzBase Kalendarz
            {
                get
                {
                    if (this.record == null)
                        this.GetRecord();
                    // The field is passed by ref, so GetRowReference may rewrite what the record
                    // holds while it resolves the row.
                    return (KalendarzBase)this.GetRowReference(ref this.record.Kalendarz);
                }
                set
                {
                    DefWnioskuKalendarzSchema.KalendarzBeforeEdit?.Invoke((DefWnioskuKalendarz)this, ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.Kalendarz = value;
                    // KalendarzRelation builds its data from record.Kalendarz, so an attached row
                    // resyncs that key after the change. Without it, lookups through WgKalendarz
                    // could keep using the old calendar. A detached row skips the resync.
                    if (this.State != RowState.Detached)
                        this.ResyncSet(keyInfoDefWnioskuKalendarzKalendarz);
                    DefWnioskuKalendarzSchema.KalendarzAfterEdit?.Invoke((DefWnioskuKalendarz)this);
                }
            }

            /// <summary>
            /// Has no setter, so the DefWniosku key data never changes after construction and needs
            /// no resync.
            /// </summary>
            public DefWniosku DefWniosku
            {
                get
                {
                    if (this.record == null)
                        this.GetRecord();
                    return (DefWniosku)this.GetRowReference(ref this.record.DefWniosku);
                }
            }

            [Browsable(false)]
            public DefWnioskiKal Table => (DefWnioskiKal)base.Table;

            [Browsable(false)]
            public TimeTrackingCoreModule Module => this.Table.Module;

            protected override TableInfo TableInfo => DefWnioskiKalTableInfo;

            /// <summary>
            /// Same hook chain as the checklist element row: the computed right passes by ref
            /// through the OnCalcObjectRight handlers.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                var right = this.CalcObjectRight();
                DefWnioskuKalendarzSchema.OnCalcObjectRight?.Invoke((DefWnioskuKalendarz)this, ref right);
                return right;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                var right = this.CalcParentsObjectRight();
                DefWnioskuKalendarzSchema.OnCalcParentsObjectRight?.Invoke((DefWnioskuKalendarz)this, ref right);
                return right;
            }

            /// <summary>
            /// False unless an OnCalcReadOnly handler sets it. The base class is not consulted.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                var readOnly = false;
                DefWnioskuKalendarzSchema.OnCalcReadOnly?.Invoke((DefWnioskuKalendarz)this, ref readOnly);
                return readOnly;
            }

            /// <summary>
            /// Whatever the parent definition's GetObjectRight returns becomes this row's parent
            /// right before the hooks run. When DefWniosku is null, ?? falls back to
            /// AccessRights.Granted.
            /// </summary>
            protected override AccessRights CalcParentsObjectRight() =>
                this.DefWniosku?.GetObjectRight() ?? AccessRights.Granted;

            /// <summary>
            /// Base first, then the schema hook, as in every lifecycle override of this class.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                DefWnioskuKalendarzSchema.OnAdded?.Invoke((DefWnioskuKalendarz)this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                DefWnioskuKalendarzSchema.OnLoaded?.Invoke((DefWnioskuKalendarz)this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                DefWnioskuKalendarzSchema.OnEditing?.Invoke((DefWnioskuKalendarz)this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                DefWnioskuKalendarzSchema.OnDeleting?.Invoke((DefWnioskuKalendarz)this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                DefWnioskuKalendarzSchema.OnDeleted?.Invoke((DefWnioskuKalendarz)this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                DefWnioskuKalendarzSchema.OnRepacked?.Invoke((DefWnioskuKalendarz)this);
            }

            /// <summary>
            /// Locks through the parent definition, so editing a link locks its owning request
            /// definition as the root.
            /// </summary>
            protected override void LockGuidedRoot() => this.LockGuidedRoot(this.DefWniosku);
        }

        /// <summary>Definicja wniosków per kalendarz — record.</summary>
        public sealed class DefWnioskuKalendarzRecord : GuidedRecord
        {
            /// <summary>
            /// Calendar reference. Load reads it by the table name "Kalendarze" rather than through
            /// a TableInfo.
            /// </summary>
            [ParentTable("KalendarzBase")]
            public IRow Kalendarz;

            [ParentTable("DefWniosku")]
            public IRow DefWniosku;

            public override Record Clone() =>
                (DefWnioskuKalendarzRecord)this.MemberwiseClone();

            /// <summary>
            /// The read order Guid, Kalendarz, DefWniosku must stay aligned with the stored columns
            /// and with the names in PrepareNames.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                this.Guid = creator.Read_guid();
                this.Kalendarz = creator.Read_Row("Kalendarze");
                this.DefWniosku = creator.Read_Row(DefWnioskiTableInfo);
            }
        }

        /// <summary>Definicja wniosków per kalendarz — schema.</summary>
        public static class DefWnioskuKalendarzSchema
        {
            /// <summary>
            /// Process-wide hooks for calendar links. Kalendarz is the only field with edit hooks
            /// here, because it is the only property with a setter.
            /// </summary>
            internal static RowDelegate<DefWnioskuKalendarzRow, KalendarzBase>? KalendarzBeforeEdit;
            internal static RowDelegate<DefWnioskuKalendarzRow>? KalendarzAfterEdit;
            internal static RowDelegate<DefWnioskuKalendarzRow>? OnLoaded;
            internal static RowDelegate<DefWnioskuKalendarzRow>? OnAdded;
            internal static RowDelegate<DefWnioskuKalendarzRow>? OnEditing;
            internal static RowDelegate<DefWnioskuKalendarzRow>? OnDeleting;
            internal static RowDelegate<DefWnioskuKalendarzRow>? OnDeleted;
            internal static RowDelegate<DefWnioskuKalendarzRow>? OnRepacked;
            internal static RowAccessRightsDelegate<DefWnioskuKalendarzRow>? OnCalcObjectRight;
            internal static RowAccessRightsDelegate<DefWnioskuKalendarzRow>? OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<DefWnioskuKalendarzRow>? OnCalcReadOnly;

            /// <summary>
            /// Appends in registration order. A KalendarzBeforeEdit handler gets the calendar by
            /// ref, so it can replace the calendar being assigned.
            /// </summary>
            public static void AddKalendarzBeforeEdit(RowDelegate<DefWnioskuKalendarzRow, KalendarzBase> value) { KalendarzBeforeEdit = (RowDelegate<DefWnioskuKalendarzRow, KalendarzBase>)Delegate.Combine(KalendarzBeforeEdit, value); }
            public static void AddKalendarzAfterEdit(RowDelegate<DefWnioskuKalendarzRow> value) { KalendarzAfterEdit = (RowDelegate<DefWnioskuKalendarzRow>)Delegate.Combine(KalendarzAfterEdit, value); }
            public static void AddOnLoaded(RowDelegate<DefWnioskuKalendarzRow> value) { OnLoaded = (RowDelegate<DefWnioskuKalendarzRow>)Delegate.Combine(OnLoaded, value); }
            public static void AddOnAdded(RowDelegate<DefWnioskuKalendarzRow> value) { OnAdded = (RowDelegate<DefWnioskuKalendarzRow>)Delegate.Combine(OnAdded, value); }
            public static void AddOnEditing(RowDelegate<DefWnioskuKalendarzRow> value) { OnEditing = (RowDelegate<DefWnioskuKalendarzRow>)Delegate.Combine(OnEditing, value); }
            public static void AddOnDeleting(RowDelegate<DefWnioskuKalendarzRow> value) { OnDeleting = (RowDelegate<DefWnioskuKalendarzRow>)Delegate.Combine(OnDeleting, value); }
            public static void AddOnDeleted(RowDelegate<DefWnioskuKalendarzRow> value) { OnDeleted = (RowDelegate<DefWnioskuKalendarzRow>)Delegate.Combine(OnDeleted, value); }
            public static void AddOnRepacked(RowDelegate<DefWnioskuKalendarzRow> value) { OnRepacked = (RowDelegate<DefWnioskuKalendarzRow>)Delegate.Combine(OnRepacked, value); }
            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<DefWnioskuKalendarzRow> value) { OnCalcObjectRight = (RowAccessRightsDelegate<DefWnioskuKalendarzRow>)Delegate.Combine(OnCalcObjectRight, value); }
            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<DefWnioskuKalendarzRow> value) { OnCalcParentsObjectRight = (RowAccessRightsDelegate<DefWnioskuKalendarzRow>)Delegate.Combine(OnCalcParentsObjectRight, value); }
            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<DefWnioskuKalendarzRow> value) { OnCalcReadOnly = (RowReadOnlyDelegate<DefWnioskuKalendarzRow>)Delegate.Combine(OnCalcReadOnly, value); }
        }

        /// <summary>Definicja przyczyn (DefPrzyczyny) table.</summary>
        public abstract partial class DefPrzyczynyTable : GuidedTable
        {
            protected DefPrzyczynyTable() { }

            /// <summary>
            /// Key over the Definicja reference of each reason, fetched from the session by its key
            /// info.
            /// </summary>
            public DefinicjaRelation WgDefinicja =>
                (DefinicjaRelation)this.Session.Keys[keyInfoDefPrzyczynyDefinicja];

            public new TimeTrackingCoreModule Module => (TimeTrackingCoreModule)base.Module;

            public IQueryable<DefPrzyczyny> AsQuery() => this.AsQuery<DefPrzyczyny>();

            /// <summary>
            /// The typed indexers only cast the base result and throw if the row is of another
            /// type.
            /// </summary>
            public new DefPrzyczyny this[int id] => (DefPrzyczyny)base[id];

            public new DefPrzyczyny[] this[int[] ids] => (DefPrzyczyny[])base[ids];

            public new DefPrzyczyny this[Guid guid] => (DefPrzyczyny)base[guid];

            /// <summary>
            /// Rows read from storage are created through the RowCreator constructor of
            /// DefPrzyczyny.
            /// </summary>
            protected override Row CreateRow(RowCreator creator) => new DefPrzyczyny(creator);

            [global::Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
            {
                // Emits divider-prefixed names in the order Guid, Definicja, Nazwa, e.g.
                // ",Guid,Definicja,Nazwa" for a divider of ",".
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Definicja");
                names.Append(divider);
                names.Append("Nazwa");
            }

            public partial class DefinicjaRelation : Key<DefPrzyczyny>
            {
                internal DefinicjaRelation(Table table) : base(table) { }

                /// <summary>
                /// Key data is the Definicja reference followed by the row ID, so several reasons
                /// under one definition stay distinct.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) =>
                    new object[] { ((DefPrzyczynyRecord)rec).Definicja, row.ID };
            }
        }
    }
}
