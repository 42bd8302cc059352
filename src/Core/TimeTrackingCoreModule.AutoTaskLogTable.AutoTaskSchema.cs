/*
 * Defines the storage layer for automatic-task log entries: a typed table, a static registry of
 * handler chains for automatic-task rows, and the log row itself. The table finds its keys in the
 * session's key collection and builds every row as an AutoTaskLog. Each key turns a row's record
 * into a tuple that the table is indexed by. A row reads from a record that is loaded on demand.
 * Each setter runs in a fixed order: an optional before-edit handler that can change the value by
 * reference, then validation, then GetEdit, then the write to the record, then an optional
 * after-edit handler. Handler chains are static fields that are combined with Delegate.Combine, so
 * every row of the type shares them.
 */
using System;
using System.Text;
using System.Linq;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Tools;
using System.Reflection;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using Soneta.Kalend;

namespace dorbenor.timetracking.Core
{
  public partial class TimeTrackingCoreModule : Soneta.Business.Module
  {
    #region AutoTask

#pragma warning disable 1591 

    /// <summary>
    /// Typed wrapper over GuidedTable for log entries. Each key property looks up its key object in
    /// Session.Keys through its key info on every access, and the table never caches it. The cast
    /// succeeds only when the registered key has the matching nested type.
    /// </summary>
    public abstract class AutoTaskLogTable : GuidedTable
    {
      protected AutoTaskLogTable() { }
      public AutoTaskRelation WgAutoTask { get { return (AutoTaskRelation)Session.Keys[keyInfoAutoTaskLogAutoTask]; } }
      public WgNumerKey WgNumer { get { return (WgNumerKey)Session.Keys[keyInfoAutoTaskLogWgNumer]; } }
      public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu { get { return (NumerWgSymboluDokumentuKey)Session.Keys[keyInfoAutoTaskLogNumerWgSymboluDokumentu]; } }
      public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu { get { return (NumerWgNumeruDokumentuKey)Session.Keys[keyInfoAutoTaskLogNumerWgNumeruDokumentu]; } }

      /// <summary>
      /// Hides the base Module with a cast to TimeTrackingCoreModule. If the table were attached to
      /// a module of another type, this getter would throw InvalidCastException rather than return
      /// null.
      /// </summary>
      public new TimeTrackingCoreModule Module { get { return (TimeTrackingCoreModule)base.Module; } }

      /// <summary>
      /// Passes the row type to the generic base query, so LINQ over this table yields AutoTaskLog
      /// instances directly.
      /// </summary>
      public IQueryable<AutoTaskLog> AsQuery() { return base.AsQuery<AutoTaskLog>(); }

      /// <summary>
      /// Each typed indexer casts the base result. The cast of a single row fails only if the base
      /// returns a row of another type.
      /// </summary>
      public new AutoTaskLog this[int id] { get { return (AutoTaskLog)base[id]; } }

      /// <summary>
      /// An array cast checks the array's runtime element type. It succeeds only when the base
      /// returns an AutoTaskLog[] or an array of a derived type, not an array of a wider row type.
      /// </summary>
      public new AutoTaskLog[] this[int[] ids] { get { return (AutoTaskLog[])base[ids]; } }

      public new AutoTaskLog this[Guid guid] { get { return (AutoTaskLog)base[guid]; } }
      /// <summary>
      /// Factory hook where the table chooses the concrete row class. Every row it materializes is
      /// an AutoTaskLog built from the creator, which routes to the protected loading constructor
      /// of the row base.
      /// </summary>
      protected override Row CreateRow(RowCreator creator) { return new AutoTaskLog(creator); }
      /// <summary>
      /// Emits the column names, each preceded by divider, in the order written. The Numer
      /// composite is handed to NumerDokumentuRecord.PrepareNames with divider + "Numer" as that
      /// helper's divider, so its names follow that combined prefix. The method is sealed, so
      /// derived tables cannot change the list.
      /// </summary>
      [Soneta.Langs.TranslateIgnore]
      protected sealed override void PrepareNames(StringBuilder names, string divider)
      {
        names.Append(divider);
        names.Append("Guid");
        CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
        names.Append(divider);
        names.Append("Symbol");
        names.Append(divider);
        names.Append("AutoTask");
        names.Append(divider);
        names.Append("Data");
        names.Append(divider);
        names.Append("Czas");
        names.Append(divider);
        names.Append("StatusZadania");
        names.Append(divider);
        names.Append("IloscProcesowanych");
        names.Append(divider);
        names.Append("IloscPoprawnych");
        names.Append(divider);
        names.Append("IloscBledow");
      }
      /// <summary>
      /// Key tuple (AutoTask, row ID). The ID makes each tuple unique while many log entries share
      /// one task, and it orders entries by ID within a task. The indexer returns a SubTable
      /// limited to one task's entries.
      /// </summary>
      public class AutoTaskRelation : Soneta.Business.Key<AutoTaskLog>
      {
        internal AutoTaskRelation(Table table) : base(table) { }
        protected override object[] GetData(Row row, Record rec) { return new object[] { ((AutoTaskLogRecord)rec).AutoTask, row.ID }; }
        public new SubTable<AutoTaskLog> this[AutoTask autotask] { get { return new SubTable<AutoTaskLog>(this, autotask); } }
      }
      /// <summary>
      /// Key tuple (full number with trailing spaces trimmed, row ID). With the trim, "AT/5  " and
      /// "AT/5" produce the same first element, and the ID keeps tuples distinct. The indexer
      /// matches against the trimmed form, so callers should pass a number with no trailing spaces.
      /// </summary>
      public class WgNumerKey : Soneta.Business.Key<AutoTaskLog>
      {
        internal WgNumerKey(Table table) : base(table) { }
        protected override object[] GetData(Row row, Record rec) { return new object[] { ((AutoTaskLogRecord)rec).Numer.Pelny.TrimEnd(), row.ID }; }
        public new SubTable<AutoTaskLog> this[string numer_pelny] { get { return new SubTable<AutoTaskLog>(this, numer_pelny); } }
      }
      /// <summary>
      /// Key tuple (trimmed symbol, numeric part of the number) with no ID component. The
      /// one-argument indexer returns the SubTable of all entries with that symbol. The
      /// two-argument indexer calls Find with both parts and returns whatever Find yields for that
      /// pair. Two entries sharing symbol and number produce identical tuples.
      /// </summary>
      public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<AutoTaskLog>
      {
        internal NumerWgSymboluDokumentuKey(Table table) : base(table) { }
        protected override object[] GetData(Row row, Record rec) { return new object[] { ((AutoTaskLogRecord)rec).Numer.Symbol.TrimEnd(), ((AutoTaskLogRecord)rec).Numer.Numer }; }
        public new SubTable<AutoTaskLog> this[string symbol] { get { return new SubTable<AutoTaskLog>(this, symbol); } }
        public AutoTaskLog this[string symbol, int numer] { get { return Find(new object[] { symbol, numer }); } }
      }
      /// <summary>
      /// Single-element key on the trimmed full number. The indexer uses Find to look up one entry
      /// by its complete number string.
      /// </summary>
      public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<AutoTaskLog>
      {
        internal NumerWgNumeruDokumentuKey(Table table) : base(table) { }
        protected override object[] GetData(Row row, Record rec) { return new object[] { ((AutoTaskLogRecord)rec).Numer.Pelny.TrimEnd() }; }
        public AutoTaskLog this[string pelny] { get { return Find(new object[] { pelny }); } }
      }
    }
#pragma warning restore 1591

    /// <summary>
    /// Static handler registry for AutoTaskRow. Each Add method combines the new handler onto the
    /// existing chain, so handlers run in registration order. Combining onto a null field simply
    /// stores the new handler. Because the fields are static, handlers apply to every row in the
    /// process, whichever session it belongs to.
    /// </summary>
    public static class AutoTaskSchema
    {
      /// <summary>
      /// Paired field hooks. Each BeforeEdit delegate carries the field's own value type as its
      /// second type argument, and each AfterEdit delegate receives only the row.
      /// </summary>
      internal static RowDelegate<AutoTaskRow, bool> ZablokowanaBeforeEdit;
      internal static RowDelegate<AutoTaskRow> ZablokowanaAfterEdit;
      internal static RowDelegate<AutoTaskRow, string> SymbolBeforeEdit;
      internal static RowDelegate<AutoTaskRow> SymbolAfterEdit;
      internal static RowDelegate<AutoTaskRow, string> NazwaBeforeEdit;
      internal static RowDelegate<AutoTaskRow> NazwaAfterEdit;
      internal static RowDelegate<AutoTaskRow, dorbenor.timetracking.Enums.AutoTaskType> TypZadaniaBeforeEdit;
      internal static RowDelegate<AutoTaskRow> TypZadaniaAfterEdit;
      internal static RowDelegate<AutoTaskRow, string> AdresEmailAdministratorBeforeEdit;
      internal static RowDelegate<AutoTaskRow> AdresEmailAdministratorAfterEdit;
      internal static RowDelegate<AutoTaskRow, string> AdresEmailHrBeforeEdit;
      internal static RowDelegate<AutoTaskRow> AdresEmailHrAfterEdit;
      internal static RowDelegate<AutoTaskRow, int> PodzialPaczkiBeforeEdit;
      internal static RowDelegate<AutoTaskRow> PodzialPaczkiAfterEdit;
      internal static RowDelegate<AutoTaskRow, dorbenor.timetracking.Enums.TypAkceptacji> TypAkceptacjiBeforeEdit;
      internal static RowDelegate<AutoTaskRow> TypAkceptacjiAfterEdit;
      internal static RowDelegate<AutoTaskRow, Soneta.Kalend.DefinicjaNieobecnosci> DefZwolnieniChoroboweBeforeEdit;
      internal static RowDelegate<AutoTaskRow> DefZwolnieniChoroboweAfterEdit;
      /// <summary>
      /// Lifecycle hooks for loading, adding, editing, deleting and repacking a row. Each one
      /// receives only the row.
      /// </summary>
      internal static RowDelegate<AutoTaskRow> OnLoaded;
      internal static RowDelegate<AutoTaskRow> OnAdded;
      internal static RowDelegate<AutoTaskRow> OnEditing;
      internal static RowDelegate<AutoTaskRow> OnDeleting;
      internal static RowDelegate<AutoTaskRow> OnDeleted;
      internal static RowDelegate<AutoTaskRow> OnRepacked;
      /// <summary>
      /// Access-rights and read-only hooks use their own delegate types, whose result is adjusted
      /// by the handlers instead of being returned by the row alone.
      /// </summary>
      internal static RowAccessRightsDelegate<AutoTaskRow> OnCalcObjectRight;
      internal static RowAccessRightsDelegate<AutoTaskRow> OnCalcParentsObjectRight;
      internal static RowReadOnlyDelegate<AutoTaskRow> OnCalcReadOnly;

      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Przed modyfikacją pola AutoTask.Zablokowana"
      /// </summary>
      public static void AddZablokowanaBeforeEdit(RowDelegate<AutoTaskRow, bool> value) { ZablokowanaBeforeEdit = (RowDelegate<AutoTaskRow, bool>)Delegate.Combine(ZablokowanaBeforeEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Po modyfikacji pola AutoTask.Zablokowana"
      /// </summary>
      public static void AddZablokowanaAfterEdit(RowDelegate<AutoTaskRow> value) { ZablokowanaAfterEdit = (RowDelegate<AutoTaskRow>)Delegate.Combine(ZablokowanaAfterEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Przed modyfikacją pola AutoTask.Symbol"
      /// </summary>
      public static void AddSymbolBeforeEdit(RowDelegate<AutoTaskRow, string> value) { SymbolBeforeEdit = (RowDelegate<AutoTaskRow, string>)Delegate.Combine(SymbolBeforeEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Po modyfikacji pola AutoTask.Symbol"
      /// </summary>
      public static void AddSymbolAfterEdit(RowDelegate<AutoTaskRow> value) { SymbolAfterEdit = (RowDelegate<AutoTaskRow>)Delegate.Combine(SymbolAfterEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Przed modyfikacją pola AutoTask.Nazwa"
      /// </summary>
      public static void AddNazwaBeforeEdit(RowDelegate<AutoTaskRow, string> value) { NazwaBeforeEdit = (RowDelegate<AutoTaskRow, string>)Delegate.Combine(NazwaBeforeEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Po modyfikacji pola AutoTask.Nazwa"
      /// </summary>
      public static void AddNazwaAfterEdit(RowDelegate<AutoTaskRow> value) { NazwaAfterEdit = (RowDelegate<AutoTaskRow>)Delegate.Combine(NazwaAfterEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Przed modyfikacją pola AutoTask.TypZadania"
      /// </summary>
      public static void AddTypZadaniaBeforeEdit(RowDelegate<AutoTaskRow, dorbenor.timetracking.Enums.AutoTaskType> value) { TypZadaniaBeforeEdit = (RowDelegate<AutoTaskRow, dorbenor.timetracking.Enums.AutoTaskType>)Delegate.Combine(TypZadaniaBeforeEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Po modyfikacji pola AutoTask.TypZadania"
      /// </summary>
      public static void AddTypZadaniaAfterEdit(RowDelegate<AutoTaskRow> value) { TypZadaniaAfterEdit = (RowDelegate<AutoTaskRow>)Delegate.Combine(TypZadaniaAfterEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Przed modyfikacją pola AutoTask.AdresEmailAdministrator"
      /// </summary>
      public static void AddAdresEmailAdministratorBeforeEdit(RowDelegate<AutoTaskRow, string> value) { AdresEmailAdministratorBeforeEdit = (RowDelegate<AutoTaskRow, string>)Delegate.Combine(AdresEmailAdministratorBeforeEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Po modyfikacji pola AutoTask.AdresEmailAdministrator"
      /// </summary>
      public static void AddAdresEmailAdministratorAfterEdit(RowDelegate<AutoTaskRow> value) { AdresEmailAdministratorAfterEdit = (RowDelegate<AutoTaskRow>)Delegate.Combine(AdresEmailAdministratorAfterEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Przed modyfikacją pola AutoTask.AdresEmailHr"
      /// </summary>
      public static void AddAdresEmailHrBeforeEdit(RowDelegate<AutoTaskRow, string> value) { AdresEmailHrBeforeEdit = (RowDelegate<AutoTaskRow, string>)Delegate.Combine(AdresEmailHrBeforeEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Po modyfikacji pola AutoTask.AdresEmailHr"
      /// </summary>
      public static void AddAdresEmailHrAfterEdit(RowDelegate<AutoTaskRow> value) { AdresEmailHrAfterEdit = (RowDelegate<AutoTaskRow>)Delegate.Combine(AdresEmailHrAfterEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Przed modyfikacją pola AutoTask.PodzialPaczki"
      /// </summary>
      public static void AddPodzialPaczkiBeforeEdit(RowDelegate<AutoTaskRow, int> value) { PodzialPaczkiBeforeEdit = (RowDelegate<AutoTaskRow, int>)Delegate.Combine(PodzialPaczkiBeforeEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Po modyfikacji pola AutoTask.PodzialPaczki"
      /// </summary>
      public static void AddPodzialPaczkiAfterEdit(RowDelegate<AutoTaskRow> value) { PodzialPaczkiAfterEdit = (RowDelegate<AutoTaskRow>)Delegate.Combine(PodzialPaczkiAfterEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Przed modyfikacją pola AutoTask.TypAkceptacji"
      /// </summary>
      public static void AddTypAkceptacjiBeforeEdit(RowDelegate<AutoTaskRow, dorbenor.timetracking.Enums.TypAkceptacji> value) { TypAkceptacjiBeforeEdit = (RowDelegate<AutoTaskRow, dorbenor.timetracking.Enums.TypAkceptacji>)Delegate.Combine(TypAkceptacjiBeforeEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Po modyfikacji pola AutoTask.TypAkceptacji"
      /// </summary>
      public static void AddTypAkceptacjiAfterEdit(RowDelegate<AutoTaskRow> value) { TypAkceptacjiAfterEdit = (RowDelegate<AutoTaskRow>)Delegate.Combine(TypAkceptacjiAfterEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Przed modyfikacją pola AutoTask.DefZwolnieniChorobowe"
      /// </summary>
      public static void AddDefZwolnieniChoroboweBeforeEdit(RowDelegate<AutoTaskRow, Soneta.Kalend.DefinicjaNieobecnosci> value) { DefZwolnieniChoroboweBeforeEdit = (RowDelegate<AutoTaskRow, Soneta.Kalend.DefinicjaNieobecnosci>)Delegate.Combine(DefZwolnieniChoroboweBeforeEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Po modyfikacji pola AutoTask.DefZwolnieniChorobowe"
      /// </summary>
      public static void AddDefZwolnieniChoroboweAfterEdit(RowDelegate<AutoTaskRow> value) { DefZwolnieniChoroboweAfterEdit = (RowDelegate<AutoTaskRow>)Delegate.Combine(DefZwolnieniChoroboweAfterEdit, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Po załadowaniu danych zadania AutoTask"
      /// </summary>
      public static void AddOnLoaded(RowDelegate<AutoTaskRow> value) { OnLoaded = (RowDelegate<AutoTaskRow>)Delegate.Combine(OnLoaded, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Po utworzeniu wiersza zadania AutoTask"
      /// </summary>
      public static void AddOnAdded(RowDelegate<AutoTaskRow> value) { OnAdded = (RowDelegate<AutoTaskRow>)Delegate.Combine(OnAdded, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Przed modyfikacją danych zadania AutoTask"
      /// </summary>
      public static void AddOnEditing(RowDelegate<AutoTaskRow> value) { OnEditing = (RowDelegate<AutoTaskRow>)Delegate.Combine(OnEditing, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Przed usunięciem wiersza zadania AutoTask"
      /// </summary>
      public static void AddOnDeleting(RowDelegate<AutoTaskRow> value) { OnDeleting = (RowDelegate<AutoTaskRow>)Delegate.Combine(OnDeleting, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Po usunięciu wiersza zadania AutoTask"
      /// </summary>
      public static void AddOnDeleted(RowDelegate<AutoTaskRow> value) { OnDeleted = (RowDelegate<AutoTaskRow>)Delegate.Combine(OnDeleted, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Po przepakowaniu wiersza zadania AutoTask"
      /// </summary>
      public static void AddOnRepacked(RowDelegate<AutoTaskRow> value) { OnRepacked = (RowDelegate<AutoTaskRow>)Delegate.Combine(OnRepacked, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Odczytywanie praw dostępu do danego zadania AutoTask"
      /// </summary>
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<AutoTaskRow> value) { OnCalcObjectRight = (RowAccessRightsDelegate<AutoTaskRow>)Delegate.Combine(OnCalcObjectRight, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Odczytywanie praw dostępu do dodawania nowych zadań AutoTask"
      /// </summary>
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<AutoTaskRow> value) { OnCalcParentsObjectRight = (RowAccessRightsDelegate<AutoTaskRow>)Delegate.Combine(OnCalcParentsObjectRight, value); }
      /// <summary>
      /// Dodaje procedurę zdarzeniową dla zdarzenia: "Odczytywanie właściwości tylko do odczytu danego zadania AutoTask"
      /// </summary>
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<AutoTaskRow> value) { OnCalcReadOnly = (RowReadOnlyDelegate<AutoTaskRow>)Delegate.Combine(OnCalcReadOnly, value); }
    }
#pragma warning disable 1591

    [Soneta.Types.Caption("Zadanie automatyczne log")]
    public abstract partial class AutoTaskLogRow : GuidedRow, IRowInvoker
    {
      /// <summary>
      /// Upper bound for Symbol, matching its MaxLength(10) attribute. The setter enforces it after
      /// trimming.
      /// </summary>
      public const int SymbolLength = 10;
      /// <summary>
      /// Composite number object created once per row with a private setter, so the instance never
      /// changes. It has no storage until AssignRecord links it to the nested Numer record.
      /// </summary>
      [System.ComponentModel.Description("Informacje o numerze zadania")]
      [System.ComponentModel.Category("Ogólne")]
      public Soneta.Core.NumerDokumentu Numer { get; private set; } = new Soneta.Core.NumerDokumentu();

      /// <summary>
      /// Backing record for all fields. It is null until GetRecord or AssignRecord supplies it,
      /// which is why every accessor checks it first.
      /// </summary>
      private AutoTaskLogRecord record;


      /// <summary>
      /// Casts the incoming record and hands its nested Numer record to the Numer object, so both
      /// read and write the same storage. A null rec gives Numer a null record too, which keeps the
      /// two consistent.
      /// </summary>
      protected override void AssignRecord(Record rec)
      {
        this.record = (AutoTaskLogRecord)rec;
        this.Numer.AssignRecord(record != null ? record.Numer : null);
      }

      /// <summary>
      /// Attaches Numer to this row under the name "Numer". Both constructors call this first, so
      /// the composite has its parent before any record work happens.
      /// </summary>
      private void initializer()
      {
        this.Numer.AssignParent(this, "Numer");
      }
      /// <summary>
      /// Constructor used when the table materializes an existing row. It passes false to the base,
      /// and the record arrives later through AssignRecord.
      /// </summary>
      protected AutoTaskLogRow(RowCreator creator)
        : base(false)
      {
        this.initializer();
      }
      /// <summary>
      /// Constructor for a new entry. It passes true to the base, then calls GetRecord so that
      /// record is non-null before AutoTask is written straight into the record field. AutoTask has
      /// no setter, so this is the only place the task is assigned, and it is fixed from creation.
      /// </summary>
      protected AutoTaskLogRow(AutoTask autotask)
        : base(true)
      {
        this.initializer();
        GetRecord();
        record.AutoTask = autotask;
      }
      /// <summary>
      /// Returns null, so this row reports no primary row.
      /// </summary>
      protected override Row PrimaryRow { get { return null; } }
      [MaxLength(10)]
      public string Symbol
      {
        // Same read pattern as the other getters: load the record on demand, then return the
        // stored field. Reading alone never calls GetEdit.
        get
        {
          if (record == null) GetRecord(); return record.Symbol;
        }
        // The before-edit handler sees the raw value and may replace it. The value is then
        // converted from null to an empty string and trimmed, so "ABC   " is stored as "ABC". A
        // result longer than 10 characters throws ValueToLongException before GetEdit, leaving the
        // record untouched. The after-edit handler runs only after a successful write.
        set
        {
          AutoTaskLogSchema.SymbolBeforeEdit?.Invoke(this, ref value);
          value = value?.TrimEnd() ?? "";
          if (value.Length > SymbolLength) throw new ValueToLongException(this, "Symbol", SymbolLength);
          GetEdit(record == null, false); record.Symbol = value;
          AutoTaskLogSchema.SymbolAfterEdit?.Invoke(this);
        }
      }

      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.Caption("Automatyczne zadanie")]
      public AutoTask AutoTask
      {
        // Passes the stored reference field by ref to GetRowReference and casts the resulting row
        // to AutoTask. The property is read-only.
        get
        {
          if (record == null) GetRecord(); return (AutoTask)GetRowReference(ref record.AutoTask);
        }
      }

      /// <summary>
      /// Określa date wywołania zadania
      /// </summary>
      [System.ComponentModel.Description("Określa date wywołania zadania")]
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.Caption("Data dodania")]
      [Required]
      public Date Data
      {
        get
        {
          if (record == null) GetRecord(); return record.Data;
        }
        // The handler runs before the check, so a handler that changes the value to Date.MinValue
        // also makes the assignment throw RequiredException. The check applies only when Data is
        // assigned, not to a row that never sets it.
        set
        {
          AutoTaskLogSchema.DataBeforeEdit?.Invoke(this, ref value);
          if (value == Date.MinValue)
            throw new RequiredException(this, "Data");
          GetEdit(record == null, false); record.Data = value;
          AutoTaskLogSchema.DataAfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// Określa czas wywołania zadania
      /// </summary>
      [System.ComponentModel.Description("Określa czas wywołania zadania")]
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.Caption("Data dodania")]
      [Required]
      public Time Czas
      {
        get
        {
          if (record == null) GetRecord(); return record.Czas;
        }
        // Rejects Time.Zero with RequiredException, after the handler has had its chance to change
        // the value. A zero time value can therefore never be stored through this setter.
        set
        {
          AutoTaskLogSchema.CzasBeforeEdit?.Invoke(this, ref value);
          if (value == Time.Zero)
            throw new RequiredException(this, "Czas");
          GetEdit(record == null, false); record.Czas = value;
          AutoTaskLogSchema.CzasAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// Określa status w jakim kończy się zadanie
      /// </summary>
      [Soneta.Types.Caption("Status zadania")]
      public AutoTaskStatus StatusZadania
      {
        get
        {
          if (record == null) GetRecord(); return record.StatusZadania;
        }
        // No validation here. Any AutoTaskStatus value the handler lets through, including an
        // undefined numeric one, is written as given.
        set
        {
          AutoTaskLogSchema.StatusZadaniaBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false); record.StatusZadania = value;
          AutoTaskLogSchema.StatusZadaniaAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// Określa ilośc zprocesowanych zadań
      /// </summary>
      [Soneta.Types.Caption("Ilość procesowanych")]
      public int IloscProcesowanych
      {
        get
        {
          if (record == null) GetRecord(); return record.IloscProcesowanych;
        }
        // The count setters do no range checks, so negative values are stored as given. Nothing
        // here requires IloscPoprawnych plus IloscBledow to equal IloscProcesowanych. For example,
        // 10, 7 and 2 are all accepted.
        set
        {
          AutoTaskLogSchema.IloscProcesowanychBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false); record.IloscProcesowanych = value;
          AutoTaskLogSchema.IloscProcesowanychAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// Ilośc poprawnie wykonanych zadań
      /// </summary>
      [Soneta.Types.Caption("Ilość poprawnych")]
      public int IloscPoprawnych
      {
        get
        {
          if (record == null) GetRecord(); return record.IloscPoprawnych;
        }
        set
        {
          AutoTaskLogSchema.IloscPoprawnychBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false); record.IloscPoprawnych = value;
          AutoTaskLogSchema.IloscPoprawnychAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// Ilośc błędnie wykonanych zadań
      /// </summary>
      [Soneta.Types.Caption("Ilość błędów")]
      public int IloscBledow
      {
        get
        {
          if (record == null) GetRecord(); return record.IloscBledow;
        }
        set
        {
          AutoTaskLogSchema.IloscBledowBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false); record.IloscBledow = value;
          AutoTaskLogSchema.IloscBledowAfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// Log zadania
      /// </summary>
      [Soneta.Types.Caption("Log zadania")]
      public MemoText Log
      {
        // On first read, creates a MemoText through CreateMemoText("Log") and stores it in the
        // record without calling GetEdit, so callers always receive a usable object. If the setter
        // later assigns null, the next read creates a fresh MemoText.
        get
        {
          if (record == null) GetRecord(); if (record.Log == null) record.Log = CreateMemoText("Log"); return record.Log;
        }
        set
        {
          AutoTaskLogSchema.LogBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false); record.Log = value;
          AutoTaskLogSchema.LogAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// Cast of the base table. It throws if the row belongs to a table that is not an
      /// AutoTasksLog. Module is reached through this same cast.
      /// </summary>
      [System.ComponentModel.Browsable(false)]
      public new AutoTasksLog Table { get { return (AutoTasksLog)base.Table; } }
      [System.ComponentModel.Browsable(false)]
      public new TimeTrackingCoreModule Module { get { return Table.Module; } }

      /// <summary>
      /// Table metadata comes from a static member of the module, shared by all rows of this type.
      /// </summary>
      protected override Soneta.Business.App.TableInfo TableInfo { get { return TimeTrackingCoreModule.AutoTasksLogTableInfo; } }

      /// <summary>
      /// Procedura odczytująca prawo dostępu do danego wiersza logu
      /// </summary>
      public sealed override AccessRights GetObjectRight()
      {
        // Starts from the base calculation, then lets the handler chain change the result by
        // reference. The last handler to write wins. The method is sealed, so subclasses can
        // influence rights only through the hook.
        var result = CalcObjectRight();
        AutoTaskLogSchema.OnCalcObjectRight?.Invoke(this, ref result);
        return result;
      }
      /// <summary>
      /// Procedura odczytująca prawo dostępu do dodawania nowych wierszy logu
      /// </summary>
      protected sealed override AccessRights GetParentsObjectRight()
      {
        // Same pattern for the right to add new entries: the base result is passed through the
        // hook chain by reference.
        var result = CalcParentsObjectRight();
        AutoTaskLogSchema.OnCalcParentsObjectRight?.Invoke(this, ref result);
        return result;
      }
      /// <summary>
      /// Procedura odczytująca czy dany wiersz logu jest tylko do odczytu
      /// </summary>
      protected override bool CalcReadOnly()
      {
        // Starts from false and consults only the handler chain. With no handler registered, this
        // method reports the row as editable.
        bool result = false;
        AutoTaskLogSchema.OnCalcReadOnly?.Invoke(this, ref result);
        return result;
      }
      /// <summary>
      /// Procedura zdarzeniowa wywoływana po utworzeniu wiersza logu
      /// </summary>
      protected override void OnAdded()
      {
        // After the base runs, adds session verifiers for Data and Czas. The setters reject empty
        // values only when a value is assigned, and a newly added row may never assign one. The
        // hook runs last, so its handlers see a row whose verifiers are already registered.
        base.OnAdded();
        Session.Verifiers.Add(new DataRequiredVerifier(this));
        Session.Verifiers.Add(new CzasRequiredVerifier(this));
        AutoTaskLogSchema.OnAdded?.Invoke(this);
      }
      /// <summary>
      /// Procedura zdarzeniowa wywoływana po załadowaniu danych wiersza logu
      /// </summary>
      protected override void OnLoaded()
      {
        // The base load logic finishes before the hook runs, so handlers see the fully loaded row.
        base.OnLoaded();
        AutoTaskLogSchema.OnLoaded?.Invoke(this);
      }
    }

    #endregion
  }
}
#pragma warning restore 1591
