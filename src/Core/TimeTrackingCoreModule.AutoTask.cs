/*
 * Holds the data layer for automatic-task rows, plus registration helpers for the
 * change-and-request row events. Each ZmianyIWniosekSchema method chains a handler onto a shared
 * static delegate, and the row classes invoke such delegates around edits and lifecycle events.
 * AutoTaskTable gives typed lookups and two keys. AutoTaskRow loads its AutoTaskRecord lazily, and
 * each setter runs in this order: before-hook, normalisation and checks, write, key resync,
 * after-hook. AutoTaskRecord holds the raw values, and Load reads them in the same column order
 * that PrepareNames lists.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Runtime;
using Soneta.Types;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using dorbenor.timetracking;
using dorbenor.timetracking.Core;

namespace dorbenor.timetracking.Core
{
	using dorbenor.timetracking.Enums;

	public partial class TimeTrackingCoreModule : Module
	{
		public static partial class ZmianyIWniosekSchema
		{
			/// <summary>
			/// Delegate.Combine appends the handler after any already registered, and returns the
			/// handler alone when the field is still null. Handlers therefore run in registration
			/// order. Every Add method below follows this pattern for a different static delegate.
			/// </summary>
			public static void AddCzasZmianyAfterEdit(RowDelegate<ZmianyIWniosekRow> value)
			{
				CzasZmianyAfterEdit = (RowDelegate<ZmianyIWniosekRow>)Delegate.Combine(CzasZmianyAfterEdit, value);
			}

			/// <summary>
			/// For before-edit delegates with a ref value, each chained handler receives the value
			/// as left by the previous one. The last handler's result is what the setter goes on to
			/// store.
			/// </summary>
			public static void AddStatusWnioskuBeforeEdit(RowDelegate<ZmianyIWniosekRow, StatusWniosku> value)
			{
				StatusWnioskuBeforeEdit = (RowDelegate<ZmianyIWniosekRow, StatusWniosku>)Delegate.Combine(StatusWnioskuBeforeEdit, value);
			}

			public static void AddStatusWnioskuAfterEdit(RowDelegate<ZmianyIWniosekRow> value)
			{
				StatusWnioskuAfterEdit = (RowDelegate<ZmianyIWniosekRow>)Delegate.Combine(StatusWnioskuAfterEdit, value);
			}

			public static void AddStatusWnioskuOpisBeforeEdit(RowDelegate<ZmianyIWniosekRow, string> value)
			{
				StatusWnioskuOpisBeforeEdit = (RowDelegate<ZmianyIWniosekRow, string>)Delegate.Combine(StatusWnioskuOpisBeforeEdit, value);
			}

			public static void AddStatusWnioskuOpisAfterEdit(RowDelegate<ZmianyIWniosekRow> value)
			{
				StatusWnioskuOpisAfterEdit = (RowDelegate<ZmianyIWniosekRow>)Delegate.Combine(StatusWnioskuOpisAfterEdit, value);
			}

			public static void AddZmieniajacyBeforeEdit(RowDelegate<ZmianyIWniosekRow, Pracownik> value)
			{
				ZmieniajacyBeforeEdit = (RowDelegate<ZmianyIWniosekRow, Pracownik>)Delegate.Combine(ZmieniajacyBeforeEdit, value);
			}

			public static void AddZmieniajacyAfterEdit(RowDelegate<ZmianyIWniosekRow> value)
			{
				ZmieniajacyAfterEdit = (RowDelegate<ZmianyIWniosekRow>)Delegate.Combine(ZmieniajacyAfterEdit, value);
			}

			public static void AddZmieniajacyOpisBeforeEdit(RowDelegate<ZmianyIWniosekRow, string> value)
			{
				ZmieniajacyOpisBeforeEdit = (RowDelegate<ZmianyIWniosekRow, string>)Delegate.Combine(ZmieniajacyOpisBeforeEdit, value);
			}

			public static void AddZmieniajacyOpisAfterEdit(RowDelegate<ZmianyIWniosekRow> value)
			{
				ZmieniajacyOpisAfterEdit = (RowDelegate<ZmianyIWniosekRow>)Delegate.Combine(ZmieniajacyOpisAfterEdit, value);
			}

			public static void AddOpisBeforeEdit(RowDelegate<ZmianyIWniosekRow, MemoText> value)
			{
				OpisBeforeEdit = (RowDelegate<ZmianyIWniosekRow, MemoText>)Delegate.Combine(OpisBeforeEdit, value);
			}

			public static void AddOpisAfterEdit(RowDelegate<ZmianyIWniosekRow> value)
			{
				OpisAfterEdit = (RowDelegate<ZmianyIWniosekRow>)Delegate.Combine(OpisAfterEdit, value);
			}

			public static void AddOnLoaded(RowDelegate<ZmianyIWniosekRow> value)
			{
				OnLoaded = (RowDelegate<ZmianyIWniosekRow>)Delegate.Combine(OnLoaded, value);
			}

			public static void AddOnAdded(RowDelegate<ZmianyIWniosekRow> value)
			{
				OnAdded = (RowDelegate<ZmianyIWniosekRow>)Delegate.Combine(OnAdded, value);
			}

			public static void AddOnEditing(RowDelegate<ZmianyIWniosekRow> value)
			{
				OnEditing = (RowDelegate<ZmianyIWniosekRow>)Delegate.Combine(OnEditing, value);
			}

			public static void AddOnDeleting(RowDelegate<ZmianyIWniosekRow> value)
			{
				OnDeleting = (RowDelegate<ZmianyIWniosekRow>)Delegate.Combine(OnDeleting, value);
			}

			public static void AddOnDeleted(RowDelegate<ZmianyIWniosekRow> value)
			{
				OnDeleted = (RowDelegate<ZmianyIWniosekRow>)Delegate.Combine(OnDeleted, value);
			}

			public static void AddOnRepacked(RowDelegate<ZmianyIWniosekRow> value)
			{
				OnRepacked = (RowDelegate<ZmianyIWniosekRow>)Delegate.Combine(OnRepacked, value);
			}

			/// <summary>
			/// Access-rights handlers take the rights by ref, so each registered handler can narrow
			/// or widen what the earlier ones computed.
			/// </summary>
			public static void AddOnCalcObjectRight(RowAccessRightsDelegate<ZmianyIWniosekRow> value)
			{
				OnCalcObjectRight = (RowAccessRightsDelegate<ZmianyIWniosekRow>)Delegate.Combine(OnCalcObjectRight, value);
			}

			public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<ZmianyIWniosekRow> value)
			{
				OnCalcParentsObjectRight = (RowAccessRightsDelegate<ZmianyIWniosekRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
			}

			/// <summary>
			/// Read-only handlers get a flag by ref. Any handler in the chain may set it, and later
			/// handlers can still change it.
			/// </summary>
			public static void AddOnCalcReadOnly(RowReadOnlyDelegate<ZmianyIWniosekRow> value)
			{
				OnCalcReadOnly = (RowReadOnlyDelegate<ZmianyIWniosekRow>)Delegate.Combine(OnCalcReadOnly, value);
			}
		}

		/// <summary>Obiekt reprezentujący tabelę <b>AutoTask</b></summary>
		public abstract class AutoTaskTable : GuidedTable
		{
			protected AutoTaskTable()
			{
			}

			/// <summary>Zwraca relację <see cref="AutoTask.WgDefZwolnieniChorobowe">AutoTask.WgDefZwolnieniChorobowe</see></summary>
			public TimeTrackingCoreModule.AutoTaskTable.DefZwolnieniChoroboweRelation WgDefZwolnieniChorobowe => (TimeTrackingCoreModule.AutoTaskTable.DefZwolnieniChoroboweRelation)Session.Keys[TimeTrackingCoreModule.keyInfoAutoTaskDefZwolnieniChorobowe];

			/// <summary>Zwraca relację <see cref="AutoTask.WgSymbol">AutoTask.WgSymbol</see></summary>
			public TimeTrackingCoreModule.AutoTaskTable.WgSymbolKey WgSymbol => (TimeTrackingCoreModule.AutoTaskTable.WgSymbolKey)Session.Keys[TimeTrackingCoreModule.keyInfoAutoTaskWgSymbol];

			/// <summary>Zwraca moduł dla tabeli obiektów <see cref="AutoTaskTable"/></summary>
			public TimeTrackingCoreModule Module => (TimeTrackingCoreModule)base.Module;

			/// <summary>Tworzy zapytanie <see cref="AutoTask"/> dla tabeli obiektów <see cref="AutoTaskTable"/></summary>
			public IQueryable<AutoTask> AsQuery() => base.AsQuery<AutoTask>();

			/// <summary>Za pomocą identyfikatora zwraca wiersz tabeli <see cref="AutoTaskTable"/></summary>
			public AutoTask this[int id] => (AutoTask)base[id];

			/// <summary>Za pomocą tablicy identyfikatorów zwraca tablicę wierszy tabeli <see cref="AutoTaskTable"/></summary>
			public AutoTask[] this[int[] ids] => (AutoTask[])base[ids];

			/// <summary>Za pomocą identyfikatora GUID zwraca wiersz tabeli <see cref="AutoTaskTable"/></summary>
			public AutoTask this[Guid guid] => (AutoTask)base[guid];

			/// <summary>
			/// The table builds every row as AutoTask, so the (AutoTask)this casts throughout
			/// AutoTaskRow hold for rows created here.
			/// </summary>
			protected override Row CreateRow(RowCreator creator) => new AutoTask();
			/// <summary>
			/// Appends each column name preceded by the divider, giving for divider ",":
			/// ",Guid,Zablokowana,Symbol,Nazwa" and so on. The nested Numeracja record adds its own
			/// names, with "Numeracja" appended to the divider it receives. The sequence matches
			/// the read order in AutoTaskRecord.Load, so adding or moving a column means changing
			/// both places together.
			/// </summary>
			[Soneta.Langs.TranslateIgnore]
			protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
			{
				names.Append(divider);
				names.Append("Guid");
				names.Append(divider);
				names.Append("Zablokowana");
				names.Append(divider);
				names.Append("Symbol");
				names.Append(divider);
				names.Append("Nazwa");
				// The numbering definition contributes several columns, so it hands its part to
				// the nested record type instead of appending one name.
				Soneta.Core.CoreModule.DefinicjaNumeracjiRecord.PrepareNames(names, divider + "Numeracja");
				names.Append(divider);
				names.Append("TypZadania");
				names.Append(divider);
				names.Append("AdresEmailAdministrator");
				names.Append(divider);
				names.Append("AdresEmailHr");
				names.Append(divider);
				names.Append("PodzialPaczki");
				names.Append(divider);
				names.Append("TypAkceptacji");
				names.Append(divider);
				names.Append("DefZwolnieniChorobowe");
			}
			/// <summary>Obiekt reprezentujący obiekt klucza <b>AutoTask.WgDefZwolnieniChorobowe</b></summary>
			public class DefZwolnieniChoroboweRelation : Key<AutoTask>
			{
				internal DefZwolnieniChoroboweRelation(Table table) : base(table)
				{
				}

				/// <summary>
				/// The row ID follows the definition, so rows sharing one absence definition still
				/// get distinct key entries. The indexer below returns all AutoTask rows for a
				/// given definition as a SubTable.
				/// </summary>
				protected override object[] GetData(Row row, Record rec) => new object[] { ((AutoTaskRecord)rec).DefZwolnieniChorobowe, row.ID };

				/// <summary>Za pomocą obiektu <see cref="Soneta.Kalend.DefinicjaNieobecnosci"/> oraz klucza <see cref="DefZwolnieniChoroboweRelation"/> zwraca obiekty <see cref="AutoTask"/></summary>
				public SubTable<AutoTask> this[Soneta.Kalend.DefinicjaNieobecnosci defzwolnienichorobowe] => new SubTable<AutoTask>(this, defzwolnienichorobowe);
			}

			/// <summary>Obiekt reprezentujący obiekt klucza <b>AutoTask.WgSymbol</b></summary>
			public class WgSymbolKey : Key<AutoTask>
			{
				internal WgSymbolKey(Table table) : base(table)
				{
				}

				/// <summary>
				/// Values read by Load are not trimmed, so trimming here makes a stored "AB  " and
				/// a lookup of "AB" land on the same key entry. The setter trims as well.
				/// </summary>
				protected override object[] GetData(Row row, Record rec) => new object[] { ((AutoTaskRecord)rec).Symbol.TrimEnd() };

				/// <summary>Za pomocą klucza <see cref="WgSymbolKey"/> zwraca obiekt <see cref="AutoTask"/></summary>
				public AutoTask this[string symbol] => Find(symbol);
			}
		}

		/// <summary>
		/// Base for AutoTask rows. Field values live in a separate record object, and the nested
		/// numbering definition is a sub-row kept in step with it.
		/// </summary>
		[Caption("Zadanie automatyczne")]
		public abstract class AutoTaskRow : GuidedRow, IRowInvoker
		{
			/// <summary>
			/// Null until AssignRecord runs. Every getter checks it and calls GetRecord before
			/// reading, and every setter passes record == null to GetEdit.
			/// </summary>
			private AutoTaskRecord record;

			/// <summary>
			/// These lengths are enforced twice: by the setters, which throw ValueToLongException,
			/// and by the MaxLength attributes on the record fields.
			/// </summary>
			public const int SymbolLength = 10;

			public const int NazwaLength = 100;

			public const int AdresEmailAdministratorLength = 100;

			public const int AdresEmailHrLength = 255;

			/// <summary>
			/// Hands the record's nested numbering record to the Numeracja sub-row, so the row and
			/// the sub-row read the same data. A null record passes null on.
			/// </summary>
			protected override void AssignRecord(Record rec)
			{
				record = (AutoTaskRecord)rec;
				Numeracja.AssignRecord(record?.Numeracja);
			}

			/// <summary>
			/// Runs from the constructor. The property initializer for Numeracja has already run by
			/// then, so the sub-row exists when it is attached under the name "Numeracja".
			/// </summary>
			private void initializer()
			{
				Numeracja.AssignParent(this, "Numeracja");
			}

			/// <summary>Określa sposób numerowania definicji<br />(pole: <b>Numeracja</b>)</summary>
			[Description("Określa sposób numerowania definicji")]
			[System.ComponentModel.Category("Ogólne")]
			[Caption("Numeracja")]
			public Soneta.Core.DefinicjaNumeracji Numeracja
			{
				get;
			} = new Soneta.Core.DefinicjaNumeracji();

			protected AutoTaskRow() : base(true)
			{
				initializer();
			}

			protected override Row PrimaryRow => null;

			/// <summary>Określa czy jest zablokowana<br />(pole: <b>Zablokowana</b>)</summary>
			[Description("Określa czy jest zablokowana")]
			[System.ComponentModel.Category("Ogólne")]
			[Caption("Czy zablokowany")]
			public bool Zablokowana
			{
				get
				{
					// The same lazy-load guard opens every getter in this class.
					if (record == null) GetRecord();
					return record.Zablokowana;
				}
				set
				{
					// The hook runs before GetEdit, so it can replace the value by ref before the
					// row enters edit mode. Zablokowana has no read-only or length check.
					TimeTrackingCoreModule.AutoTaskSchema.ZablokowanaBeforeEdit?.Invoke((AutoTask)this, ref value);
					GetEdit(record == null);
					record.Zablokowana = value;
					TimeTrackingCoreModule.AutoTaskSchema.ZablokowanaAfterEdit?.Invoke((AutoTask)this);
				}
			}

			/// <summary>(pole: <b>Symbol</b>)</summary>
			[MaxLength(SymbolLength)]
			public string Symbol
			{
				get
				{
					if (record == null) GetRecord();
					return record.Symbol;
				}
				set
				{
					// The hook sees the raw value, before trimming and before the null-to-empty
					// conversion on the next line.
					TimeTrackingCoreModule.AutoTaskSchema.SymbolBeforeEdit?.Invoke((AutoTask)this, ref value);
					// Only trailing whitespace is removed, and null becomes "". So " AB12  "
					// becomes " AB12", and a value that is 10 characters once trimmed passes the
					// length check below.
					value = value?.TrimEnd() ?? "";
					// The length check comes before the read-only check, so an over-long value
					// throws ValueToLongException even when the field may not be edited.
					if ((value.Length > SymbolLength)) throw new ValueToLongException(this, "Symbol", SymbolLength);
					if ((!AllowsEditImportantFields("Symbol"))) throw new ColReadOnlyException(this, "Symbol");
					GetEdit(record == null);
					record.Symbol = value;
					// A detached row is not in the key index, so the WgSymbol key is
					// resynchronised only for attached rows. The verifier is registered only for
					// rows in the Modified state, not for newly added ones.
					if ((State != RowState.Detached))
					{
						ResyncSet(TimeTrackingCoreModule.keyInfoAutoTaskWgSymbol);
						if ((State == RowState.Modified)) Session.Verifiers.Add(new ImportantColumnVerifier<AutoTask>((AutoTask)this, "Symbol"));
					}
					TimeTrackingCoreModule.AutoTaskSchema.SymbolAfterEdit?.Invoke((AutoTask)this);
				}
			}

			/// <summary>Sprawdza czy w danej chwili pole <see cref="AutoTaskRow.Symbol">AutoTask.Symbol</see> jest w trybie tylko do odczytu</summary>
			public bool IsReadOnlySymbol() => IsReadOnly() || !AllowsEditImportantFields("Symbol");

			/// <summary> (pole: <b>Nazwa</b>)</summary>
			[MaxLength(NazwaLength)]
			public string Nazwa
			{
				get
				{
					if (record == null) GetRecord();
					return record.Nazwa;
				}
				set
				{
					TimeTrackingCoreModule.AutoTaskSchema.NazwaBeforeEdit?.Invoke((AutoTask)this, ref value);
					value = value?.TrimEnd() ?? "";
					if ((value.Length > NazwaLength)) throw new ValueToLongException(this, "Nazwa", NazwaLength);
					if ((!AllowsEditImportantFields("Nazwa"))) throw new ColReadOnlyException(this, "Nazwa");
					GetEdit(record == null);
					record.Nazwa = value;
					// Nazwa belongs to no key, so it needs no resync, only the verifier for
					// modified rows.
					if ((State == RowState.Modified)) Session.Verifiers.Add(new ImportantColumnVerifier<AutoTask>((AutoTask)this, "Nazwa"));
					TimeTrackingCoreModule.AutoTaskSchema.NazwaAfterEdit?.Invoke((AutoTask)this);
				}
			}

			/// <summary>Sprawdza czy w danej chwili pole <see cref="AutoTaskRow.Nazwa">AutoTask.Nazwa</see> jest w trybie tylko do odczytu</summary>
			public bool IsReadOnlyNazwa() => IsReadOnly() || !AllowsEditImportantFields("Nazwa");

			/// <summary>(pole: <b>TypZadania</b>)</summary>
			[Caption("Typ zadania")]
			public AutoTaskType TypZadania
			{
				get
				{
					if (record == null) GetRecord();
					return record.TypZadania;
				}
				set
				{
					TimeTrackingCoreModule.AutoTaskSchema.TypZadaniaBeforeEdit?.Invoke((AutoTask)this, ref value);
					// Any value the hook leaves is stored without validation or a read-only check.
					GetEdit(record == null);
					record.TypZadania = value;
					TimeTrackingCoreModule.AutoTaskSchema.TypZadaniaAfterEdit?.Invoke((AutoTask)this);
				}
			}

			/// <summary>(pole: <b>AdresEmailAdministrator</b>)</summary>
			[Caption("Adres email administrator")]
			[MaxLength(AdresEmailAdministratorLength)]
			public string AdresEmailAdministrator
			{
				get
				{
					if (record == null) GetRecord();
					return record.AdresEmailAdministrator;
				}
				set
				{
					TimeTrackingCoreModule.AutoTaskSchema.AdresEmailAdministratorBeforeEdit?.Invoke((AutoTask)this, ref value);
					// The e-mail fields get trimming and a length limit but no important-field
					// check, so they stay editable when Symbol and Nazwa are not.
					value = value?.TrimEnd() ?? "";
					if ((value.Length > AdresEmailAdministratorLength)) throw new ValueToLongException(this, "AdresEmailAdministrator", AdresEmailAdministratorLength);
					GetEdit(record == null);
					record.AdresEmailAdministrator = value;
					TimeTrackingCoreModule.AutoTaskSchema.AdresEmailAdministratorAfterEdit?.Invoke((AutoTask)this);
				}
			}

			/// <summary>(pole: <b>AdresEmailHr</b>)</summary>
			[Caption("Adres email hr")]
			[MaxLength(AdresEmailHrLength)]
			public string AdresEmailHr
			{
				get
				{
					if (record == null) GetRecord();
					return record.AdresEmailHr;
				}
				set
				{
					TimeTrackingCoreModule.AutoTaskSchema.AdresEmailHrBeforeEdit?.Invoke((AutoTask)this, ref value);
					value = value?.TrimEnd() ?? "";
					if ((value.Length > AdresEmailHrLength)) throw new ValueToLongException(this, "AdresEmailHr", AdresEmailHrLength);
					GetEdit(record == null);
					record.AdresEmailHr = value;
					TimeTrackingCoreModule.AutoTaskSchema.AdresEmailHrAfterEdit?.Invoke((AutoTask)this);
				}
			}

			/// <summary>(pole: <b>PodzialPaczki</b>)</summary>
			[Caption("Podział na paczki po")]
			public int PodzialPaczki
			{
				get
				{
					if (record == null) GetRecord();
					return record.PodzialPaczki;
				}
				set
				{
					TimeTrackingCoreModule.AutoTaskSchema.PodzialPaczkiBeforeEdit?.Invoke((AutoTask)this, ref value);
					// No range check: zero or negative values are stored as given.
					GetEdit(record == null);
					record.PodzialPaczki = value;
					TimeTrackingCoreModule.AutoTaskSchema.PodzialPaczkiAfterEdit?.Invoke((AutoTask)this);
				}
			}

			/// <summary>Określa dla jakiego poziomu zostanie zrobione zadanie<br />(pole: <b>TypAkceptacji</b>)</summary>
			[System.ComponentModel.Category("Mail")]
			[Caption("Określa dla jakiego poziomu zostanie zrobione zadanie")]
			public TypAkceptacji TypAkceptacji
			{
				get
				{
					if (record == null) GetRecord();
					return record.TypAkceptacji;
				}
				set
				{
					TimeTrackingCoreModule.AutoTaskSchema.TypAkceptacjiBeforeEdit?.Invoke((AutoTask)this, ref value);
					// There is a read-only check but no check that the value is a defined enum
					// member.
					if ((!AllowsEditImportantFields("TypAkceptacji"))) throw new ColReadOnlyException(this, "TypAkceptacji");
					GetEdit(record == null);
					record.TypAkceptacji = value;
					if ((State == RowState.Modified)) Session.Verifiers.Add(new ImportantColumnVerifier<AutoTask>((AutoTask)this, "TypAkceptacji"));
					TimeTrackingCoreModule.AutoTaskSchema.TypAkceptacjiAfterEdit?.Invoke((AutoTask)this);
				}
			}

			/// <summary>Sprawdza czy w danej chwili pole <see cref="AutoTaskRow.TypAkceptacji">AutoTask.TypAkceptacji</see> jest w trybie tylko do odczytu</summary>
			public bool IsReadOnlyTypAkceptacji() => IsReadOnly() || !AllowsEditImportantFields("TypAkceptacji");

			/// <summary>Mail<br />(pole: <b>DefZwolnieniChorobowe</b>)</summary>
			[System.ComponentModel.Category("Mail")]
			[Caption("Definicje zwolnienia chorobowego ")]
			public Soneta.Kalend.DefinicjaNieobecnosci DefZwolnieniChorobowe
			{
				get
				{
					if (record == null) GetRecord();
					// The record keeps an IRow reference, and GetRowReference returns it as the
					// absence definition. The field is passed by ref.
					return (Soneta.Kalend.DefinicjaNieobecnosci)GetRowReference(ref record.DefZwolnieniChorobowe);
				}
				set
				{
					TimeTrackingCoreModule.AutoTaskSchema.DefZwolnieniChoroboweBeforeEdit?.Invoke((AutoTask)this, ref value);
					// The read-only check runs before GetEdit, so a rejected change leaves the row
					// out of edit mode.
					if ((!AllowsEditImportantFields("DefZwolnieniChorobowe"))) throw new ColReadOnlyException(this, "DefZwolnieniChorobowe");
					GetEdit(record == null);
					record.DefZwolnieniChorobowe = value;
					// Changing the definition moves the row within the WgDefZwolnieniChorobowe
					// relation, so the key is resynchronised for attached rows.
					if ((State != RowState.Detached))
					{
						ResyncSet(TimeTrackingCoreModule.keyInfoAutoTaskDefZwolnieniChorobowe);
						if ((State == RowState.Modified)) Session.Verifiers.Add(new ImportantColumnVerifier<AutoTask>((AutoTask)this, "DefZwolnieniChorobowe"));
					}
					TimeTrackingCoreModule.AutoTaskSchema.DefZwolnieniChoroboweAfterEdit?.Invoke((AutoTask)this);
				}
			}

			/// <summary>Sprawdza czy w danej chwili pole <see cref="AutoTaskRow.DefZwolnieniChorobowe">AutoTask.DefZwolnieniChorobowe</see> jest w trybie tylko do odczytu</summary>
			public bool IsReadOnlyDefZwolnieniChorobowe() => IsReadOnly() || !AllowsEditImportantFields("DefZwolnieniChorobowe");

			/// <summary>Obiekty typu <see cref="AutoTaskLog"/></summary>
			[ChildTable("AutoTaskLog", "dorbenor.timetracking.Core.AutoTaskLog", "AutoTask")]
			public SubTable<AutoTaskLog> AutoTaskLog => (SubTable<AutoTaskLog>)Table.Module.AutoTasksLog.WgAutoTask.CreateSubTable(this);

			/// <summary>Obiekty typu <see cref="AutoTaskPowiadomienie"/></summary>
			[ChildTable("AutoTaskPowiadomienie", "dorbenor.timetracking.Core.AutoTaskPowiadomienie", "AutoTask")]
			public SubTable<AutoTaskPowiadomienie> PowiadomienieAutoTask => (SubTable<AutoTaskPowiadomienie>)Table.Module.AutoTaskPowiadom.WgAutoTask.CreateSubTable(this);

			/// <summary>Zwraca tabelę dla obiektów <see cref="AutoTaskRow"/></summary>
			[Browsable(false)]
			public new AutoTasks Table => (AutoTasks)base.Table;

			/// <summary>Zwraca moduł dla tabeli obiektów <see cref="AutoTaskRow"/></summary>
			[Browsable(false)]
			public TimeTrackingCoreModule Module => Table.Module;

			/// <summary>
			/// Points the row at the module's shared table description for AutoTask.
			/// </summary>
			protected override TableInfo TableInfo => TimeTrackingCoreModule.AutoTasksTableInfo;

			/// <summary>
			/// Starts from the framework's computed rights, then lets every registered handler
			/// adjust them in turn.
			/// </summary>
			public sealed override AccessRights GetObjectRight()
			{
				var objectRights = CalcObjectRight();
				TimeTrackingCoreModule.AutoTaskSchema.OnCalcObjectRight?.Invoke((AutoTask)this, ref objectRights);
				return objectRights;
			}

			/// <summary>
			/// Follows the same pattern as GetObjectRight, but for the rights derived from parent
			/// rows.
			/// </summary>
			protected sealed override AccessRights GetParentsObjectRight()
			{
				var parentsObjectRights = CalcParentsObjectRight();
				TimeTrackingCoreModule.AutoTaskSchema.OnCalcParentsObjectRight?.Invoke((AutoTask)this, ref parentsObjectRights);
				return parentsObjectRights;
			}

			/// <summary>
			/// Does not consult the base implementation. The row counts as read-only only when a
			/// registered handler sets the flag.
			/// </summary>
			protected override bool CalcReadOnly()
			{
				var readOnly = false;
				TimeTrackingCoreModule.AutoTaskSchema.OnCalcReadOnly?.Invoke((AutoTask)this, ref readOnly);
				return readOnly;
			}

			/// <summary>
			/// The base handling runs first, so registered handlers see the row after the framework
			/// has processed the event. The lifecycle overrides below share this order.
			/// </summary>
			protected override void OnAdded()
			{
				base.OnAdded();
				TimeTrackingCoreModule.AutoTaskSchema.OnAdded?.Invoke((AutoTask)this);
			}

			protected override void OnLoaded()
			{
				base.OnLoaded();
				TimeTrackingCoreModule.AutoTaskSchema.OnLoaded?.Invoke((AutoTask)this);
			}

			protected override void OnEditing()
			{
				base.OnEditing();
				TimeTrackingCoreModule.AutoTaskSchema.OnEditing?.Invoke((AutoTask)this);
			}

			protected override void OnDeleting()
			{
				base.OnDeleting();
				TimeTrackingCoreModule.AutoTaskSchema.OnDeleting?.Invoke((AutoTask)this);
			}

			protected override void OnDeleted()
			{
				base.OnDeleted();
				TimeTrackingCoreModule.AutoTaskSchema.OnDeleted?.Invoke((AutoTask)this);
			}

			protected override void OnRepacked()
			{
				base.OnRepacked();
				TimeTrackingCoreModule.AutoTaskSchema.OnRepacked?.Invoke((AutoTask)this);
			}
			/// <summary>
			/// Passes only the Numeracja sub-row to the supplied action.
			/// </summary>
			void IRowInvoker.Invoke(Action<RowBase> invoker)
			{
				invoker(this.Numeracja);
			}
		}

		/// <summary>
		/// Stores the column values. AutoTaskRow reads and writes these fields directly, and the
		/// setters do all validation.
		/// </summary>
		public sealed class AutoTaskRecord : GuidedRecord
		{

			public bool Zablokowana;
			public AutoTaskType TypZadania;
			public int PodzialPaczki;
			public TypAkceptacji TypAkceptacji;

			[ParentTable("DefinicjaNieobecnosci")]
			public IRow DefZwolnieniChorobowe;

			/// <summary>
			/// MemberwiseClone copies fields shallowly, so the nested numbering record is cloned
			/// separately to keep the copy from sharing it. The DefZwolnieniChorobowe reference is
			/// still shared between the two records.
			/// </summary>
			public override Record Clone()
			{
				var clone = (AutoTaskRecord)MemberwiseClone();
				clone.Numeracja = (Soneta.Core.CoreModule.DefinicjaNumeracjiRecord)Numeracja.Clone();
				return clone;
			}
			/// <summary>
			/// Fields come from the reader by position, in the order PrepareNames lists them. Enum
			/// values are cast from int without validation, and strings are stored untrimmed.
			/// </summary>
			public override void Load(RecordReader creator)
			{
				Guid = creator.Read_guid();
				Zablokowana = creator.Read_boolean();
				Symbol = creator.Read_string();
				Nazwa = creator.Read_string();
				// The nested record reads its own columns at this point in the sequence, between
				// Nazwa and TypZadania.
				Numeracja.Load(creator);
				TypZadania = (AutoTaskType)creator.Read_int();
				AdresEmailAdministrator = creator.Read_string();
				AdresEmailHr = creator.Read_string();
				PodzialPaczki = creator.Read_int();
				TypAkceptacji = (TypAkceptacji)creator.Read_int();
				DefZwolnieniChorobowe = creator.Read_Row("DefNieobecnosci");
			}

			/// <summary>
			/// String fields start as "" rather than null, matching the setters' null-to-empty
			/// conversion.
			/// </summary>
			[MaxLength(AutoTaskRow.SymbolLength)]
			public string Symbol = "";

			[MaxLength(AutoTaskRow.NazwaLength)]
			public string Nazwa = "";
			/// <summary>
			/// Created together with the record, so AssignRecord, Load and Clone can use it without
			/// a null check.
			/// </summary>
			public Soneta.Core.CoreModule.DefinicjaNumeracjiRecord Numeracja = new Soneta.Core.CoreModule.DefinicjaNumeracjiRecord();

			[MaxLength(AutoTaskRow.AdresEmailAdministratorLength)]
			public string AdresEmailAdministrator = "";

			[MaxLength(AutoTaskRow.AdresEmailHrLength)]
			public string AdresEmailHr = "";
		}
	}
}
