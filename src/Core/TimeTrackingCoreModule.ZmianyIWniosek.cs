/*
 * Stores and edits entries that record a change made to an employee request: the request, the date
 * and time of the change, the status, the employee who made it, their descriptions and a memo. The
 * table class gives typed lookups and two relation keys, one per request and one per changing
 * employee. The row class loads its record on first access. Each property setter runs the same
 * steps in order: before-edit hooks, validation, edit mode, assignment, key resync, after-edit
 * hooks. The record holds the raw values, is filled by Load in column order and copied by Clone.
 * Hook lists are static fields, so a handler registered once applies to every row of this type.
 */
#pragma warning disable

namespace dorbenor.timetracking.Core
{
    using System;
    using System.Linq;
    using Soneta.Business;
    using Soneta.Types;
    using Soneta.Langs;
    using dorbenor.timetracking.Interface;
    using dorbenor.timetracking.Enums;

    public partial class TimeTrackingCoreModule : Module
    {

    #region Schema
    public static partial class KonfiguracjaUISchema {
      #region Public events API
      /// <summary>
      /// Delegate.Combine appends the handler to the existing multicast list, so handlers run in
      /// the order they were added. Combining with a still-null field just yields the new handler.
      /// Every Add method in these schema classes follows this pattern.
      /// </summary>
      public static void AddTrescPLAfterEdit(RowDelegate<KonfiguracjaUIRow> value)
      {
          TrescPLAfterEdit = (RowDelegate<KonfiguracjaUIRow>)Delegate.Combine(TrescPLAfterEdit, value);
      }
      public static void AddTrescENBeforeEdit(RowDelegate<KonfiguracjaUIRow, System.String> value)
      {
          TrescENBeforeEdit = (RowDelegate<KonfiguracjaUIRow, System.String>)Delegate.Combine(TrescENBeforeEdit, value);
      }
      public static void AddTrescENAfterEdit(RowDelegate<KonfiguracjaUIRow> value)
      {
          TrescENAfterEdit = (RowDelegate<KonfiguracjaUIRow>)Delegate.Combine(TrescENAfterEdit, value);
      }
      public static void AddOnLoaded(RowDelegate<KonfiguracjaUIRow> value)
      {
          OnLoaded = (RowDelegate<KonfiguracjaUIRow>)Delegate.Combine(OnLoaded, value);
      }
      public static void AddOnAdded(RowDelegate<KonfiguracjaUIRow> value)
      {
          OnAdded = (RowDelegate<KonfiguracjaUIRow>)Delegate.Combine(OnAdded, value);
      }
      public static void AddOnEditing(RowDelegate<KonfiguracjaUIRow> value)
      {
          OnEditing = (RowDelegate<KonfiguracjaUIRow>)Delegate.Combine(OnEditing, value);
      }
      public static void AddOnDeleting(RowDelegate<KonfiguracjaUIRow> value)
      {
          OnDeleting = (RowDelegate<KonfiguracjaUIRow>)Delegate.Combine(OnDeleting, value);
      }
      public static void AddOnDeleted(RowDelegate<KonfiguracjaUIRow> value)
      {
          OnDeleted = (RowDelegate<KonfiguracjaUIRow>)Delegate.Combine(OnDeleted, value);
      }
      public static void AddOnRepacked(RowDelegate<KonfiguracjaUIRow> value)
      {
          OnRepacked = (RowDelegate<KonfiguracjaUIRow>)Delegate.Combine(OnRepacked, value);
      }
      /// <summary>
      /// Access-right handlers get the computed right by reference, so each registered handler sees
      /// the value left by the one before it and may change it.
      /// </summary>
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<KonfiguracjaUIRow> value)
      {
          OnCalcObjectRight = (RowAccessRightsDelegate<KonfiguracjaUIRow>)Delegate.Combine(OnCalcObjectRight, value);
      }
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<KonfiguracjaUIRow> value)
      {
          OnCalcParentsObjectRight = (RowAccessRightsDelegate<KonfiguracjaUIRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
      }
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<KonfiguracjaUIRow> value)
      {
          OnCalcReadOnly = (RowReadOnlyDelegate<KonfiguracjaUIRow>)Delegate.Combine(OnCalcReadOnly, value);
      }
      #endregion
    }
    #endregion

      #region Constructors
      /// <summary>
      /// Abstract table for change entries. CreateRow supplies the concrete row type. The two Wg
      /// properties fetch relation keys from the session by their key info, so callers can list
      /// changes per request or per changing employee.
      /// </summary>
      public abstract class ZmianyIWniosekTable : GuidedTable
      {
        protected ZmianyIWniosekTable() {}
        /// <summary>
        /// Session.Keys returns the key object registered under this key info; the cast exposes the
        /// typed relation with its request-based indexer.
        /// </summary>
        public TimeTrackingCoreModule.ZmianyIWniosekTable.WniosekRelation WgWniosek { get { return (TimeTrackingCoreModule.ZmianyIWniosekTable.WniosekRelation)(Session.Keys[keyInfoZmianyIWniosekWniosek]); } }
        public TimeTrackingCoreModule.ZmianyIWniosekTable.ZmieniajacyRelation WgZmieniajacy { get { return (TimeTrackingCoreModule.ZmianyIWniosekTable.ZmieniajacyRelation)(Session.Keys[keyInfoZmianyIWniosekZmieniajacy]); } }
        public TimeTrackingCoreModule Module { get { return (TimeTrackingCoreModule)(base.Module); } }
        public new IQueryable<ZmianyIWniosek> AsQuery() { return base.AsQuery<ZmianyIWniosek>(); }
        /// <summary>
        /// These indexers hide the base ones and cast the base result to the concrete row type, so
        /// callers need no cast of their own.
        /// </summary>
        public new ZmianyIWniosek this[int id] { get { return (ZmianyIWniosek)base[id]; } }
        public new ZmianyIWniosek[] this[params int[] ids] { get { return (ZmianyIWniosek[])base[ids]; } }
        public new ZmianyIWniosek this[Guid guid] { get { return (ZmianyIWniosek)base[guid]; } }
        /// <summary>
        /// Always returns a new ZmianyIWniosek row, whatever the creator argument holds.
        /// </summary>
        protected override Row CreateRow(RowCreator creator) {
          return new ZmianyIWniosek();
        }
        [TranslateIgnore]
        protected override sealed void PrepareNames(global::System.Text.StringBuilder names, string divider) {
          names.Append(divider);
          names.Append("Guid");
          names.Append(divider);
          names.Append("Wniosek");
          names.Append(divider);
          names.Append("WniosekType");
          names.Append(divider);
          names.Append("DataZmiany");
          names.Append(divider);
          names.Append("CzasZmiany");
          names.Append(divider);
          names.Append("StatusWniosku");
          names.Append(divider);
          names.Append("StatusWnioskuOpis");
          names.Append(divider);
          names.Append("Zmieniajacy");
          names.Append(divider);
          names.Append("ZmieniajacyOpis");
        }
        /// <summary>dla Wniosek</summary>
        public class WniosekRelation : Key<ZmianyIWniosek>
        {
          internal WniosekRelation(Table table) : base(table) {}
          /// <summary>
          /// The key value is the request reference followed by the row ID. Several changes for one
          /// request therefore stay separate entries and are ordered by ID within that request.
          /// </summary>
          protected override object[] GetData(Row row, Record rec) {
            return new object[] { ((ZmianyIWniosekRecord)rec).Wniosek, row.ID };
          }
          /// <summary>
          /// Gives a SubTable limited to the given request, which is the list of changes recorded
          /// for it.
          /// </summary>
          public new global::Soneta.Business.SubTable<ZmianyIWniosek> this[global::dorbenor.timetracking.Interface.IWniosekBase wniosek] { get { return new global::Soneta.Business.SubTable<ZmianyIWniosek>(this, wniosek); } }
        }
        /// <summary>dla Zmieniajacy</summary>
        public class ZmieniajacyRelation : Key<ZmianyIWniosek>
        {
          internal ZmieniajacyRelation(Table table) : base(table) {}
          /// <summary>
          /// Same layout as the request key: the employee reference first, then the row ID to keep
          /// entries distinct.
          /// </summary>
          protected override object[] GetData(Row row, Record rec) {
            return new object[] { ((ZmianyIWniosekRecord)rec).Zmieniajacy, row.ID };
          }
          public new global::Soneta.Business.SubTable<ZmianyIWniosek> this[global::Soneta.Kadry.Pracownik zmieniajacy] { get { return new global::Soneta.Business.SubTable<ZmianyIWniosek>(this, zmieniajacy); } }
        }
      }
      #endregion
      [Soneta.Types.Caption("Wnioski - Zmiany")]
      public abstract class ZmianyIWniosekRow : GuidedRow
      {
        /// <summary>
        /// Stays null until GetRecord loads it, which is why every getter and setter checks it
        /// before touching a field.
        /// </summary>
        private ZmianyIWniosekRecord record;
        /// <summary>
        /// These limits match the MaxLength(150) on the record fields; change both together.
        /// Setters compare them with the trimmed text.
        /// </summary>
        public const int StatusWnioskuOpisLength = 150;
        public const int ZmieniajacyOpisLength = 150;
        #region Framework
        protected override void AssignRecord(Record rec) {
        record = (ZmianyIWniosekRecord)rec;
        }
        #endregion
        #region Constructors
        protected ZmianyIWniosekRow() : base(true) {
        }
        /// <summary>
        /// The parent request is this row's primary row. The interface value is cast to Row, so any
        /// object assigned to Wniosek has to be a Row.
        /// </summary>
        protected override Row PrimaryRow { get { return (Row)this.Wniosek; } }
        #endregion        
        #region Field properties
        [Soneta.Types.Caption("Wniosek pracowniczy")]
        public dorbenor.timetracking.Interface.IWniosekBase Wniosek {
          get {
            if (record == null)
              GetRecord();
            return (dorbenor.timetracking.Interface.IWniosekBase)GetRowReference(ref this.record.Wniosek);
          }
          // The before-edit hooks may replace the value by reference before anything else runs.
          // Access to the new request is then checked and the record is changed. The resync keeps
          // WgWniosek lookups in step with the new request and runs only when the row is not
          // detached. After-edit hooks see the stored value.
          set {
            ZmianyIWniosekSchema.WniosekBeforeEdit?.Invoke(this, ref value);
            GetEdit((this.record == null));
            CheckAccessDenied((Row)value);
            this.record.Wniosek = value;
            if (State != RowState.Detached)
              ResyncSet(keyInfoZmianyIWniosekWniosek);
            ZmianyIWniosekSchema.WniosekAfterEdit?.Invoke(this);
          }
        }
        [System.ComponentModel.Description("Określa date zmiany wniosku")]
        [System.ComponentModel.Category("Ogólne")]
        [Soneta.Types.Caption("Data zmiany")]
        [Required()]
        public global::Soneta.Types.Date DataZmiany {
          get {
            if (record == null)
              GetRecord();
            return this.record.DataZmiany;
          }
          set {
            // The hooks run before the required check, so whatever value a handler leaves is what
            // gets validated. For example, a handler that sets Date.MinValue makes this setter
            // throw RequiredException.
            ZmianyIWniosekSchema.DataZmianyBeforeEdit?.Invoke(this, ref value);
            if (value == Date.MinValue)
              throw new RequiredException(this, "DataZmiany");
            // Validation comes before GetEdit, so a rejected value throws before the row is put
            // into edit mode or the record is changed.
            GetEdit((this.record == null));
            this.record.DataZmiany = value;
            ZmianyIWniosekSchema.DataZmianyAfterEdit?.Invoke(this);
          }
        }
        [System.ComponentModel.Description("Określa czas zmiany wniosku")]
        [System.ComponentModel.Category("Ogólne")]
        [Soneta.Types.Caption("Czas zmiany")]
        [Required()]
        public global::Soneta.Types.Time CzasZmiany {
          get {
            if (record == null)
              GetRecord();
            return this.record.CzasZmiany;
          }
          set {
            ZmianyIWniosekSchema.CzasZmianyBeforeEdit?.Invoke(this, ref value);
            // Time.Zero counts as a missing time and is rejected in the same way as a missing
            // date.
            if (value == Time.Zero)
              throw new RequiredException(this, "CzasZmiany");
            GetEdit((this.record == null));
            this.record.CzasZmiany = value;
            ZmianyIWniosekSchema.CzasZmianyAfterEdit?.Invoke(this);
          }
        }
        [System.ComponentModel.Description("Określa status wniosku")]
        [System.ComponentModel.Category("Ogólne")]
        [Soneta.Types.Caption("Status")]
        [Required()]
        public global::dorbenor.timetracking.Enums.StatusWniosku StatusWniosku {
          get {
            if (record == null)
              GetRecord();
            return this.record.StatusWniosku;
          }
          set {
            ZmianyIWniosekSchema.StatusWnioskuBeforeEdit?.Invoke(this, ref value);
            // Brak is the enum value treated as empty. It cannot be assigned here, and
            // StatusWnioskuRequiredVerifier catches new rows still holding it.
            if (value == StatusWniosku.Brak)
              throw new RequiredException(this, "StatusWniosku");
            GetEdit((this.record == null));
            this.record.StatusWniosku = value;
            ZmianyIWniosekSchema.StatusWnioskuAfterEdit?.Invoke(this);
          }
        }
        [System.ComponentModel.Description("Określa status wniosku")]
        [System.ComponentModel.Category("Ogólne")]
        [Soneta.Types.Caption("Status")]
        [Soneta.Types.MaxLength(StatusWnioskuOpisLength)]
        public string StatusWnioskuOpis {
          get {
            if (record == null)
              GetRecord();
            return this.record.StatusWnioskuOpis;
          }
          set {
            ZmianyIWniosekSchema.StatusWnioskuOpisBeforeEdit?.Invoke(this, ref value);
            // Trailing spaces are cut and null becomes "" before the length check. For example,
            // "abc  " is stored as "abc", and text still longer than 150 characters after trimming
            // throws ValueToLongException.
            value = value?.TrimEnd() ?? "";
            if (value.Length > StatusWnioskuOpisLength)
              throw new ValueToLongException(this, "StatusWnioskuOpis", StatusWnioskuOpisLength);
            GetEdit((this.record == null));
            this.record.StatusWnioskuOpis = value;
            ZmianyIWniosekSchema.StatusWnioskuOpisAfterEdit?.Invoke(this);
          }
        }
        [System.ComponentModel.Description("Określa osobę która dokonała zmiany na wniosku")]
        [System.ComponentModel.Category("Ogólne")]
        [Soneta.Types.Caption("Zmieniający")]
        public virtual Soneta.Kadry.Pracownik Zmieniajacy {
          get {
            if (record == null)
              GetRecord();
            return (Soneta.Kadry.Pracownik)GetRowReference(ref this.record.Zmieniajacy);
          }
          set {
            ZmianyIWniosekSchema.ZmieniajacyBeforeEdit?.Invoke(this, ref value);
            GetEdit((this.record == null));
            this.record.Zmieniajacy = value;
            // Keeps WgZmieniajacy lookups current after the employee changes; detached rows skip
            // the resync.
            if (State != RowState.Detached)
              ResyncSet(keyInfoZmianyIWniosekZmieniajacy);
            ZmianyIWniosekSchema.ZmieniajacyAfterEdit?.Invoke(this);
          }
        }
        [System.ComponentModel.Description("Określa osobę która dokonała zmiany na wniosku")]
        [System.ComponentModel.Category("Ogólne")]
        [Soneta.Types.Caption("Zmieniający")]
        [Soneta.Types.MaxLength(ZmieniajacyOpisLength)]
        public virtual string ZmieniajacyOpis {
          get {
            if (record == null)
              GetRecord();
            return this.record.ZmieniajacyOpis;
          }
          set {
            ZmianyIWniosekSchema.ZmieniajacyOpisBeforeEdit?.Invoke(this, ref value);
            // Same trimming rule as StatusWnioskuOpis, checked against ZmieniajacyOpisLength.
            value = value?.TrimEnd() ?? "";
            if (value.Length > ZmieniajacyOpisLength)
              throw new ValueToLongException(this, "ZmieniajacyOpis", ZmieniajacyOpisLength);
            GetEdit((this.record == null));
            this.record.ZmieniajacyOpis = value;
            ZmianyIWniosekSchema.ZmieniajacyOpisAfterEdit?.Invoke(this);
          }
        }
        [System.ComponentModel.Description("Opisuje zmiany które zostały wykonane")]
        [System.ComponentModel.Category("Ogólne")]
        [Soneta.Types.Caption("Opis zmian")]
        public global::Soneta.Business.MemoText Opis {
          get {
            if (record == null)
              GetRecord();
            // The memo is created on first read and kept in the record, so even a read of Opis
            // stores a new memo object. Load never fills this field.
            if (this.record.Opis == null)
              this.record.Opis = CreateMemoText("Opis");
            return this.record.Opis;
          }
          set {
            ZmianyIWniosekSchema.OpisBeforeEdit?.Invoke(this, ref value);
            GetEdit((this.record == null));
            this.record.Opis = value;
            ZmianyIWniosekSchema.OpisAfterEdit?.Invoke(this);
          }
        }
        #endregion
        #region IModuleObject
        [System.ComponentModel.Browsable(false)]
        public new dorbenor.timetracking.Core.ZmianyIWnioski Table { get { return (ZmianyIWnioski)(base.Table); } }
        [System.ComponentModel.Browsable(false)]
        public new dorbenor.timetracking.Core.TimeTrackingCoreModule Module { get { return this.Table.Module; } }
        protected override Soneta.Business.App.TableInfo TableInfo { get { return TimeTrackingCoreModule.ZmianyIWnioskiTableInfo; } }
        #endregion
        #region Public API
        /// <summary>
        /// Starts from CalcObjectRight, then lets registered handlers adjust the right by
        /// reference. The method is sealed, so subclasses change rights only through
        /// CalcObjectRight or the handlers.
        /// </summary>
        public sealed override Soneta.Business.AccessRights GetObjectRight() {
          AccessRights right = CalcObjectRight();
          ZmianyIWniosekSchema.OnCalcObjectRight?.Invoke(this, ref right);
          return right;
        }
        /// <summary>
        /// Same pattern for the parent's right. The base value comes from the request's own right,
        /// computed in CalcParentsObjectRight below.
        /// </summary>
        protected sealed override Soneta.Business.AccessRights GetParentsObjectRight() {
          AccessRights right = CalcParentsObjectRight();
          ZmianyIWniosekSchema.OnCalcParentsObjectRight?.Invoke(this, ref right);
          return right;
        }
        /// <summary>
        /// Starts as editable; only a registered OnCalcReadOnly handler can make the row read-only.
        /// </summary>
        protected override bool CalcReadOnly() {
          bool readOnly = false;
          ZmianyIWniosekSchema.OnCalcReadOnly?.Invoke(this, ref readOnly);
          return readOnly;
        }
        /// <summary>
        /// With no request set, the null-conditional falls back to Granted. Otherwise the entry
        /// takes whatever right its parent request reports.
        /// </summary>
        protected override Soneta.Business.AccessRights CalcParentsObjectRight() {
          // Sprawdza prawa dostepu do obiektu nadrzednego
          return ((Row)this.Wniosek)?.GetObjectRight() ?? AccessRights.Granted;
        }
        #endregion
        #region Event invokers
        #region Field verifiers
        /// <summary>
        /// The verifiers re-check the same empty values the setters reject. Setters only check
        /// values they are given, so this catches a new row whose required fields were never
        /// assigned.
        /// </summary>
        private class DataZmianyRequiredVerifier : RequiredVerifier { 
          internal DataZmianyRequiredVerifier(IRow row) : base(row, "DataZmiany") {}
          protected override bool IsValid() {
            return ((ZmianyIWniosekRow)Row).DataZmiany != Date.MinValue;
          }
        }
        private class CzasZmianyRequiredVerifier : RequiredVerifier { 
          internal CzasZmianyRequiredVerifier(IRow row) : base(row, "CzasZmiany") {}
          protected override bool IsValid() {
            return ((ZmianyIWniosekRow)Row).CzasZmiany != Time.Zero;
          }
        }
        private class StatusWnioskuRequiredVerifier : RequiredVerifier { 
          internal StatusWnioskuRequiredVerifier(IRow row) : base(row, "StatusWniosku") {}
          protected override bool IsValid() {
            return ((ZmianyIWniosekRow)Row).StatusWniosku != StatusWniosku.Brak;
          }
        }
        #endregion
        /// <summary>
        /// Verifiers are registered only when a row is added, not when it is loaded, so the
        /// required checks cover new entries. Base handling runs first and the OnAdded hooks run
        /// last.
        /// </summary>
        protected override void OnAdded() {
          base.OnAdded();
          Session.Verifiers.Add(new DataZmianyRequiredVerifier(this));
          Session.Verifiers.Add(new CzasZmianyRequiredVerifier(this));
          Session.Verifiers.Add(new StatusWnioskuRequiredVerifier(this));
          ZmianyIWniosekSchema.OnAdded?.Invoke(this);
        }
        /// <summary>
        /// Each lifecycle override calls the base method first and then the matching static hook,
        /// if any handler is registered.
        /// </summary>
        protected override void OnLoaded() {
          base.OnLoaded();
          ZmianyIWniosekSchema.OnLoaded?.Invoke(this);
        }
        protected override void OnEditing() {
          base.OnEditing();
          ZmianyIWniosekSchema.OnEditing?.Invoke(this);
        }
        protected override void OnDeleting() {
          base.OnDeleting();
          ZmianyIWniosekSchema.OnDeleting?.Invoke(this);
        }
        protected override void OnDeleted() {
          base.OnDeleted();
          ZmianyIWniosekSchema.OnDeleted?.Invoke(this);
        }
        protected override void OnRepacked() {
          base.OnRepacked();
          ZmianyIWniosekSchema.OnRepacked?.Invoke(this);
        }
        #endregion
      }
      /// <summary>
      /// Raw field storage read and written directly by the row. The string fields start as "",
      /// which matches what the setters store for null.
      /// </summary>
      public sealed class ZmianyIWniosekRecord : GuidedRecord
      {
        #region Private fields
        [Soneta.Business.ParentTable("*")]
        public IRow Wniosek;
        [Required]
        public global::Soneta.Types.Date DataZmiany;
        [Required]
        public global::Soneta.Types.Time CzasZmiany;
        [Required]
        public global::dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
        [Soneta.Types.MaxLength(150)]
        public global::System.String StatusWnioskuOpis = "";
        /// <summary>
        /// Load resolves this reference from the Pracownicy table.
        /// </summary>
        [Soneta.Business.ParentTable("Pracownik")]
        public IRow Zmieniajacy;
        [Soneta.Types.MaxLength(150)]
        public global::System.String ZmieniajacyOpis = "";
        public global::Soneta.Business.MemoText Opis;
        #endregion
        #region Cloning
        /// <summary>
        /// MemberwiseClone copies every field shallowly. Only the memo is cloned separately, so the
        /// copy and the original never share one MemoText object; row references stay shared.
        /// </summary>
        public override Record Clone() {
          ZmianyIWniosekRecord result = (ZmianyIWniosekRecord)this.MemberwiseClone();
          if (this.Opis != null) result.Opis = this.Opis.Clone();
          return result;
        }
        #endregion
        #region Load and Save methods
        /// <summary>
        /// Reads values in the stored column order, so moving a line would put values into the
        /// wrong fields. The status is read as an int and cast to the enum. Opis is not read here;
        /// the row getter creates it on demand.
        /// </summary>
        public override void Load(RecordReader creator)
        {
          Guid = creator.Read_guid();
          Wniosek = creator.Read_Interface();
          DataZmiany = creator.Read_date();
          CzasZmiany = creator.Read_time();
          StatusWniosku = (global::dorbenor.timetracking.Enums.StatusWniosku)creator.Read_int();
          StatusWnioskuOpis = creator.Read_string();
          Zmieniajacy = creator.Read_Row("Pracownicy");
          ZmieniajacyOpis = creator.Read_string();
        }
        #endregion
      }
      #region Schema
      public static partial class ZmianyIWniosekSchema {
        #region Private fields
        /// <summary>
        /// Static hook lists shared by every row of this type. They stay null until a handler is
        /// added, which is why the row invokes them with ?.Invoke.
        /// </summary>
        internal static RowDelegate<ZmianyIWniosekRow, dorbenor.timetracking.Interface.IWniosekBase> WniosekBeforeEdit;
        internal static RowDelegate<ZmianyIWniosekRow> WniosekAfterEdit;
        internal static RowDelegate<ZmianyIWniosekRow, Soneta.Types.Date> DataZmianyBeforeEdit;
        internal static RowDelegate<ZmianyIWniosekRow> DataZmianyAfterEdit;
        internal static RowDelegate<ZmianyIWniosekRow, Soneta.Types.Time> CzasZmianyBeforeEdit;
        internal static RowDelegate<ZmianyIWniosekRow> CzasZmianyAfterEdit;
        internal static RowDelegate<ZmianyIWniosekRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;
        internal static RowDelegate<ZmianyIWniosekRow> StatusWnioskuAfterEdit;
        internal static RowDelegate<ZmianyIWniosekRow, string> StatusWnioskuOpisBeforeEdit;
        internal static RowDelegate<ZmianyIWniosekRow> StatusWnioskuOpisAfterEdit;
        internal static RowDelegate<ZmianyIWniosekRow, Soneta.Kadry.Pracownik> ZmieniajacyBeforeEdit;
        internal static RowDelegate<ZmianyIWniosekRow> ZmieniajacyAfterEdit;
        internal static RowDelegate<ZmianyIWniosekRow, string> ZmieniajacyOpisBeforeEdit;
        internal static RowDelegate<ZmianyIWniosekRow> ZmieniajacyOpisAfterEdit;
        internal static RowDelegate<ZmianyIWniosekRow, Soneta.Business.MemoText> OpisBeforeEdit;
        internal static RowDelegate<ZmianyIWniosekRow> OpisAfterEdit;
        internal static RowDelegate<ZmianyIWniosekRow> OnLoaded;
        internal static RowDelegate<ZmianyIWniosekRow> OnAdded;
        internal static RowDelegate<ZmianyIWniosekRow> OnEditing;
        internal static RowDelegate<ZmianyIWniosekRow> OnDeleting;
        internal static RowDelegate<ZmianyIWniosekRow> OnDeleted;
        internal static RowDelegate<ZmianyIWniosekRow> OnRepacked;
        internal static RowAccessRightsDelegate<ZmianyIWniosekRow> OnCalcObjectRight;
        internal static RowAccessRightsDelegate<ZmianyIWniosekRow> OnCalcParentsObjectRight;
        internal static RowReadOnlyDelegate<ZmianyIWniosekRow> OnCalcReadOnly;
        #endregion

        #region Public events API
        /// <summary>
        /// Before-edit handlers are chained by Delegate.Combine and each receives the value by
        /// reference as the previous one left it. The setter then validates and stores the final
        /// value.
        /// </summary>
        public static void AddWniosekBeforeEdit(RowDelegate<ZmianyIWniosekRow, dorbenor.timetracking.Interface.IWniosekBase> value)
        {
            WniosekBeforeEdit = (RowDelegate<ZmianyIWniosekRow, dorbenor.timetracking.Interface.IWniosekBase>)Delegate.Combine(WniosekBeforeEdit, value);
        }

        public static void AddWniosekAfterEdit(RowDelegate<ZmianyIWniosekRow> value)
        {
            WniosekAfterEdit = (RowDelegate<ZmianyIWniosekRow>)Delegate.Combine(WniosekAfterEdit, value);
        }

        public static void AddDataZmianyBeforeEdit(RowDelegate<ZmianyIWniosekRow, Soneta.Types.Date> value)
        {
            DataZmianyBeforeEdit = (RowDelegate<ZmianyIWniosekRow, Soneta.Types.Date>)Delegate.Combine(DataZmianyBeforeEdit, value);
        }

        public static void AddDataZmianyAfterEdit(RowDelegate<ZmianyIWniosekRow> value)
        {
            DataZmianyAfterEdit = (RowDelegate<ZmianyIWniosekRow>)Delegate.Combine(DataZmianyAfterEdit, value);
        }

        public static void AddCzasZmianyBeforeEdit(RowDelegate<ZmianyIWniosekRow, Soneta.Types.Time> value)
        {
            // Handlers added here run before the setter's Time.Zero check, so a handler can still
            // cause a RequiredException by producing a zero time.
            CzasZmianyBeforeEdit = (RowDelegate<ZmianyIWniosekRow, Soneta.Types.Time>)Delegate.Combine(CzasZmianyBeforeEdit, value);
        }
        #endregion

      }
      #endregion
    }
  }
