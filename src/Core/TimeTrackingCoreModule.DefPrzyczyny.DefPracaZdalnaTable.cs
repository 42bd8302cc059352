/*
 * Defines the table, row, record and hook-registry types for two kinds of entries that hang off a
 * DefWniosku: DefPrzyczyny, with a Definicja link and a Nazwa, and DefPracaZdalna, with names,
 * flags, limits, a role and a memo text. Each row keeps its values in a separate record object,
 * which the row fetches through GetRecord the first time a property reads it. Every property
 * setter runs in the same order: the BeforeEdit hook, then normalising and checks, then GetEdit,
 * then the write to the record, then the AfterEdit hook. The static Schema classes hold multicast
 * delegates that other code registers through their Add methods. The rows call these delegates
 * during edits, rights checks and lifecycle events, so behaviour can be extended without
 * subclassing. The table classes add typed indexers, a relation key that groups rows by their
 * parent DefWniosku, and the column-name list.
 */
namespace dorbenor.timetracking.Core
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using Soneta.Kadry;
    using Soneta.Business;
    using Soneta.Business.App;
    using Soneta.Business.Db;
    using Soneta.Types;
    using Soneta.Langs;
    using Soneta.CRM;

    public partial class TimeTrackingCoreModule
    {
        public abstract partial class DefPrzyczynyTable : GuidedTable
        {
            public partial class DefinicjaRelation : Key<DefPrzyczyny>
            {
                /// <summary>
                /// Returns the DefPrzyczyny rows that belong to one DefWniosku, as a SubTable built
                /// on this key with the definition as its filter value.
                /// </summary>
                public SubTable<DefPrzyczyny> this[DefWniosku definicja] { get { return new SubTable<DefPrzyczyny>(this, definicja); } }
            }
        }
        /// <summary>
        /// The row stays abstract here, and the casts to DefPrzyczyny throughout show that the
        /// concrete class derives from it.
        /// </summary>
        [CaptionAttribute("Definicje komentarzy")]
        public abstract class DefPrzyczynyRow : GuidedRow
        {

            /// <summary>
            /// This stays null until AssignRecord or GetRecord supplies it, which is why every
            /// getter checks it before reading a field.
            /// </summary>
            private DefPrzyczynyRecord record;
            public const int NazwaLength = 100;

            /// <summary>
            /// Called with the record that belongs to this row; the cast throws
            /// InvalidCastException if a record of another type is passed.
            /// </summary>
            protected override void AssignRecord(Record rec) { this.record = (DefPrzyczynyRecord)rec; }
            /// <summary>
            /// This constructor passes false to the base and sets no fields, because the record
            /// arrives later through AssignRecord.
            /// </summary>
            protected DefPrzyczynyRow(RowCreator creator) : base(false) { }
            /// <summary>
            /// This constructor passes true to the base and builds a new row that must belong to a
            /// definition.
            /// </summary>
            protected DefPrzyczynyRow([RequiredAttribute]DefWniosku definicja) : base(true)
            {
                // The null check comes before GetRecord, so a call without a definition throws
                // RequiredException and no record is obtained.
                if (definicja == null) throw new RequiredException(this, "Definicja");
                this.GetRecord();
                this.record.Definicja = definicja;
            }

            /// <summary>
            /// Returning null gives this row no primary row to defer to.
            /// </summary>
            protected override Row PrimaryRow { get { return null; } }

            [DescriptionAttribute("Określa definicje procesu"), CategoryAttribute("Ogólne"), CaptionAttribute("Definicja"), RequiredAttribute]
            public virtual DefWniosku Definicja
            {
                // The field is passed by reference so GetRowReference can turn the stored IRow
                // into a DefWniosku; there is no setter, so the link is set only in the
                // constructor.
                get { if (record == null) this.GetRecord(); return (DefWniosku)this.GetRowReference(ref record.Definicja); }
            }

            [CaptionAttribute("Nazwa"), MaxLengthAttribute(100)]
            public string Nazwa
            {
                get { if (record == null) this.GetRecord(); return record.Nazwa; }
                set
                {
                    // The hook gets the value by ref and may replace it, so the trimming and
                    // length check below apply to the value the hook returns, not to the caller's
                    // value.
                    if (DefPrzyczynySchema.NazwaBeforeEdit != null) DefPrzyczynySchema.NazwaBeforeEdit((DefPrzyczyny)this, ref value);

                    // A null becomes an empty string and trailing whitespace is cut before the
                    // length is checked; for example 103 characters ending in three spaces become
                    // 100 and pass the check.
                    value = value?.TrimEnd() ?? "";
                    if (value.Length > NazwaLength) throw new ValueToLongException(this, "Nazwa", NazwaLength);
                    // The length check runs first and the edit permission second, and both run
                    // before GetEdit, so a rejected value throws without starting an edit of the
                    // row.
                    if (!AllowsEditImportantFields("Nazwa"))
                        throw new ColReadOnlyException(this, "Nazwa");
                    this.GetEdit(record == null, false);
                    record.Nazwa = value;
                    // The verifier is added only while the row is newly added, so later edits of a
                    // saved row queue no ImportantColumnVerifier.
                    if (State == RowState.Added) Session.Verifiers.Add(new ImportantColumnVerifier<DefPrzyczyny>((DefPrzyczyny)this, "Nazwa"));
                    if (DefPrzyczynySchema.NazwaAfterEdit != null) DefPrzyczynySchema.NazwaAfterEdit((DefPrzyczyny)this);
                }
            }
            /// <summary>
            /// Applies the same permission test as the setter, so a caller can find out that the
            /// field is locked before the setter would throw ColReadOnlyException.
            /// </summary>
            public bool IsReadOnlyNazwa()
            {
                return this.IsReadOnly() || !AllowsEditImportantFields("Nazwa");
            }

            [Browsable(false)]
            public DefPrzyczyn Table { get { return (DefPrzyczyn)base.Table; } }
            [Browsable(false)]
            public TimeTrackingCoreModule Module { get { return this.Table.Module; } }
            protected override TableInfo TableInfo { get { return DefPrzyczynTableInfo; } }

            /// <summary>
            /// Starts from CalcObjectRight and then lets each registered handler change the result
            /// through the ref argument; being sealed, this order cannot be replaced in a subclass.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights o = CalcObjectRight();
                if (DefPrzyczynySchema.OnCalcObjectRight != null) DefPrzyczynySchema.OnCalcObjectRight((DefPrzyczyny)this, ref o);
                return o;
            }

            /// <summary>
            /// Uses the same pattern as GetObjectRight, but starts from the rights computed from
            /// the parent rows.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights o = CalcParentsObjectRight();
                if (DefPrzyczynySchema.OnCalcParentsObjectRight != null) DefPrzyczynySchema.OnCalcParentsObjectRight((DefPrzyczyny)this, ref o);
                return o;
            }

            /// <summary>
            /// Starts from false and does not call the base, so only the OnCalcReadOnly handlers
            /// can make the row read-only here.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool o = false;
                if (DefPrzyczynySchema.OnCalcReadOnly != null) DefPrzyczynySchema.OnCalcReadOnly((DefPrzyczyny)this, ref o);
                return o;
            }

            /// <summary>
            /// In each lifecycle override the base method runs first and the schema hook second, so
            /// handlers see the row after the base has handled the event.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                if (DefPrzyczynySchema.OnAdded != null) DefPrzyczynySchema.OnAdded((DefPrzyczyny)this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                if (DefPrzyczynySchema.OnLoaded != null) DefPrzyczynySchema.OnLoaded((DefPrzyczyny)this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                if (DefPrzyczynySchema.OnEditing != null) DefPrzyczynySchema.OnEditing((DefPrzyczyny)this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                if (DefPrzyczynySchema.OnDeleting != null) DefPrzyczynySchema.OnDeleting((DefPrzyczyny)this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                if (DefPrzyczynySchema.OnDeleted != null) DefPrzyczynySchema.OnDeleted((DefPrzyczyny)this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                if (DefPrzyczynySchema.OnRepacked != null) DefPrzyczynySchema.OnRepacked((DefPrzyczyny)this);
            }
        }
        /// <summary>
        /// Holds the stored values of one DefPrzyczyny row; the row class reads and writes these
        /// fields directly.
        /// </summary>
        public sealed class DefPrzyczynyRecord : GuidedRecord
        {
            /// <summary>
            /// The attribute ties this reference to the DefWniosku table; it is stored as IRow and
            /// turned into DefWniosku by the row's Definicja getter.
            /// </summary>
            [RequiredAttribute, ParentTableAttribute("DefWniosku")]
            public IRow Definicja;
            [MaxLengthAttribute(100)]
            public string Nazwa = "";

            /// <summary>
            /// MemberwiseClone makes a shallow copy, so the clone shares the same Definicja
            /// reference object.
            /// </summary>
            public override Record Clone()
            {
                return (DefPrzyczynyRecord)base.MemberwiseClone();
            }

            /// <summary>
            /// Reads Guid, Definicja and Nazwa in that order; the order must match the order in
            /// which the reader supplies the values, or the fields get the wrong data.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                this.Guid = creator.Read_guid();
                // The reference is read against DefWnioskiTableInfo, which is the same parent
                // table named in the ParentTable attribute.
                this.Definicja = creator.Read_Row(TimeTrackingCoreModule.DefWnioskiTableInfo);
                this.Nazwa = creator.Read_string();
            }
        }
        /// <summary>
        /// Registry of static hooks shared by every DefPrzyczyny row; a handler registered once
        /// runs for all rows until the process ends, because there is no remove method.
        /// </summary>
        public static class DefPrzyczynySchema
        {
            /// <summary>
            /// The string is passed by ref, so when several handlers are combined each one sees the
            /// value the previous one left.
            /// </summary>
            internal static RowDelegate<DefPrzyczynyRow, string> NazwaBeforeEdit;
            internal static RowDelegate<DefPrzyczynyRow> NazwaAfterEdit;
            internal static RowDelegate<DefPrzyczynyRow> OnLoaded;
            internal static RowDelegate<DefPrzyczynyRow> OnAdded;
            internal static RowDelegate<DefPrzyczynyRow> OnEditing;
            internal static RowDelegate<DefPrzyczynyRow> OnDeleting;
            internal static RowDelegate<DefPrzyczynyRow> OnDeleted;
            internal static RowDelegate<DefPrzyczynyRow> OnRepacked;
            /// <summary>
            /// The rights and read-only delegates take the computed result by ref, so a handler can
            /// raise or lower it as well as observe it.
            /// </summary>
            internal static RowAccessRightsDelegate<DefPrzyczynyRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<DefPrzyczynyRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<DefPrzyczynyRow> OnCalcReadOnly;

            /// <summary>
            /// Delegate.Combine adds the handler at the end of the invocation list, and it returns
            /// the new handler alone when the list is empty, so the first registration needs no
            /// special case.
            /// </summary>
            public static void AddNazwaBeforeEdit(RowDelegate<DefPrzyczynyRow, string> value) { NazwaBeforeEdit = (RowDelegate<DefPrzyczynyRow, string>)Delegate.Combine(NazwaBeforeEdit, value); }
            public static void AddNazwaAfterEdit(RowDelegate<DefPrzyczynyRow> value) { NazwaAfterEdit = (RowDelegate<DefPrzyczynyRow>)Delegate.Combine(NazwaAfterEdit, value); }
            public static void AddOnLoaded(RowDelegate<DefPrzyczynyRow> value) { OnLoaded = (RowDelegate<DefPrzyczynyRow>)Delegate.Combine(OnLoaded, value); }
            public static void AddOnAdded(RowDelegate<DefPrzyczynyRow> value) { OnAdded = (RowDelegate<DefPrzyczynyRow>)Delegate.Combine(OnAdded, value); }
            public static void AddOnEditing(RowDelegate<DefPrzyczynyRow> value) { OnEditing = (RowDelegate<DefPrzyczynyRow>)Delegate.Combine(OnEditing, value); }
            public static void AddOnDeleting(RowDelegate<DefPrzyczynyRow> value) { OnDeleting = (RowDelegate<DefPrzyczynyRow>)Delegate.Combine(OnDeleting, value); }
            public static void AddOnDeleted(RowDelegate<DefPrzyczynyRow> value) { OnDeleted = (RowDelegate<DefPrzyczynyRow>)Delegate.Combine(OnDeleted, value); }
            public static void AddOnRepacked(RowDelegate<DefPrzyczynyRow> value) { OnRepacked = (RowDelegate<DefPrzyczynyRow>)Delegate.Combine(OnRepacked, value); }
            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<DefPrzyczynyRow> value) { OnCalcObjectRight = (RowAccessRightsDelegate<DefPrzyczynyRow>)Delegate.Combine(OnCalcObjectRight, value); }
            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<DefPrzyczynyRow> value) { OnCalcParentsObjectRight = (RowAccessRightsDelegate<DefPrzyczynyRow>)Delegate.Combine(OnCalcParentsObjectRight, value); }
            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<DefPrzyczynyRow> value) { OnCalcReadOnly = (RowReadOnlyDelegate<DefPrzyczynyRow>)Delegate.Combine(OnCalcReadOnly, value); }
        }

        /// <summary>
        /// Typed table for DefPracaZdalna rows: its indexers and CreateRow return the concrete
        /// type, and WgDefWniosku groups rows by parent definition.
        /// </summary>
        public abstract class DefPracaZdalnaTable : GuidedTable
        {
            protected DefPracaZdalnaTable() { }

            /// <summary>
            /// Each call fetches the key from the session's key collection and casts it; it does
            /// not keep its own copy.
            /// </summary>
            public DefPracaZdalnaTable.DefWnioskuRelation WgDefWniosku { get { return (DefPracaZdalnaTable.DefWnioskuRelation)base.Session.Keys[keyInfoDefPracaZdalnaDefWniosku]; } }

            public new TimeTrackingCoreModule Module { get { return (TimeTrackingCoreModule)base.Module; } }

            /// <summary>
            /// Returns a LINQ query typed to DefPracaZdalna over this table by calling the generic
            /// AsQuery.
            /// </summary>
            public IQueryable<DefPracaZdalna> AsQuery()
            {
                return this.AsQuery<DefPracaZdalna>();
            }

            /// <summary>
            /// These indexers hide the base ones and cast what they return; the array version casts
            /// the whole array, so the base must return a DefPracaZdalna[] instance.
            /// </summary>
            public new DefPracaZdalna this[int id] { get { return (DefPracaZdalna)base[id]; } }
            public new DefPracaZdalna[] this[int[] ids] { get { return (DefPracaZdalna[])base[ids]; } }
            public new DefPracaZdalna this[Guid guid] { get { return (DefPracaZdalna)base[guid]; } }

            /// <summary>
            /// Rows built here use the RowCreator constructor, so they start without a record until
            /// the framework assigns one.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new DefPracaZdalna(creator);
            }

            /// <summary>
            /// TranslateIgnore keeps the column names below out of translation, since they are
            /// identifiers and not captions.
            /// </summary>
            [TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                // The divider is appended before every name, including the first, so with a comma
                // the result starts ",Guid,DefWniosku,Nazwa" and ends "...,NaliczacSkladnik", with
                // 15 names in all.
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("DefWniosku");
                names.Append(divider);
                names.Append("Nazwa");
                names.Append(divider);
                names.Append("NazwaEn");
                names.Append(divider);
                names.Append("Zablokowana");
                names.Append(divider);
                names.Append("RodzajAkceptacji");
                names.Append(divider);
                names.Append("BrakOswiadczenia");
                names.Append(divider);
                names.Append("BrakPotwierdzeniaOswiadczenia");
                names.Append(divider);
                names.Append("PotwierdzeniaOswiadczenia");
                names.Append(divider);
                names.Append("LimitDniRok");
                names.Append(divider);
                names.Append("LimitDniTydzien");
                names.Append(divider);
                names.Append("Rola");
                names.Append(divider);
                names.Append("CzyWDniWolne");
                names.Append(divider);
                names.Append("NiewidoczneDniPracyZdalnej");
                names.Append(divider);
                names.Append("NaliczacSkladnik");
            }

            /// <summary>
            /// Key over DefPracaZdalna rows whose key value for each row is its DefWniosku followed
            /// by its ID.
            /// </summary>
            public class DefWnioskuRelation : Key<DefPracaZdalna>
            {
                internal DefWnioskuRelation(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The row ID follows the parent reference so that two rows under the same
                    // DefWniosku still get different key values.
                    return new object[]{
                        ((DefPracaZdalnaRecord)rec).DefWniosku,
                        row.ID
                    };
                }

                /// <summary>
                /// Returns the rows of one DefWniosku as a SubTable filtered by that definition
                /// through this key.
                /// </summary>
                public new SubTable<DefPracaZdalna> this[DefWniosku defwniosku] { get { return new SubTable<DefPracaZdalna>(this, defwniosku); } }
            }
        }
        [CaptionAttribute("Definicja typu wniosku pracy zdalnej")]
        public abstract partial class DefPracaZdalnaRow : GuidedRow
        {

            /// <summary>
            /// This stays null until AssignRecord or GetRecord fills it; each getter below checks
            /// it first.
            /// </summary>
            private DefPracaZdalnaRecord record;
            /// <summary>
            /// These limits are the same numbers as the MaxLength attributes on the properties, and
            /// the setters check trimmed values against them.
            /// </summary>
            public const int NazwaLength = 100;
            public const int NazwaEnLength = 100;
            public const int PotwierdzeniaOswiadczeniaLength = 255;
            public const int RolaLength = 100;

            protected override void AssignRecord(Record rec) { this.record = (DefPracaZdalnaRecord)rec; }
            protected DefPracaZdalnaRow(RowCreator creator) : base(false) { }
            /// <summary>
            /// Unlike DefPrzyczynyRow, this constructor does not check the definition for null, so
            /// a null value is stored in the record as given.
            /// </summary>
            protected DefPracaZdalnaRow(DefWniosku defwniosku) : base(true)
            {
                this.GetRecord();
                this.record.DefWniosku = defwniosku;
            }

            protected override Row PrimaryRow { get { return null; } }

            [DescriptionAttribute("Definicja wniosku"), CategoryAttribute("Ogólne"), CaptionAttribute("Definicja wniosku")]
            public DefWniosku DefWniosku { get { if (record == null) this.GetRecord(); return (DefWniosku)this.GetRowReference(ref record.DefWniosku); } }
            [MaxLengthAttribute(100)]
            public string Nazwa
            {
                get
                {
                    if (record == null) this.GetRecord();
                    return record.Nazwa;
                }
                set
                {
                    // The hook may replace the value through ref before the setter trims it and
                    // checks its length.
                    if (DefPracaZdalnaSchema.NazwaBeforeEdit != null) DefPracaZdalnaSchema.NazwaBeforeEdit((DefPracaZdalna)this, ref value);

                    // A null becomes an empty string and trailing spaces do not count toward
                    // NazwaLength; leading spaces are kept and do count.
                    value = value?.TrimEnd() ?? "";
                    if (value.Length > NazwaLength) throw new ValueToLongException(this, "Nazwa", NazwaLength);
                    if (!AllowsEditImportantFields("Nazwa"))
                        throw new ColReadOnlyException(this, "Nazwa");
                    this.GetEdit(record == null, false);
                    record.Nazwa = value;
                    // While the row is newly added, each assignment queues an
                    // ImportantColumnVerifier for Nazwa in the session.
                    if (State == RowState.Added) Session.Verifiers.Add(new ImportantColumnVerifier<DefPracaZdalna>((DefPracaZdalna)this, "Nazwa"));
                    if (DefPracaZdalnaSchema.NazwaAfterEdit != null) DefPracaZdalnaSchema.NazwaAfterEdit((DefPracaZdalna)this);
                }
            }
            /// <summary>
            /// Mirrors the setter's permission test, so it returns true in exactly the cases where
            /// the setter would throw ColReadOnlyException, and also when the whole row is
            /// read-only.
            /// </summary>
            public bool IsReadOnlyNazwa()
            {
                return this.IsReadOnly() || !AllowsEditImportantFields("Nazwa");
            }
            [MaxLengthAttribute(100)]
            public string NazwaEn
            {
                get
                {
                    if (record == null) this.GetRecord();
                    return record.NazwaEn;
                }
                set
                {
                    // NazwaEn follows the same path as Nazwa, with its own hooks and its own
                    // important-field check under the name "NazwaEn".
                    if (DefPracaZdalnaSchema.NazwaEnBeforeEdit != null) DefPracaZdalnaSchema.NazwaEnBeforeEdit((DefPracaZdalna)this, ref value);

                    value = value?.TrimEnd() ?? "";
                    if (value.Length > NazwaEnLength) throw new ValueToLongException(this, "NazwaEn", NazwaEnLength);
                    if (!AllowsEditImportantFields("NazwaEn"))
                        throw new ColReadOnlyException(this, "NazwaEn");
                    this.GetEdit(record == null, false);
                    record.NazwaEn = value;
                    if (State == RowState.Added) Session.Verifiers.Add(new ImportantColumnVerifier<DefPracaZdalna>((DefPracaZdalna)this, "NazwaEn"));
                    if (DefPracaZdalnaSchema.NazwaEnAfterEdit != null) DefPracaZdalnaSchema.NazwaEnAfterEdit((DefPracaZdalna)this);
                }
            }
            public bool IsReadOnlyNazwaEn()
            {
                return this.IsReadOnly() || !AllowsEditImportantFields("NazwaEn");
            }

            [DescriptionAttribute("Określa czy wysyłać powiadomienie"), CategoryAttribute("Ogólne"), CaptionAttribute("Czy wysyłać powiadomienie")]
            public bool Zablokowana
            {
                get
                {
                    if (record == null) this.GetRecord();
                    return record.Zablokowana;
                }
                set
                {
                    // Flag setters skip trimming, length checks and the important-field test, so
                    // the BeforeEdit hook is the only check before the value is written.
                    if (DefPracaZdalnaSchema.ZablokowanaBeforeEdit != null) DefPracaZdalnaSchema.ZablokowanaBeforeEdit((DefPracaZdalna)this, ref value);

                    this.GetEdit(record == null, false);
                    record.Zablokowana = value;
                    if (DefPracaZdalnaSchema.ZablokowanaAfterEdit != null) DefPracaZdalnaSchema.ZablokowanaAfterEdit((DefPracaZdalna)this);
                }
            }
            [CategoryAttribute("Ogólne"), CaptionAttribute("Rodzaj akceptacji")]
            public RodzajAkceptacji RodzajAkceptacji
            {
                get
                {
                    if (record == null) this.GetRecord();
                    return record.RodzajAkceptacji;
                }
                set
                {
                    // Any RodzajAkceptacji value, including one that names no member of the enum,
                    // is written after the hook.
                    if (DefPracaZdalnaSchema.RodzajAkceptacjiBeforeEdit != null) DefPracaZdalnaSchema.RodzajAkceptacjiBeforeEdit((DefPracaZdalna)this, ref value);

                    this.GetEdit(record == null, false);
                    record.RodzajAkceptacji = value;
                    if (DefPracaZdalnaSchema.RodzajAkceptacjiAfterEdit != null) DefPracaZdalnaSchema.RodzajAkceptacjiAfterEdit((DefPracaZdalna)this);
                }
            }
            [CategoryAttribute("Ogólne"), CaptionAttribute("Brak oświadczenia")]
            public bool BrakOswiadczenia
            {
                get
                {
                    if (record == null) this.GetRecord();
                    return record.BrakOswiadczenia;
                }
                set
                {
                    if (DefPracaZdalnaSchema.BrakOswiadczeniaBeforeEdit != null) DefPracaZdalnaSchema.BrakOswiadczeniaBeforeEdit((DefPracaZdalna)this, ref value);

                    this.GetEdit(record == null, false);
                    record.BrakOswiadczenia = value;
                    if (DefPracaZdalnaSchema.BrakOswiadczeniaAfterEdit != null) DefPracaZdalnaSchema.BrakOswiadczeniaAfterEdit((DefPracaZdalna)this);
                }
            }
            [CategoryAttribute("Ogólne"), CaptionAttribute("Treść oświadczenia")]
            public MemoText TrescOswiadczenia
            {
                get
                {
                    if (record == null) this.GetRecord();
                    // The memo object is created on first read and kept in the record, so later
                    // reads return the same instance; if null is assigned, the next read creates a
                    // fresh one.
                    if (record.TrescOswiadczenia == null) record.TrescOswiadczenia = this.CreateMemoText("TrescOswiadczenia");
                    return record.TrescOswiadczenia;
                }
                set
                {
                    // The setter stores whatever the hook returns, with no null or length check,
                    // unlike the string properties.
                    if (DefPracaZdalnaSchema.TrescOswiadczeniaBeforeEdit != null) DefPracaZdalnaSchema.TrescOswiadczeniaBeforeEdit((DefPracaZdalna)this, ref value);

                    this.GetEdit(record == null, false);
                    record.TrescOswiadczenia = value;
                    if (DefPracaZdalnaSchema.TrescOswiadczeniaAfterEdit != null) DefPracaZdalnaSchema.TrescOswiadczeniaAfterEdit((DefPracaZdalna)this);
                }
            }
            [CategoryAttribute("Ogólne"), CaptionAttribute("Brak potwierdzenia oświadczenia")]
            public bool BrakPotwierdzeniaOswiadczenia
            {
                get
                {
                    if (record == null) this.GetRecord();
                    return record.BrakPotwierdzeniaOswiadczenia;
                }
                set
                {
                    if (DefPracaZdalnaSchema.BrakPotwierdzeniaOswiadczeniaBeforeEdit != null) DefPracaZdalnaSchema.BrakPotwierdzeniaOswiadczeniaBeforeEdit((DefPracaZdalna)this, ref value);

                    this.GetEdit(record == null, false);
                    record.BrakPotwierdzeniaOswiadczenia = value;
                    if (DefPracaZdalnaSchema.BrakPotwierdzeniaOswiadczeniaAfterEdit != null) DefPracaZdalnaSchema.BrakPotwierdzeniaOswiadczeniaAfterEdit((DefPracaZdalna)this);
                }
            }
            [CategoryAttribute("Ogólne"), CaptionAttribute("Caption na polu oswiadczenie"), MaxLengthAttribute(255)]
            public string PotwierdzeniaOswiadczenia
            {
                get
                {
                    if (record == null) this.GetRecord();
                    return record.PotwierdzeniaOswiadczenia;
                }
                set
                {
                    // The value is trimmed and checked against 255 characters, but this field is
                    // not treated as important, so no permission test runs and no verifier is
                    // queued.
                    if (DefPracaZdalnaSchema.PotwierdzeniaOswiadczeniaBeforeEdit != null) DefPracaZdalnaSchema.PotwierdzeniaOswiadczeniaBeforeEdit((DefPracaZdalna)this, ref value);

                    value = value?.TrimEnd() ?? "";
                    if (value.Length > PotwierdzeniaOswiadczeniaLength) throw new ValueToLongException(this, "PotwierdzeniaOswiadczenia", PotwierdzeniaOswiadczeniaLength);
                    this.GetEdit(record == null, false);
                    record.PotwierdzeniaOswiadczenia = value;
                    if (DefPracaZdalnaSchema.PotwierdzeniaOswiadczeniaAfterEdit != null) DefPracaZdalnaSchema.PotwierdzeniaOswiadczeniaAfterEdit((DefPracaZdalna)this);
                }
            }
            [CategoryAttribute("Ogólne"), CaptionAttribute("Limit dni w roku")]
            public int LimitDniRok
            {
                get
                {
                    if (record == null) this.GetRecord();
                    return record.LimitDniRok;
                }
                set
                {
                    // Any int is accepted, including zero and negative values; only a BeforeEdit
                    // handler can adjust it before it is stored.
                    if (DefPracaZdalnaSchema.LimitDniRokBeforeEdit != null) DefPracaZdalnaSchema.LimitDniRokBeforeEdit((DefPracaZdalna)this, ref value);

                    this.GetEdit(record == null, false);
                    record.LimitDniRok = value;
                    if (DefPracaZdalnaSchema.LimitDniRokAfterEdit != null) DefPracaZdalnaSchema.LimitDniRokAfterEdit((DefPracaZdalna)this);
                }
            }
            [CategoryAttribute("Ogólne"), CaptionAttribute("Limit dni na tydzień")]
            public int LimitDniTydzien
            {
                get
                {
                    if (record == null) this.GetRecord();
                    return record.LimitDniTydzien;
                }
                set
                {
                    // Same as LimitDniRok: there is no range check, so bounds have to be enforced
                    // by registered handlers.
                    if (DefPracaZdalnaSchema.LimitDniTydzienBeforeEdit != null) DefPracaZdalnaSchema.LimitDniTydzienBeforeEdit((DefPracaZdalna)this, ref value);

                    this.GetEdit(record == null, false);
                    record.LimitDniTydzien = value;
                    if (DefPracaZdalnaSchema.LimitDniTydzienAfterEdit != null) DefPracaZdalnaSchema.LimitDniTydzienAfterEdit((DefPracaZdalna)this);
                }
            }
            [MaxLengthAttribute(100)]
            public string Rola
            {
                get
                {
                    if (record == null) this.GetRecord();
                    return record.Rola;
                }
                set
                {
                    // The hook runs before the trimming and checks, so a value it returns longer
                    // than 100 characters after trimming still throws ValueToLongException.
                    if (DefPracaZdalnaSchema.RolaBeforeEdit != null) DefPracaZdalnaSchema.RolaBeforeEdit((DefPracaZdalna)this, ref value);

                    value = value?.TrimEnd() ?? "";
                    // As an important field, Rola is checked and verified like Nazwa.
                    if (value.Length > RolaLength) throw new ValueToLongException(this, "Rola", RolaLength);
                    if (!AllowsEditImportantFields("Rola"))
                        throw new ColReadOnlyException(this, "Rola");
                    this.GetEdit(record == null, false);
                    record.Rola = value;
                    if (State == RowState.Added) Session.Verifiers.Add(new ImportantColumnVerifier<DefPracaZdalna>((DefPracaZdalna)this, "Rola"));
                    if (DefPracaZdalnaSchema.RolaAfterEdit != null) DefPracaZdalnaSchema.RolaAfterEdit((DefPracaZdalna)this);
                }
            }
            /// <summary>
            /// Lets a caller find out whether a Rola assignment would be refused before attempting
            /// one.
            /// </summary>
            public bool IsReadOnlyRola()
            {
                return this.IsReadOnly() || !AllowsEditImportantFields("Rola");
            }
            [CategoryAttribute("Ogólne"), CaptionAttribute("Czy można rejestrować prace zdalna w dzień wolny od pracy")]
            public bool CzyWDniWolne
            {
                get
                {
                    if (record == null) this.GetRecord();
                    return record.CzyWDniWolne;
                }
                set
                {
                    // A plain flag: only the hook pair runs around the write, and the value is
                    // stored as given.
                    if (DefPracaZdalnaSchema.CzyWDniWolneBeforeEdit != null) DefPracaZdalnaSchema.CzyWDniWolneBeforeEdit((DefPracaZdalna)this, ref value);

                    this.GetEdit(record == null, false);
                    record.CzyWDniWolne = value;
                    if (DefPracaZdalnaSchema.CzyWDniWolneAfterEdit != null) DefPracaZdalnaSchema.CzyWDniWolneAfterEdit((DefPracaZdalna)this);
                }
            }
        }
    }
}
