/*
 * Stores notification settings for an automatic task, and lets outside code hook into every edit
 * and lifecycle step of those rows. Property getters load the backing record on first use. Setters
 * follow a fixed order: run the before-edit hook, validate, open the edit, write the record field,
 * resync key indexes and add verifiers, then run the after-edit hook. The record class holds the
 * raw field values and reads them from storage in a fixed sequence. The static schema class keeps
 * the hook chains, which are shared by every row in the process, and the row reads them at each
 * step.
 */
namespace dorbenor.timetracking.Core;

#pragma warning disable 1591


public partial class TimeTrackingCoreModule : Soneta.Business.Module
{
	public abstract partial class AutoTaskPowiadomienieRow : Soneta.Business.GuidedRow
	{
		/// <summary>
		/// Important field: the setter adds a permission check, key resync and verifier
		/// registration that plain fields such as Tresc or ProcesAnulowania skip.
		/// </summary>
		[System.ComponentModel.Category("Mail")]
		[Soneta.Types.CaptionAttribute("Mail dotyczy")]
		public dorbenor.timetracking.Enums.AutoTaskMailDotyczy MailDotyczy
		{
			get
			{
				// The record is fetched lazily, so the first read of any property pays the load
				// cost and later reads use the cached record.
				if (record == null) base.GetRecord();
				return record.MailDotyczy;
			}
			set
			{
				// The value is passed by ref, so each handler in the chain can replace it, and the
				// next handler and the stored field see that replacement. Handlers run before the
				// permission check, so their side effects happen even when the assignment is then
				// rejected.
				AutoTaskPowiadomienieSchema.MailDotyczyBeforeEdit?.Invoke((AutoTaskPowiadomienie)this, ref value);
				if (!base.AllowsEditImportantFields("MailDotyczy")) throw new Soneta.Business.ColReadOnlyException(this, "MailDotyczy");
				// The edit must be opened before the record field is written; the argument is true
				// only when no record has been loaded yet.
				base.GetEdit(record == null);
				record.MailDotyczy = value;
				// Rows whose State is None skip key maintenance and verification; only rows
				// already tracked by a table need their indexes kept in step.
				if (base.State != Soneta.Business.RowState.None)
				{
				    // MailDotyczy takes part in this key, so without the resync the row would stay
				    // positioned under its old value.
				    base.ResyncSet(keyInfoAutoTaskPowiadomienieWgOperatorAutoTask);
				    // For a freshly inserted row, the column is not checked here; a verifier is
				    // queued on the session so the check happens later.
				    if (State == Soneta.Business.RowState.Inserted)
				        Session.Verifiers.Add(new Soneta.Business.ImportantColumnVerifier<AutoTaskPowiadomienie>((AutoTaskPowiadomienie)this, "MailDotyczy"));
				}
				// Reached only when nothing above threw, so after-edit handlers never see a
				// rejected value.
				AutoTaskPowiadomienieSchema.MailDotyczyAfterEdit?.Invoke((AutoTaskPowiadomienie)this);
			}
		}
		/// <summary>
		/// Mirrors the setter's guard plus the row-level read-only state, so a form can disable the
		/// field instead of letting the setter throw.
		/// </summary>
		public bool IsReadOnlyMailDotyczy()
		{
		    return this.IsReadOnly() || !base.AllowsEditImportantFields("MailDotyczy");
		}

		/// <summary>
		/// Reference to a structure level row; the record keeps it as an IRow and the getter
		/// converts it.
		/// </summary>
		[System.ComponentModel.Category("Mail")]
		[Soneta.Types.CaptionAttribute("Określa jaki poziom otrzyma maila")]
		public PoziomStruktura Poziom
		{
			get
			{
				if (record == null) base.GetRecord();
				// The stored reference is passed by ref so the base resolver can update the
				// record's field while returning the typed row.
				return (PoziomStruktura)base.GetRowReference(ref record.Poziom);
			}
			set
			{
				AutoTaskPowiadomienieSchema.PoziomBeforeEdit?.Invoke((AutoTaskPowiadomienie)this, ref value);
				// The important-field check runs before the edit is opened, so a rejected Poziom
				// assignment leaves the row as it was.
				if (!base.AllowsEditImportantFields("Poziom")) throw new Soneta.Business.ColReadOnlyException(this, "Poziom");
				base.GetEdit(record == null);
				record.Poziom = value;
				if (base.State != Soneta.Business.RowState.None)
				{
				    // Poziom belongs to two keys, and both must be resynced; missing either would
				    // leave that index out of order after the change.
				    base.ResyncSet(keyInfoAutoTaskPowiadomieniePoziom);
				    base.ResyncSet(keyInfoAutoTaskPowiadomienieWgOperatorAutoTask);
				    if (State == Soneta.Business.RowState.Inserted)
				        Session.Verifiers.Add(new Soneta.Business.ImportantColumnVerifier<AutoTaskPowiadomienie>((AutoTaskPowiadomienie)this, "Poziom"));
				}
				AutoTaskPowiadomienieSchema.PoziomAfterEdit?.Invoke((AutoTaskPowiadomienie)this);
			}
		}
		/// <summary>
		/// Same rule as IsReadOnlyMailDotyczy, applied to the Poziom column.
		/// </summary>
		public bool IsReadOnlyPoziom()
		{
		    return this.IsReadOnly() || !base.AllowsEditImportantFields("Poziom");
		}

		/// <summary>
		/// No range check is made here, so zero or negative day counts are stored unless a
		/// before-edit handler changes them.
		/// </summary>
		[System.ComponentModel.Category("Mail")]
		[Soneta.Types.CaptionAttribute("Określa dzien w którym wyśle sie powiadomienie")]
		public int Dni
		{
			get
			{
				if (record == null) base.GetRecord();
				return record.Dni;
			}
			set
			{
				AutoTaskPowiadomienieSchema.DniBeforeEdit?.Invoke((AutoTaskPowiadomienie)this, ref value);
				if (!base.AllowsEditImportantFields("Dni")) throw new Soneta.Business.ColReadOnlyException(this, "Dni");
				base.GetEdit(record == null);
				// Dni is in the same key as MailDotyczy and goes through the same resync and
				// verifier steps below.
				record.Dni = value;
				if (base.State != Soneta.Business.RowState.None)
				{
				    base.ResyncSet(keyInfoAutoTaskPowiadomienieWgOperatorAutoTask);
				    if (State == Soneta.Business.RowState.Inserted)
				        Session.Verifiers.Add(new Soneta.Business.ImportantColumnVerifier<AutoTaskPowiadomienie>((AutoTaskPowiadomienie)this, "Dni"));
				}
				AutoTaskPowiadomienieSchema.DniAfterEdit?.Invoke((AutoTaskPowiadomienie)this);
			}
		}
		/// <summary>
		/// Same guard as the Dni setter, combined with the row-level read-only state.
		/// </summary>
		public bool IsReadOnlyDni()
		{
		    return this.IsReadOnly() || !base.AllowsEditImportantFields("Dni");
		}

		/// <summary>
		/// Plain text field: its setter trims and length-checks but does no permission check or key
		/// maintenance.
		/// </summary>
		[System.ComponentModel.Description("Pole zawiera temat wiadomosci ")]
		[System.ComponentModel.Category("Mail")]
		[Soneta.Types.CaptionAttribute("Temat wiadomości")]
		[Soneta.Types.MaxLengthAttribute(255)]
		public string Temat
		{
			get
			{
				if (record == null) base.GetRecord();
				return record.Temat;
			}
			set
			{
				AutoTaskPowiadomienieSchema.TematBeforeEdit?.Invoke((AutoTaskPowiadomienie)this, ref value);
				// Null becomes an empty string and trailing whitespace is removed before the
				// length test. For example, 250 characters followed by 10 spaces is stored as 250
				// characters and passes a limit of 255.
				value = value?.TrimEnd() ?? "";
				// An over-long value throws before GetEdit, so the row is not put into edit state
				// for a value that is refused.
				if(value.Length > TematLength)
				    throw new Soneta.Business.ValueToLongException(this, "Temat", TematLength);
				base.GetEdit(record == null);
				record.Temat = value;
				AutoTaskPowiadomienieSchema.TematAfterEdit?.Invoke((AutoTaskPowiadomienie)this);
			}
		}

		/// <summary>
		/// Memo text has no length limit or important-field check; only the hooks and the edit
		/// opening apply.
		/// </summary>
		[System.ComponentModel.Description("Pole zawiera treść wiadomosci ")]
		[System.ComponentModel.Category("Mail")]
		[Soneta.Types.CaptionAttribute("Treść wiadomości")]
		public Soneta.Business.MemoText Tresc
		{
			get
			{
				if (record == null) base.GetRecord();
				// The getter never returns null: a missing memo is created on demand and written
				// into the record without opening an edit.
				if (record.Tresc == null) record.Tresc = base.CreateMemoText("Tresc");
				return record.Tresc;
			}
			set
			{
				AutoTaskPowiadomienieSchema.TrescBeforeEdit?.Invoke((AutoTaskPowiadomienie)this, ref value);
				// A null assigned here is stored as is, and the next read replaces it with a new
				// empty memo.
				base.GetEdit(record == null);
				record.Tresc = value;
				AutoTaskPowiadomienieSchema.TrescAfterEdit?.Invoke((AutoTaskPowiadomienie)this);
			}
		}

		/// <summary>
		/// Plain flag with no permission check or key resync, unlike MailDotyczy, Poziom and Dni.
		/// </summary>
		[System.ComponentModel.Category("Ogólne")]
		[Soneta.Types.CaptionAttribute("Określa czy powiadomienie dotyczy anulowania")]
		public bool ProcesAnulowania
		{
			get
			{
				if (record == null) base.GetRecord();
				return record.ProcesAnulowania;
			}
			set
			{
				AutoTaskPowiadomienieSchema.ProcesAnulowaniaBeforeEdit?.Invoke((AutoTaskPowiadomienie)this, ref value);
				base.GetEdit(record == null);
				record.ProcesAnulowania = value;
				AutoTaskPowiadomienieSchema.ProcesAnulowaniaAfterEdit?.Invoke((AutoTaskPowiadomienie)this);
			}
		}

		[System.ComponentModel.Browsable(false)]
		public new AutoTaskPowiadom Table
		{
			get
			{
				// The cast assumes the row belongs to an AutoTaskPowiadom table; any other table
				// type throws InvalidCastException.
				return (AutoTaskPowiadom)base.Table;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public new TimeTrackingCoreModule Module
		{
			get
			{
				// The module is reached through the table, so it depends on Table's cast
				// succeeding.
				return Table.Module;
			}
		}

		protected override Soneta.Business.App.TableInfo TableInfo
		{
			get
			{
				return AutoTaskPowiadomTableInfo;
			}
		}

		/// <summary>
		/// The base calculation runs first, then each registered handler may adjust the rights
		/// through the ref parameter. Sealing keeps subclasses from bypassing the hooks.
		/// </summary>
		public sealed override Soneta.Business.AccessRights GetObjectRight()
		{
			var result = CalcObjectRight();
			AutoTaskPowiadomienieSchema.OnCalcObjectRight?.Invoke(this, ref result);
			return result;
		}
		/// <summary>
		/// Same pattern as GetObjectRight, applied to the rights derived from parent rows.
		/// </summary>
		protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
		{
			var result = CalcParentsObjectRight();
			AutoTaskPowiadomienieSchema.OnCalcParentsObjectRight?.Invoke(this, ref result);
			return result;
		}
		/// <summary>
		/// Starts from false, so a row becomes read-only by this route only when a registered
		/// handler sets the flag.
		/// </summary>
		protected override bool CalcReadOnly()
		{
			bool result = false;
			AutoTaskPowiadomienieSchema.OnCalcReadOnly?.Invoke(this, ref result);
			return result;
		}

		/// <summary>
		/// Base processing runs before the hook, so handlers see the row after the framework has
		/// handled the addition.
		/// </summary>
		protected override void OnAdded()
		{
			base.OnAdded();

			AutoTaskPowiadomienieSchema.OnAdded?.Invoke(this);
		}

		/// <summary>
		/// As with OnAdded, the framework's load handling finishes before the hook runs.
		/// </summary>
		protected override void OnLoaded()
		{
			base.OnLoaded();
			AutoTaskPowiadomienieSchema.OnLoaded?.Invoke(this);
		}

		protected override void OnEditing()
		{
			base.OnEditing();
			AutoTaskPowiadomienieSchema.OnEditing?.Invoke(this);
		}

		/// <summary>
		/// Deleting and Deleted hooks fire around the deletion, each after its base call.
		/// </summary>
		protected override void OnDeleting()
		{
			base.OnDeleting();
			AutoTaskPowiadomienieSchema.OnDeleting?.Invoke(this);
		}

		protected override void OnDeleted()
		{
			base.OnDeleted();
			AutoTaskPowiadomienieSchema.OnDeleted?.Invoke(this);
		}

		/// <summary>
		/// Repack notifications reach handlers the same way as the other lifecycle events: base
		/// first, then the hook chain.
		/// </summary>
		protected override void OnRepacked()
		{
			base.OnRepacked();
			AutoTaskPowiadomienieSchema.OnRepacked?.Invoke(this);
		}

	} public sealed class AutoTaskPowiadomienieRecord : Soneta.Business.GuidedRecord
	{
		/// <summary>
		/// Raw field storage for one row; the row class reads and writes these fields directly.
		/// </summary>
		public AutoTaskPowiadomienieRecord() { }
		/// <summary>
		/// Parent reference to an AutoTask row, read in Load with the AutoTasks table info.
		/// </summary>
		[Soneta.Business.ParentTableAttribute("AutoTask")]
		public Soneta.Business.IRow AutoTask;
		public bool Zablokowana;
		public dorbenor.timetracking.Enums.AutoTaskKtoki Krok;
		public dorbenor.timetracking.Enums.AutoTaskOperator Operator;
		public dorbenor.timetracking.Enums.AutoTaskMailDotyczy MailDotyczy;
		[Soneta.Business.ParentTableAttribute("PoziomStruktura")]
		public Soneta.Business.IRow Poziom;
		public int Dni;
		[Soneta.Types.MaxLengthAttribute(255)]
		public string Temat = "";
		public Soneta.Business.MemoText Tresc;
		public bool ProcesAnulowania;

		/// <summary>
		/// MemberwiseClone copies references, so Tresc is cloned separately to keep the copy from
		/// sharing a memo with the original. The IRow references are still shared.
		/// </summary>
		public override Soneta.Business.Record Clone()
		{
		    var clone = (AutoTaskPowiadomienieRecord)this.MemberwiseClone();
		    if (this.Tresc != null)
		        clone.Tresc = this.Tresc.Clone();
		    return clone;
		}
		/// <summary>
		/// Fields are read strictly in this order, which must match the order in which the reader
		/// supplies the stored columns; reordering would shift every later value.
		/// </summary>
		public override void Load(Soneta.Business.RecordReader creator)
		{
			Guid = creator.Read_guid();
			AutoTask = creator.Read_Row(TimeTrackingCoreModule.AutoTasksTableInfo);
			Zablokowana = creator.Read_boolean();
			// Integers are cast to the enums without range checks, so an undefined stored value is
			// kept as an unnamed enum value.
			Krok = (dorbenor.timetracking.Enums.AutoTaskKtoki)creator.Read_int();
			Operator = (dorbenor.timetracking.Enums.AutoTaskOperator)creator.Read_int();
			MailDotyczy = (dorbenor.timetracking.Enums.AutoTaskMailDotyczy)creator.Read_int();
			Poziom = creator.Read_Row(TimeTrackingCoreModule.PoziomStrukturyTableInfo);
			Dni = creator.Read_int();
			// Tresc is not read here; it is left as is, and the getter creates it on first access
			// if it is null.
			Temat = creator.Read_string();
			ProcesAnulowania = creator.Read_boolean();
		}
	}

	/// <summary>
	/// Holds per-field and per-event handler chains as static fields, so a handler registered once
	/// applies to every row of this type in the process.
	/// </summary>
	public static class AutoTaskPowiadomienieSchema
	{
		/// <summary>
		/// Zablokowana, Krok and Operator have before-edit and after-edit chains here, even though
		/// their properties are not defined in this part of the class.
		/// </summary>
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, bool> ZablokowanaBeforeEdit;
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> ZablokowanaAfterEdit;
		public static void AddZablokowanaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, bool> value)
		{
		    // Delegate.Combine returns the new handler when the chain is null, and otherwise
		    // appends it. Handlers therefore run in registration order, and registering one twice
		    // makes it run twice.
		    ZablokowanaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, bool>)System.Delegate.Combine(ZablokowanaBeforeEdit, value);
		}
		public static void AddZablokowanaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    ZablokowanaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(ZablokowanaAfterEdit, value);
		}
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, dorbenor.timetracking.Enums.AutoTaskKtoki> KrokBeforeEdit;
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> KrokAfterEdit;
		public static void AddKrokBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, dorbenor.timetracking.Enums.AutoTaskKtoki> value)
		{
		    KrokBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, dorbenor.timetracking.Enums.AutoTaskKtoki>)System.Delegate.Combine(KrokBeforeEdit, value);
		}
		public static void AddKrokAfterEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    KrokAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(KrokAfterEdit, value);
		}
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, dorbenor.timetracking.Enums.AutoTaskOperator> OperatorBeforeEdit;
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> OperatorAfterEdit;
		public static void AddOperatorBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, dorbenor.timetracking.Enums.AutoTaskOperator> value)
		{
		    OperatorBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, dorbenor.timetracking.Enums.AutoTaskOperator>)System.Delegate.Combine(OperatorBeforeEdit, value);
		}
		public static void AddOperatorAfterEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    OperatorAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(OperatorAfterEdit, value);
		}
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, dorbenor.timetracking.Enums.AutoTaskMailDotyczy> MailDotyczyBeforeEdit;
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> MailDotyczyAfterEdit;
		public static void AddMailDotyczyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, dorbenor.timetracking.Enums.AutoTaskMailDotyczy> value)
		{
		    MailDotyczyBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, dorbenor.timetracking.Enums.AutoTaskMailDotyczy>)System.Delegate.Combine(MailDotyczyBeforeEdit, value);
		}
		public static void AddMailDotyczyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    MailDotyczyAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(MailDotyczyAfterEdit, value);
		}
		/// <summary>
		/// Before-edit handlers receive the typed PoziomStruktura, not the raw IRow kept in the
		/// record.
		/// </summary>
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, dorbenor.timetracking.Core.PoziomStruktura> PoziomBeforeEdit;
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> PoziomAfterEdit;
		public static void AddPoziomBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, dorbenor.timetracking.Core.PoziomStruktura> value)
		{
		    PoziomBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, dorbenor.timetracking.Core.PoziomStruktura>)System.Delegate.Combine(PoziomBeforeEdit, value);
		}
		public static void AddPoziomAfterEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    PoziomAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(PoziomAfterEdit, value);
		}
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, int> DniBeforeEdit;
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> DniAfterEdit;
		public static void AddDniBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, int> value)
		{
		    DniBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, int>)System.Delegate.Combine(DniBeforeEdit, value);
		}
		public static void AddDniAfterEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    DniAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(DniAfterEdit, value);
		}
		/// <summary>
		/// Temat before-edit handlers run before trimming and the length check, so they may receive
		/// null or an over-long value.
		/// </summary>
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, string> TematBeforeEdit;
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> TematAfterEdit;
		public static void AddTematBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, string> value)
		{
		    TematBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, string>)System.Delegate.Combine(TematBeforeEdit, value);
		}
		public static void AddTematAfterEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    TematAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(TematAfterEdit, value);
		}
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, Soneta.Business.MemoText> TrescBeforeEdit;
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> TrescAfterEdit;
		public static void AddTrescBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, Soneta.Business.MemoText> value)
		{
		    TrescBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, Soneta.Business.MemoText>)System.Delegate.Combine(TrescBeforeEdit, value);
		}
		public static void AddTrescAfterEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    TrescAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(TrescAfterEdit, value);
		}
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, bool> ProcesAnulowaniaBeforeEdit;
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> ProcesAnulowaniaAfterEdit;
		public static void AddProcesAnulowaniaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, bool> value)
		{
		    ProcesAnulowaniaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow, bool>)System.Delegate.Combine(ProcesAnulowaniaBeforeEdit, value);
		}
		public static void AddProcesAnulowaniaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    ProcesAnulowaniaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(ProcesAnulowaniaAfterEdit, value);
		}
		/// <summary>
		/// Lifecycle chains take only the row; each is invoked after the matching base method in
		/// the row class.
		/// </summary>
		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> OnLoaded;
		public static void AddOnLoaded(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    OnLoaded = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(OnLoaded, value);
		}

		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> OnAdded;
		public static void AddOnAdded(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    OnAdded = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(OnAdded, value);
		}

		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> OnEditing;
		public static void AddOnEditing(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    OnEditing = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(OnEditing, value);
		}

		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> OnDeleting;
		public static void AddOnDeleting(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    OnDeleting = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(OnDeleting, value);
		}

		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> OnDeleted;
		public static void AddOnDeleted(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    OnDeleted = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(OnDeleted, value);
		}

		internal static Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> OnRepacked;
		public static void AddOnRepacked(Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    OnRepacked = (Soneta.Business.RowDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(OnRepacked, value);
		}

		/// <summary>
		/// Rights handlers get the computed AccessRights by ref and may change them; the last
		/// handler's value is what the row returns.
		/// </summary>
		internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> OnCalcObjectRight;
		public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(OnCalcObjectRight, value);
		}

		internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> OnCalcParentsObjectRight;
		public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(OnCalcParentsObjectRight, value);
		}
		/// <summary>
		/// Read-only handlers start from false and may set the flag. A later handler can clear what
		/// an earlier one set, because they share the ref value.
		/// </summary>
		internal static Soneta.Business.RowReadOnlyDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> OnCalcReadOnly;
		public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow> value)
		{
		    OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<TimeTrackingCoreModule.AutoTaskPowiadomienieRow>)System.Delegate.Combine(OnCalcReadOnly, value);
		}

	}
}

#pragma warning restore 1591
