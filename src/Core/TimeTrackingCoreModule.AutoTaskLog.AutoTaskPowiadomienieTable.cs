/*
 * Defines the persistence and hook layer for two entities inside the partial
 * TimeTrackingCoreModule: an AutoTaskLog row with its record and static schema of handlers, and
 * the AutoTaskPowiadomienie table, keys and row. Row lifecycle overrides call the base method
 * first and then fire static delegates kept in the schema classes. Callers register those
 * delegates through Add methods that chain them with Delegate.Combine. Records hold the raw field
 * values and are filled by Load in a fixed reading order. Property setters run the BeforeEdit
 * hook, check whether the field may be edited, write the record, resync the affected key and then
 * run the AfterEdit hook.
 */
using System;
using System.Runtime;
using System.Text;
using System.Linq;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using Soneta.Types;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Core;
using Soneta.Langs;
using Soneta.CRM;

using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Core;

namespace dorbenor.timetracking.Core
{
	public partial class TimeTrackingCoreModule : Module
	{
		#region Row AutoTaskLog

		public abstract partial class AutoTaskLogRow: GuidedRow, IRowInvoker
		{
			/// <summary>
			/// The base method runs before the schema handlers, so handlers see the row after the
			/// framework has finished its own editing step. If no handler is registered, the
			/// null-conditional call does nothing.
			/// </summary>
			protected override void OnEditing()
			{
				base.OnEditing();
				AutoTaskLogSchema.OnEditing?.Invoke(this);
			}

			/// <summary>
			/// Handlers run after the base deletion checks. An exception thrown from a handler
			/// propagates out of the delete call.
			/// </summary>
			protected override void OnDeleting()
			{
				base.OnDeleting();
				AutoTaskLogSchema.OnDeleting?.Invoke(this);
			}

			/// <summary>
			/// Fires after base bookkeeping for the deletion has finished, so handlers react to a
			/// row that is already removed.
			/// </summary>
			protected override void OnDeleted()
			{
				base.OnDeleted();
				AutoTaskLogSchema.OnDeleted?.Invoke(this);
			}

			/// <summary>
			/// Same pattern as the other lifecycle overrides: base method first, then any handlers
			/// chained in AutoTaskLogSchema.OnRepacked.
			/// </summary>
			protected override void OnRepacked()
			{
				base.OnRepacked();
				AutoTaskLogSchema.OnRepacked?.Invoke(this);
			}

			/// <summary>
			/// Passes the row's Numer member to the caller's action. Code that visits row parts
			/// through IRowInvoker reaches Numer this way.
			/// </summary>
			void IRowInvoker.Invoke(Action<RowBase> invoker)
			{
				invoker(Numer);
			}

			/// <summary>
			/// The required check for Data treats Date.MinValue as "not filled". A row whose Data
			/// still holds that value fails verification under the column name "Data".
			/// </summary>
			private class DataRequiredVerifier : RequiredVerifier
			{
				internal DataRequiredVerifier(IRow row) : base(row, "Data") { }

				protected override bool IsValid()
				{
					return ((AutoTaskLogRow)Row).Data != Date.MinValue;
				}
			}

			/// <summary>
			/// Time.Zero counts as missing. A Czas of exactly zero therefore fails the required
			/// check, even when zero was entered on purpose.
			/// </summary>
			private class CzasRequiredVerifier : RequiredVerifier
			{
				internal CzasRequiredVerifier(IRow row) : base(row, "Czas") { }

				protected override bool IsValid()
				{
					return ((AutoTaskLogRow)Row).Czas != Time.Zero;
				}
			}
		}

		/// <summary>
		/// Plain holder for the stored field values of one AutoTaskLog row. The row reads and
		/// writes these fields, and Clone and Load copy or fill them.
		/// </summary>
		public sealed class AutoTaskLogRecord: GuidedRecord
		{
			public CoreModule.NumerDokumentuRecord Numer;
			[MaxLength(10)]
			public string Symbol = "";
			[ParentTable("AutoTask")]
			public IRow AutoTask;
			[Required]
			public Date Data;
			[Required]
			public Time Czas;
			public AutoTaskStatus StatusZadania;
			public int IloscProcesowanych;
			public int IloscPoprawnych;
			public int IloscBledow;
			public MemoText Log;
			public AutoTaskLogRecord() : base()
			{
				// Numer is created here, so Load and Clone can call members on it without first
				// checking it for null.
				Numer = new CoreModule.NumerDokumentuRecord();
			}

		   public override Record Clone()
		   {
				 // MemberwiseClone is a shallow copy, so afterwards both records would hold the
				 // same Numer and Log instances. The next lines replace them with the results of
				 // their own Clone calls.
				 AutoTaskLogRecord clone = (AutoTaskLogRecord)(base.MemberwiseClone());
				 clone.Numer = (CoreModule.NumerDokumentuRecord)Numer.Clone();
				 // Log may be null. In that case the clone keeps the null it received from the
				 // shallow copy.
				 if (Log != null) 
				 { 
					 clone.Log = Log.Clone();
				 }
				return clone;
			}

			public override void Load(RecordReader creator)
			{
				// Fields are read one after another from the RecordReader. Adding, removing or
				// reordering a read shifts every value after it, so the order must match how the
				// record is stored.
				Guid = creator.Read_guid();
				Numer.Load(creator);
				Symbol = creator.Read_string();
				// AutoTask is read as a row reference resolved against AutoTasksTableInfo, which
				// matches the ParentTable attribute on the field.
				AutoTask = creator.Read_Row(AutoTasksTableInfo);
				Data = creator.Read_date();
				Czas = creator.Read_time();
				// The status is stored as an int and cast to the enum. C# accepts any int here, so
				// a stored value with no named member produces an unnamed enum value rather than
				// an error.
				StatusZadania = (AutoTaskStatus)creator.Read_int();
				IloscProcesowanych = creator.Read_int();
				IloscPoprawnych = creator.Read_int();
				IloscBledow = creator.Read_int();
			}
		}

		/// <summary>
		/// Static hook registry shared by every AutoTaskLog row in the process. Handlers added here
		/// stay active for all sessions until the field is reassigned.
		/// </summary>
		public static class AutoTaskLogSchema
		{
			#region Delegates
			/// <summary>
			/// The two-argument delegate type is invoked with the value passed by ref, as the
			/// setters later in the file show. A BeforeEdit handler can therefore replace the
			/// incoming value before it is stored.
			/// </summary>
			internal static RowDelegate<AutoTaskLogRow, string> SymbolBeforeEdit;
			internal static RowDelegate<AutoTaskLogRow> SymbolAfterEdit;

			internal static RowDelegate<AutoTaskLogRow, Date> DataBeforeEdit;
			internal static RowDelegate<AutoTaskLogRow> DataAfterEdit;

			internal static RowDelegate<AutoTaskLogRow, Time> CzasBeforeEdit;
			internal static RowDelegate<AutoTaskLogRow> CzasAfterEdit;

			internal static RowDelegate<AutoTaskLogRow, AutoTaskStatus> StatusZadaniaBeforeEdit;
			internal static RowDelegate<AutoTaskLogRow> StatusZadaniaAfterEdit;

			internal static RowDelegate<AutoTaskLogRow, int> IloscProcesowanychBeforeEdit;
			internal static RowDelegate<AutoTaskLogRow> IloscProcesowanychAfterEdit;

			internal static RowDelegate<AutoTaskLogRow, int> IloscPoprawnychBeforeEdit;
			internal static RowDelegate<AutoTaskLogRow> IloscPoprawnychAfterEdit;

			internal static RowDelegate<AutoTaskLogRow, int> IloscBledowBeforeEdit;
			internal static RowDelegate<AutoTaskLogRow> IloscBledowAfterEdit;

			internal static RowDelegate<AutoTaskLogRow, MemoText> LogBeforeEdit;
			internal static RowDelegate<AutoTaskLogRow> LogAfterEdit;

			internal static RowDelegate<AutoTaskLogRow> OnLoaded;
			internal static RowDelegate<AutoTaskLogRow> OnAdded;
			internal static RowDelegate<AutoTaskLogRow> OnEditing;
			internal static RowDelegate<AutoTaskLogRow> OnDeleting;
			internal static RowDelegate<AutoTaskLogRow> OnDeleted;
			internal static RowDelegate<AutoTaskLogRow> OnRepacked;

			/// <summary>
			/// Hooks for computing access rights and the read-only state of a row, chained the same
			/// way as the edit and lifecycle hooks.
			/// </summary>
			internal static RowAccessRightsDelegate<AutoTaskLogRow> OnCalcObjectRight;
			internal static RowAccessRightsDelegate<AutoTaskLogRow> OnCalcParentsObjectRight;
			internal static RowReadOnlyDelegate<AutoTaskLogRow> OnCalcReadOnly;
			#endregion
			#region Add Methods

			/// <summary>
			/// Delegate.Combine appends the new handler to the existing chain. When the chain is
			/// still null it returns the new handler alone. Handlers run in the order they were
			/// added, and adding the same handler twice makes it run twice.
			/// </summary>
			public static void AddSymbolBeforeEdit(RowDelegate<AutoTaskLogRow, string> value) { SymbolBeforeEdit = (RowDelegate<AutoTaskLogRow, string>)Delegate.Combine(SymbolBeforeEdit, value); }
			public static void AddSymbolAfterEdit(RowDelegate<AutoTaskLogRow> value) { SymbolAfterEdit = (RowDelegate<AutoTaskLogRow>)Delegate.Combine(SymbolAfterEdit, value); }

			public static void AddDataBeforeEdit(RowDelegate<AutoTaskLogRow, Date> value) { DataBeforeEdit = (RowDelegate<AutoTaskLogRow, Date>)Delegate.Combine(DataBeforeEdit, value); }
			public static void AddDataAfterEdit(RowDelegate<AutoTaskLogRow> value) { DataAfterEdit = (RowDelegate<AutoTaskLogRow>)Delegate.Combine(DataAfterEdit, value); }

			public static void AddCzasBeforeEdit(RowDelegate<AutoTaskLogRow, Time> value) { CzasBeforeEdit = (RowDelegate<AutoTaskLogRow, Time>)Delegate.Combine(CzasBeforeEdit, value); }
			public static void AddCzasAfterEdit(RowDelegate<AutoTaskLogRow> value) { CzasAfterEdit = (RowDelegate<AutoTaskLogRow>)Delegate.Combine(CzasAfterEdit, value); }

			public static void AddStatusZadaniaBeforeEdit(RowDelegate<AutoTaskLogRow, AutoTaskStatus> value) { StatusZadaniaBeforeEdit = (RowDelegate<AutoTaskLogRow, AutoTaskStatus>)Delegate.Combine(StatusZadaniaBeforeEdit, value); }
			public static void AddStatusZadaniaAfterEdit(RowDelegate<AutoTaskLogRow> value) { StatusZadaniaAfterEdit = (RowDelegate<AutoTaskLogRow>)Delegate.Combine(StatusZadaniaAfterEdit, value); }

			public static void AddIloscProcesowanychBeforeEdit(RowDelegate<AutoTaskLogRow, int> value) { IloscProcesowanychBeforeEdit = (RowDelegate<AutoTaskLogRow, int>)Delegate.Combine(IloscProcesowanychBeforeEdit, value); }
			public static void AddIloscProcesowanychAfterEdit(RowDelegate<AutoTaskLogRow> value) { IloscProcesowanychAfterEdit = (RowDelegate<AutoTaskLogRow>)Delegate.Combine(IloscProcesowanychAfterEdit, value); }

			public static void AddIloscPoprawnychBeforeEdit(RowDelegate<AutoTaskLogRow, int> value) { IloscPoprawnychBeforeEdit = (RowDelegate<AutoTaskLogRow, int>)Delegate.Combine(IloscPoprawnychBeforeEdit, value); }
			public static void AddIloscPoprawnychAfterEdit(RowDelegate<AutoTaskLogRow> value) { IloscPoprawnychAfterEdit = (RowDelegate<AutoTaskLogRow>)Delegate.Combine(IloscPoprawnychAfterEdit, value); }

			public static void AddIloscBledowBeforeEdit(RowDelegate<AutoTaskLogRow, int> value) { IloscBledowBeforeEdit = (RowDelegate<AutoTaskLogRow, int>)Delegate.Combine(IloscBledowBeforeEdit, value); }
			public static void AddIloscBledowAfterEdit(RowDelegate<AutoTaskLogRow> value) { IloscBledowAfterEdit = (RowDelegate<AutoTaskLogRow>)Delegate.Combine(IloscBledowAfterEdit, value); }

			public static void AddLogBeforeEdit(RowDelegate<AutoTaskLogRow, MemoText> value) { LogBeforeEdit = (RowDelegate<AutoTaskLogRow, MemoText>)Delegate.Combine(LogBeforeEdit, value); }
			public static void AddLogAfterEdit(RowDelegate<AutoTaskLogRow> value) { LogAfterEdit = (RowDelegate<AutoTaskLogRow>)Delegate.Combine(LogAfterEdit, value); }
			public static void AddOnLoaded(RowDelegate<AutoTaskLogRow> value) { OnLoaded = (RowDelegate<AutoTaskLogRow>)Delegate.Combine(OnLoaded, value); }
			public static void AddOnAdded(RowDelegate<AutoTaskLogRow> value) { OnAdded = (RowDelegate<AutoTaskLogRow>)Delegate.Combine(OnAdded, value); }
			public static void AddOnEditing(RowDelegate<AutoTaskLogRow> value) { OnEditing = (RowDelegate<AutoTaskLogRow>)Delegate.Combine(OnEditing, value); }
			public static void AddOnDeleting(RowDelegate<AutoTaskLogRow> value) { OnDeleting = (RowDelegate<AutoTaskLogRow>)Delegate.Combine(OnDeleting, value); }
			public static void AddOnDeleted(RowDelegate<AutoTaskLogRow> value) { OnDeleted = (RowDelegate<AutoTaskLogRow>)Delegate.Combine(OnDeleted, value); }
			public static void AddOnRepacked(RowDelegate<AutoTaskLogRow> value) { OnRepacked = (RowDelegate<AutoTaskLogRow>)Delegate.Combine(OnRepacked, value); }

			public static void AddOnCalcObjectRight(RowAccessRightsDelegate<AutoTaskLogRow> value) { OnCalcObjectRight = (RowAccessRightsDelegate<AutoTaskLogRow>)Delegate.Combine(OnCalcObjectRight, value); }
			public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<AutoTaskLogRow> value) { OnCalcParentsObjectRight = (RowAccessRightsDelegate<AutoTaskLogRow>)Delegate.Combine(OnCalcParentsObjectRight, value); }
			public static void AddOnCalcReadOnly(RowReadOnlyDelegate<AutoTaskLogRow> value) { OnCalcReadOnly = (RowReadOnlyDelegate<AutoTaskLogRow>)Delegate.Combine(OnCalcReadOnly, value); }
			#endregion
		}
		#endregion

		#region Row AutoTaskPowiadomienie

		/// <summary>
		/// Table class for AutoTaskPowiadomienie rows. It exposes the typed keys, indexers, query
		/// access and the factory that creates row objects.
		/// </summary>
		public abstract class AutoTaskPowiadomienieTable : GuidedTable
		{
			#region Keys
			/// <summary>
			/// Key objects come from Session.Keys by their key info. Each access therefore returns
			/// the key instance held by the table's current session.
			/// </summary>
			public AutoTaskRelation WgAutoTask { get { return (AutoTaskRelation)(this.Session.Keys[keyInfoAutoTaskPowiadomienieAutoTask]); } }
			public PoziomRelation WgPoziom { get { return (PoziomRelation)(this.Session.Keys[keyInfoAutoTaskPowiadomieniePoziom]); } }
			public WgOperatorAutoTaskKey WgOperatorAutoTask { get { return (WgOperatorAutoTaskKey)(this.Session.Keys[keyInfoAutoTaskPowiadomienieWgOperatorAutoTask]); } }
			#endregion

			#region Relations
			public class AutoTaskRelation : Soneta.Business.Key<AutoTaskPowiadomienie>
			{
				internal AutoTaskRelation(Soneta.Business.Table table) : base(table) { }
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					// The key value is the AutoTask reference followed by row.ID. Many rows can
					// share one AutoTask, and the ID keeps each entry distinct and orders rows
					// within that group.
					return new object[] { ((AutoTaskPowiadomienieRecord)rec).AutoTask , row.ID };
				}
				/// <summary>
				/// Returns a SubTable of the rows whose first key part equals the given AutoTask.
				/// </summary>
				public Soneta.Business.SubTable<AutoTaskPowiadomienie> this[AutoTask autotask]
				{
					get
					{
						return new SubTable<AutoTaskPowiadomienie>(this, autotask);
					}
				}
			}
			public class PoziomRelation : Soneta.Business.Key<AutoTaskPowiadomienie>
			{
				internal PoziomRelation(Soneta.Business.Table table) : base(table) { }
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					// Same layout as AutoTaskRelation, with Poziom as the grouping value and
					// row.ID as the tiebreaker.
					return new object[] { ((AutoTaskPowiadomienieRecord)rec).Poziom , row.ID };
				}
				public Soneta.Business.SubTable<AutoTaskPowiadomienie> this[PoziomStruktura poziom]
				{
					get
					{
						return new SubTable<AutoTaskPowiadomienie>(this, poziom);
					}
				}
			}
			public class WgOperatorAutoTaskKey : Soneta.Business.Key<AutoTaskPowiadomienie>
			{
				internal WgOperatorAutoTaskKey(Soneta.Business.Table table) : base(table) { }
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
				{
					// Six-part composite value. The order of the parts sets the order in which the
					// indexers below can filter: each indexer fixes a leading prefix of this list.
					return new object[] { ((AutoTaskPowiadomienieRecord)rec).AutoTask , ((AutoTaskPowiadomienieRecord)rec).Krok , ((AutoTaskPowiadomienieRecord)rec).Operator , ((AutoTaskPowiadomienieRecord)rec).Poziom , ((AutoTaskPowiadomienieRecord)rec).Dni , ((AutoTaskPowiadomienieRecord)rec).MailDotyczy };
				}
				public Soneta.Business.SubTable<AutoTaskPowiadomienie> this[AutoTask autotask]
				{
					get
					{
						return new SubTable<AutoTaskPowiadomienie>(this, autotask);
					}
				}
				/// <summary>
				/// Filters on the first two key parts. For example, (autotask, krok) selects every
				/// notification of that task at that step, whatever the values of the remaining
				/// parts.
				/// </summary>
				public Soneta.Business.SubTable<AutoTaskPowiadomienie> this[AutoTask autotask, AutoTaskKtoki krok]
				{
					get
					{
						return new SubTable<AutoTaskPowiadomienie>(this, autotask, krok);
					}
				}
				public Soneta.Business.SubTable<AutoTaskPowiadomienie> this[AutoTask autotask, AutoTaskKtoki krok, AutoTaskOperator _operator]
				{
					get
					{
						return new SubTable<AutoTaskPowiadomienie>(this, autotask, krok, _operator);
					}
				}
				public Soneta.Business.SubTable<AutoTaskPowiadomienie> this[AutoTask autotask, AutoTaskKtoki krok, AutoTaskOperator _operator, PoziomStruktura poziom]
				{
					get
					{
						return new SubTable<AutoTaskPowiadomienie>(this, autotask, krok, _operator, poziom);
					}
				}
				/// <summary>
				/// Fixes the first five parts, so only MailDotyczy is left open within the returned
				/// SubTable.
				/// </summary>
				public Soneta.Business.SubTable<AutoTaskPowiadomienie> this[AutoTask autotask, AutoTaskKtoki krok, AutoTaskOperator _operator, PoziomStruktura poziom, int dni]
				{
					get
					{
						return new SubTable<AutoTaskPowiadomienie>(this, autotask, krok, _operator, poziom, dni);
					}
				}
				/// <summary>
				/// When all six parts are given, the indexer calls Find and returns a single row
				/// instead of a SubTable.
				/// </summary>
				public AutoTaskPowiadomienie this[AutoTask autotask, AutoTaskKtoki krok, AutoTaskOperator _operator, PoziomStruktura poziom, int dni, AutoTaskMailDotyczy maildotyczy]
				{
					get
					{
						return this.Find(autotask, krok, _operator, poziom, dni, maildotyczy);
					}
				}
			}
			#endregion
			/// <summary>
			/// Narrows the base Module to TimeTrackingCoreModule, so callers reach module-specific
			/// members without casting.
			/// </summary>
			public TimeTrackingCoreModule Module { get { return (TimeTrackingCoreModule)base.Module; } }
			public IQueryable<AutoTaskPowiadomienie> AsQuery()
			{
				return base.AsQuery<AutoTaskPowiadomienie>();
			}

			#region Indexers
			/// <summary>
			/// Each indexer casts the base lookup result to the typed row or array.
			/// </summary>
			public AutoTaskPowiadomienie this[int id] { get { return (AutoTaskPowiadomienie)base[id]; } }
			public AutoTaskPowiadomienie[] this[int[] ids] { get { return (AutoTaskPowiadomienie[])base[ids]; } }
			public AutoTaskPowiadomienie this[Guid guid] { get { return (AutoTaskPowiadomienie)base[guid]; } }

			#endregion

			#region Overrides

			/// <summary>
			/// Factory the table uses for rows built from a RowCreator. It goes through the
			/// constructor that passes false to the base class.
			/// </summary>
			protected override Row CreateRow(RowCreator creator)
			{
				return new AutoTaskPowiadomienie(creator);
			}

			/// <summary>
			/// Appends each column name preceded by the divider. With "," as the divider the result
			/// starts ",Guid,AutoTask,Zablokowana" and continues through ProcesAnulowania. The list
			/// and its order describe the table's columns.
			/// </summary>
			[TranslateIgnore]
			protected sealed override void PrepareNames(StringBuilder names, string divider)
			{
				names.Append(divider);
				names.Append("Guid");
				names.Append(divider);
				names.Append("AutoTask");
				names.Append(divider);
				names.Append("Zablokowana");
				names.Append(divider);
				names.Append("Krok");
				names.Append(divider);
				names.Append("Operator");
				names.Append(divider);
				names.Append("MailDotyczy");
				names.Append(divider);
				names.Append("Poziom");
				names.Append(divider);
				names.Append("Dni");
				names.Append(divider);
				names.Append("Temat");
				names.Append(divider);
				names.Append("ProcesAnulowania");
			}
			#endregion
		}

		[Caption("Powiadomienia automatyczne zadania")]
		public abstract partial class AutoTaskPowiadomienieRow : GuidedRow
		{
			/// <summary>
			/// Exposed as a constant so callers can check Temat length against it before writing.
			/// </summary>
			public const int TematLength = 255;
			private AutoTaskPowiadomienieRecord record;

			/// <summary>
			/// Keeps a typed reference to the record so property accessors can read its fields
			/// without casting each time.
			/// </summary>
			protected override void AssignRecord(Record rec)
			{
				record = (AutoTaskPowiadomienieRecord)rec;
			}

			#region Constructors
			protected AutoTaskPowiadomienieRow(RowCreator creator)
				: base(false)
			{ }
			/// <summary>
			/// Constructor for a new row. GetRecord is called first so the record exists and the
			/// parent AutoTask can be written into it immediately.
			/// </summary>
			protected AutoTaskPowiadomienieRow(AutoTask autotask) : base(true)
			{
				GetRecord();
				record.AutoTask = autotask;

			}
			#endregion

			#region Reference Fields
			/// <summary>
			/// No primary row is declared for this row type.
			/// </summary>
			protected override Row PrimaryRow => null;
			#endregion

			#region Properties

			[Category("Ogólne"),Caption("Automatyczne zadanie")]
			public AutoTask AutoTask
			{
				get
				{
					// The record is loaded lazily on first access when it has not been assigned
					// yet.
					if (record == null) GetRecord();
					// The record field is passed by ref so GetRowReference can resolve the stored
					// reference into the AutoTask row object.
					return (AutoTask)GetRowReference(ref record.AutoTask);
				}
			}

			[Description("Określa czy wysyłać powiadomienie"),Caption("Czy wysyłać powiadomienie")]
			[Category("Ogólne")]
			public bool Zablokowana
			{
				get
				{
					if (record == null) GetRecord();
					return record.Zablokowana;
				}
				set
				{
					// The hook runs before GetEdit and may change value by ref. Zablokowana is not
					// part of any key, so unlike Krok and Operator no resync follows the write.
					AutoTaskPowiadomienieSchema.ZablokowanaBeforeEdit?.Invoke((AutoTaskPowiadomienie)this, ref value);
					// Moves the row into edit mode before the record field is changed.
					GetEdit(record == null, false);
					record.Zablokowana = value;
					AutoTaskPowiadomienieSchema.ZablokowanaAfterEdit?.Invoke((AutoTaskPowiadomienie)this);
				}
			}

			[Category("Mail"),Caption("Krok procesu")]
			public AutoTaskKtoki Krok
			{
				get
				{
					if (record == null) GetRecord();
					return record.Krok;
				}
				set
				{
					AutoTaskPowiadomienieSchema.KrokBeforeEdit?.Invoke((AutoTaskPowiadomienie)this, ref value);
					// The BeforeEdit hook has already run when this check throws
					// ColReadOnlyException. A handler therefore sees the attempted value even when
					// the edit is rejected.
					if(!AllowsEditImportantFields("Krok")) throw new ColReadOnlyException(this, "Krok");
					GetEdit(record == null, false);
					record.Krok = value;
					// Detached rows are not indexed. For attached rows, Krok is the second part of
					// WgOperatorAutoTask, so the row's position in that key is resynced.
					if (State != RowState.Detached)
					{
						ResyncSet(keyInfoAutoTaskPowiadomienieWgOperatorAutoTask);
						// For rows that are still Added, an ImportantColumnVerifier for Krok is
						// queued in the session. Each such assignment adds another verifier.
						if (State == RowState.Added)
							Session.Verifiers.Add(new ImportantColumnVerifier<AutoTaskPowiadomienie>((AutoTaskPowiadomienie)this, "Krok"));
					}
					AutoTaskPowiadomienieSchema.KrokAfterEdit?.Invoke((AutoTaskPowiadomienie)this);
				}
			}
			/// <summary>
			/// Uses the same condition as the setter, so UI code can disable the field instead of
			/// letting the setter throw.
			/// </summary>
			public bool IsReadOnlyKrok() { return this.IsReadOnly() || !AllowsEditImportantFields("Krok"); }

			[Category("Mail"),Caption("Odbioraca maila")]
			public AutoTaskOperator Operator
			{
				get
				{
					if (record == null) GetRecord();
					return record.Operator;
				}
				set
				{
					AutoTaskPowiadomienieSchema.OperatorBeforeEdit?.Invoke((AutoTaskPowiadomienie)this, ref value);
					if(!AllowsEditImportantFields("Operator")) throw new ColReadOnlyException(this, "Operator");
					GetEdit(record == null, false);
					// Operator is the third part of WgOperatorAutoTask. The following steps match
					// the Krok setter: resync the key for attached rows, and queue a verifier
					// while the row is Added.
					record.Operator = value;
					if (State != RowState.Detached)
					{
						ResyncSet(keyInfoAutoTaskPowiadomienieWgOperatorAutoTask);
						if (State == RowState.Added)
							Session.Verifiers.Add(new ImportantColumnVerifier<AutoTaskPowiadomienie>((AutoTaskPowiadomienie)this, "Operator"));
					}
					AutoTaskPowiadomienieSchema.OperatorAfterEdit?.Invoke((AutoTaskPowiadomienie)this);
				}
			}
			/// <summary>
			/// Read-only when the row itself is read-only or when important fields may not be
			/// edited, mirroring the check in the Operator setter.
			/// </summary>
			public bool IsReadOnlyOperator() { return this.IsReadOnly() || !AllowsEditImportantFields("Operator"); }
			#endregion
		}
		#endregion
	}
}
