/*
 * Defines how UI configuration entries (KonfiguracjaUI) are stored, looked up and edited, and lets
 * other code register handlers on the module's config row. KonfiguracjaUITable creates rows and
 * exposes three lookup keys taken from the session. KonfiguracjaUIRow wraps a lazily fetched
 * KonfiguracjaUIRecord. Each of its property setters follows the same sequence: run the
 * before-edit handlers, normalize and check the value, start the edit, store the value, resync any
 * keys that use the field, then run the after-edit handlers. The static schema classes hold those
 * handler chains, which all rows share. KonfiguracjaUIRecord holds the raw column values and reads
 * them from storage in a fixed order.
 */
using System;
using Soneta.Langs;
using Soneta.Types;
using Soneta.Business;
using System.Runtime;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Core
{
    public partial class TimeTrackingCoreModule : Soneta.Business.Module
    {
        public static partial class TimeTrackingCoreConfigSchema
        {
            /// <summary>
            /// Delegate.Combine appends value to the end of the existing multicast chain, or
            /// returns value alone while the field is still null, so handlers run in registration
            /// order. Passing null leaves the chain unchanged. Registering the same handler twice
            /// makes it run twice. The cast is needed because Combine returns the untyped Delegate.
            /// </summary>
            public static void AddPraceSerwisoweAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow> value)
            {
                PraceSerwisoweAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow>)System.Delegate.Combine(PraceSerwisoweAfterEdit, value);
            }

            /// <summary>
            /// The two-argument delegate form is the before-edit shape: in the setters further
            /// down, the matching handlers get the incoming value by ref and may replace it before
            /// it is stored.
            /// </summary>
            public static void AddStrukturaHrBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow, System.Boolean> value)
            {
                StrukturaHrBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow, System.Boolean>)System.Delegate.Combine(StrukturaHrBeforeEdit, value);
            }

            public static void AddStrukturaHrAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow> value)
            {
                StrukturaHrAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow>)System.Delegate.Combine(StrukturaHrAfterEdit, value);
            }

            public static void AddStrukturaDzialBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow, System.Boolean> value)
            {
                StrukturaDzialBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow, System.Boolean>)System.Delegate.Combine(StrukturaDzialBeforeEdit, value);
            }

            public static void AddStrukturaDzialAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow> value)
            {
                StrukturaDzialAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow>)System.Delegate.Combine(StrukturaDzialAfterEdit, value);
            }

            public static void AddStrukturaCrBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow, System.Boolean> value)
            {
                StrukturaCrBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow, System.Boolean>)System.Delegate.Combine(StrukturaCrBeforeEdit, value);
            }

            public static void AddStrukturaCrAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow> value)
            {
                StrukturaCrAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow>)System.Delegate.Combine(StrukturaCrAfterEdit, value);
            }

            public static void AddBlokadaWnioskuWedługBiezacegoMiesiacaBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow, System.Boolean> value)
            {
                BlokadaWnioskuWedługBiezacegoMiesiacaBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow, System.Boolean>)System.Delegate.Combine(BlokadaWnioskuWedługBiezacegoMiesiacaBeforeEdit, value);
            }

            public static void AddBlokadaWnioskuWedługBiezacegoMiesiacaAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow> value)
            {
                BlokadaWnioskuWedługBiezacegoMiesiacaAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow>)System.Delegate.Combine(BlokadaWnioskuWedługBiezacegoMiesiacaAfterEdit, value);
            }

            /// <summary>
            /// Lifecycle chains like this one are invoked with the row only, so they can observe or
            /// react but cannot change a value through the delegate.
            /// </summary>
            public static void AddOnLoaded(Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow> value)
            {
                OnLoaded = (Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow>)System.Delegate.Combine(OnLoaded, value);
            }

            public static void AddOnAdded(Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow> value)
            {
                OnAdded = (Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow>)System.Delegate.Combine(OnAdded, value);
            }

            public static void AddOnEditing(Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow> value)
            {
                OnEditing = (Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow>)System.Delegate.Combine(OnEditing, value);
            }

            public static void AddOnDeleting(Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow> value)
            {
                OnDeleting = (Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow>)System.Delegate.Combine(OnDeleting, value);
            }

            public static void AddOnDeleted(Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow> value)
            {
                OnDeleted = (Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow>)System.Delegate.Combine(OnDeleted, value);
            }

            public static void AddOnRepacked(Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow> value)
            {
                OnRepacked = (Soneta.Business.RowDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow>)System.Delegate.Combine(OnRepacked, value);
            }

            /// <summary>
            /// Access-rights handlers receive the computed rights by ref. In a multicast chain,
            /// each handler sees the result left by the one before it.
            /// </summary>
            public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow> value)
            {
                OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow>)System.Delegate.Combine(OnCalcObjectRight, value);
            }

            public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow> value)
            {
                OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow>)System.Delegate.Combine(OnCalcParentsObjectRight, value);
            }

            /// <summary>
            /// Read-only handlers follow the same by-ref pattern, letting registered code mark the
            /// row read-only.
            /// </summary>
            public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow> value)
            {
                OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<dorbenor.timetracking.Core.TimeTrackingCoreModule.TimeTrackingCoreConfigRow>)System.Delegate.Combine(OnCalcReadOnly, value);
            }
        }

        /// <summary>
        /// Typed table for KonfiguracjaUI rows. It hides the base members with `new` versions that
        /// return the concrete row and key types, so callers don't need to cast.
        /// </summary>
        public abstract class KonfiguracjaUITable : Soneta.Business.Table
        {
            protected KonfiguracjaUITable() {}
            /// <summary>
            /// Each key is fetched from the session's key cache by its key-info object and cast to
            /// the nested key class defined below. The cast holds only if that key info was
            /// registered with the matching key type.
            /// </summary>
            public new dorbenor.timetracking.Core.TimeTrackingCoreModule.KonfiguracjaUITable.DefWnioskuRelation WgDefWniosku => (dorbenor.timetracking.Core.TimeTrackingCoreModule.KonfiguracjaUITable.DefWnioskuRelation)this.Session.Keys[keyInfoKonfiguracjaUIDefWniosku];
            public new dorbenor.timetracking.Core.TimeTrackingCoreModule.KonfiguracjaUITable.WgNazwaKey WgNazwa => (dorbenor.timetracking.Core.TimeTrackingCoreModule.KonfiguracjaUITable.WgNazwaKey)this.Session.Keys[keyInfoKonfiguracjaUIWgNazwa];
            public new dorbenor.timetracking.Core.TimeTrackingCoreModule.KonfiguracjaUITable.WgDefWnioskuNazwaKey WgDefWnioskuNazwa => (dorbenor.timetracking.Core.TimeTrackingCoreModule.KonfiguracjaUITable.WgDefWnioskuNazwaKey)this.Session.Keys[keyInfoKonfiguracjaUIWgDefWnioskuNazwa];
            /// <summary>
            /// Narrows the base module to TimeTrackingCoreModule, which the row's Module property
            /// relies on.
            /// </summary>
            public new dorbenor.timetracking.Core.TimeTrackingCoreModule Module => (dorbenor.timetracking.Core.TimeTrackingCoreModule)base.Module;
            /// <summary>
            /// Returns a LINQ queryable typed to KonfiguracjaUI so that filters compose against
            /// that type.
            /// </summary>
            public System.Linq.IQueryable<KonfiguracjaUI> AsQuery() { return base.AsQuery<KonfiguracjaUI>(); }
            /// <summary>
            /// Both indexers defer to the base lookup and only cast the result. The array form
            /// casts the whole array, so the base must return a KonfiguracjaUI[].
            /// </summary>
            public new KonfiguracjaUI this[int id] => (KonfiguracjaUI)base[id];
            public new KonfiguracjaUI[] this[int[] ids] => (KonfiguracjaUI[])base[ids];
            /// <summary>
            /// The table always materializes KonfiguracjaUI instances. The row class's casts of
            /// `this` to KonfiguracjaUI depend on this.
            /// </summary>
            protected override Row CreateRow(RowCreator creator) => new KonfiguracjaUI();
            /// <summary>
            /// Appends each column name preceded by the divider, in the same order as the record
            /// fields and Load. With divider "," and an empty builder, the result starts
            /// ",TypKonfiguracjiUI,DefWniosku,RodzajeTypow,…".
            /// </summary>
            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
            {
                names.Append(divider); names.Append("TypKonfiguracjiUI");
                names.Append(divider); names.Append("DefWniosku");
                names.Append(divider); names.Append("RodzajeTypow");
                names.Append(divider); names.Append("Nazwa");
                names.Append(divider); names.Append("TrescPL");
                names.Append(divider); names.Append("TrescEN");
            }

            /// <summary>
            /// Relation key grouping configuration rows under their parent DefWniosku.
            /// </summary>
            public class DefWnioskuRelation : Soneta.Business.Key<KonfiguracjaUI>
            {
                internal DefWnioskuRelation(Soneta.Business.Table table) : base(table) {}
                /// <summary>
                /// The key tuple is [DefWniosku, row ID]. The trailing ID keeps entries distinct
                /// and ordered when several rows share one parent.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { ((dorbenor.timetracking.Core.TimeTrackingCoreModule.KonfiguracjaUIRecord)rec).DefWniosku, row.ID }; }
                /// <summary>
                /// Returns the subset of rows whose first key component equals the given
                /// DefWniosku.
                /// </summary>
                public new Soneta.Business.SubTable<dorbenor.timetracking.Core.KonfiguracjaUI> this[DefWniosku defwniosku] { get { return new Soneta.Business.SubTable<dorbenor.timetracking.Core.KonfiguracjaUI>(this, defwniosku); } }
            }

            /// <summary>
            /// Lookup by name alone. Its key tuple has no ID, unlike the other two keys.
            /// </summary>
            public class WgNazwaKey : Soneta.Business.Key<KonfiguracjaUI>
            {
                internal WgNazwaKey(Soneta.Business.Table table) : base(table) {}
                /// <summary>
                /// Trailing whitespace is removed, matching what the Nazwa setter stores. A record
                /// holding "Abc" is keyed as "Abc".
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { ((dorbenor.timetracking.Core.TimeTrackingCoreModule.KonfiguracjaUIRecord)rec).Nazwa.TrimEnd() }; }
                /// <summary>
                /// Find receives nazwa unchanged and returns the single matching row for that
                /// one-component key.
                /// </summary>
                public new KonfiguracjaUI this[string nazwa] { get { return base.Find(new object[] {nazwa}); } }
            }

            /// <summary>
            /// Composite key ordering rows by parent, then name, then ID.
            /// </summary>
            public class WgDefWnioskuNazwaKey : Soneta.Business.Key<KonfiguracjaUI>
            {
                internal WgDefWnioskuNazwaKey(Soneta.Business.Table table) : base(table) {}
                /// <summary>
                /// The key tuple is [DefWniosku, trimmed Nazwa, ID]. It must be resynced whenever
                /// either DefWniosku or Nazwa changes, which both setters do.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { ((dorbenor.timetracking.Core.TimeTrackingCoreModule.KonfiguracjaUIRecord)rec).DefWniosku, ((dorbenor.timetracking.Core.TimeTrackingCoreModule.KonfiguracjaUIRecord)rec).Nazwa.TrimEnd(), row.ID }; }
                public new Soneta.Business.SubTable<dorbenor.timetracking.Core.KonfiguracjaUI> this[DefWniosku defwniosku] { get { return new Soneta.Business.SubTable<dorbenor.timetracking.Core.KonfiguracjaUI>(this, defwniosku); } }
                /// <summary>
                /// Filters on the first two key components. Rows with the same parent and name can
                /// still differ by ID, so the result is a SubTable rather than a single row.
                /// </summary>
                public new Soneta.Business.SubTable<dorbenor.timetracking.Core.KonfiguracjaUI> this[DefWniosku defwniosku, string nazwa] { get { return new Soneta.Business.SubTable<dorbenor.timetracking.Core.KonfiguracjaUI>(this, new object[] {defwniosku, nazwa}); } }
            }
        }

        /// <summary>
        /// Base row class for KonfiguracjaUI. Every property read goes through the cached record,
        /// and every write goes through the schema hooks.
        /// </summary>
        [Soneta.Types.Caption("Konfigruacja UI")]
        public abstract class KonfiguracjaUIRow : Soneta.Business.Row
        {
            /// <summary>
            /// Cached record. It stays null until the base fetches a record, which reaches the row
            /// through AssignRecord.
            /// </summary>
            private KonfiguracjaUIRecord record;
            /// <summary>
            /// Character limits enforced by the string setters after trimming. They match the
            /// MaxLength attributes on the properties and the record.
            /// </summary>
            public const int NazwaLength = 80;
            public const int TrescPLLength = 200;
            public const int TrescENLength = 200;
            /// <summary>
            /// The base calls this to hand the row its record. The cast requires the table to
            /// supply KonfiguracjaUIRecord instances.
            /// </summary>
            protected override void AssignRecord(Record rec) { this.record = (KonfiguracjaUIRecord)rec; }
            protected KonfiguracjaUIRow() : base(true) {}
            protected override Row PrimaryRow => null;
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("Nazwa")]
            public dorbenor.timetracking.Enums.TypKonfiguracjiUI TypKonfiguracjiUI
            {
                // Fetches the record on first access so reads work before any explicit load.
                get { if (this.record == null) base.GetRecord(); return record.TypKonfiguracjiUI; }
                // Handlers may rewrite value by ref, so the value that gets stored is the one left
                // after the whole chain has run.
                set { KonfiguracjaUISchema.TypKonfiguracjiUIBeforeEdit?.Invoke(this, ref value);
                      // Starts editing before the record field is written. The first argument
                      // tells the base whether the record has been fetched yet.
                      base.GetEdit(this.record == null, false);
                      record.TypKonfiguracjiUI = value;
                      // After-edit handlers run last, once the new value is in the record, so they
                      // can read the updated row.
                      KonfiguracjaUISchema.TypKonfiguracjiUIAfterEdit?.Invoke((KonfiguracjaUI)this); }
            }

            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("Def wniosków")]
            public DefWniosku DefWniosku
            {
                // The record holds an IRow reference. GetRowReference resolves it to the parent
                // row, and the ref argument lets the base update the stored reference.
                get { if (this.record == null) base.GetRecord(); return (DefWniosku)base.GetRowReference(ref record.DefWniosku); }
                set { KonfiguracjaUISchema.DefWnioskuBeforeEdit?.Invoke(this, ref value);
                      base.GetEdit(this.record == null, false);
                      record.DefWniosku = value;
                      // DefWniosku is part of two keys, so both are resynced to move this row to
                      // its new position. A detached row is not in any key, so it is skipped.
                      if (base.State != RowState.Detached) { base.ResyncSet(dorbenor.timetracking.Core.TimeTrackingCoreModule.keyInfoKonfiguracjaUIDefWniosku);
                                base.ResyncSet(dorbenor.timetracking.Core.TimeTrackingCoreModule.keyInfoKonfiguracjaUIWgDefWnioskuNazwa); }
                      KonfiguracjaUISchema.DefWnioskuAfterEdit?.Invoke((KonfiguracjaUI)this); }
            }

            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("Rodzaje typów")]
            public dorbenor.timetracking.Enums.RodzajeTypow RodzajeTypow
            {
                // RodzajeTypow and TypKonfiguracjiUI belong to no key, so their setters skip
                // ResyncSet.
                get { if (this.record == null) base.GetRecord(); return record.RodzajeTypow; }
                set { KonfiguracjaUISchema.RodzajeTypowBeforeEdit?.Invoke(this, ref value);
                      base.GetEdit(this.record == null, false);
                      record.RodzajeTypow = value;
                      KonfiguracjaUISchema.RodzajeTypowAfterEdit?.Invoke((KonfiguracjaUI)this); }
            }

            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("Nazwa")]
            [Soneta.Types.MaxLength(80)]
            public String Nazwa
            {
                get { if (this.record == null) base.GetRecord(); return record.Nazwa; }
                set { KonfiguracjaUISchema.NazwaBeforeEdit?.Invoke(this, ref value);
                      // Trimming happens after the before-edit handlers, so their replacement
                      // values are normalized too. Null becomes "", and only trailing spaces are
                      // removed: "  ab  " becomes "  ab".
                      value = value?.TrimEnd() ?? "";
                      // The length is checked after trimming and before the edit starts. An
                      // 81-character name throws ValueToLongException with limit 80, and the
                      // record is not written.
                      if (value.Length > NazwaLength) throw new Soneta.Business.ValueToLongException(this, "Nazwa", NazwaLength);
                      base.GetEdit(this.record == null, false);
                      record.Nazwa = value;
                      // Nazwa feeds both the name key and the parent-plus-name key, so both are
                      // resynced after the change.
                      if (base.State != RowState.Detached) { base.ResyncSet(dorbenor.timetracking.Core.TimeTrackingCoreModule.keyInfoKonfiguracjaUIWgNazwa);
                                base.ResyncSet(dorbenor.timetracking.Core.TimeTrackingCoreModule.keyInfoKonfiguracjaUIWgDefWnioskuNazwa); }
                      KonfiguracjaUISchema.NazwaAfterEdit?.Invoke((KonfiguracjaUI)this); }
            }

            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("Treść PL")]
            [Soneta.Types.MaxLength(200)]
            public String TrescPL
            {
                get { if (this.record == null) base.GetRecord(); return record.TrescPL; }
                set { KonfiguracjaUISchema.TrescPLBeforeEdit?.Invoke(this, ref value);
                      // Same normalize-then-check sequence as Nazwa, with a 200-character limit.
                      // TrescPL is not part of any key, so no resync follows.
                      value = value?.TrimEnd() ?? "";
                      if (value.Length > TrescPLLength) throw new Soneta.Business.ValueToLongException(this, "TrescPL", TrescPLLength);
                      base.GetEdit(this.record == null, false);
                      record.TrescPL = value;
                      KonfiguracjaUISchema.TrescPLAfterEdit?.Invoke((KonfiguracjaUI)this); }
            }

            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("Treść EN")]
            [Soneta.Types.MaxLength(200)]
            public String TrescEN
            {
                get { if (this.record == null) base.GetRecord(); return record.TrescEN; }
                set { KonfiguracjaUISchema.TrescENBeforeEdit?.Invoke(this, ref value);
                      // The English text follows the same rules: null becomes "", trailing
                      // whitespace is trimmed, and more than 200 characters throws.
                      value = value?.TrimEnd() ?? "";
                      if (value.Length > TrescENLength) throw new Soneta.Business.ValueToLongException(this, "TrescEN", TrescENLength);
                      base.GetEdit(this.record == null, false);
                      record.TrescEN = value;
                      KonfiguracjaUISchema.TrescENAfterEdit?.Invoke((KonfiguracjaUI)this); }
            }

            [System.ComponentModel.Browsable(false)]
            public new KonfiguracjeUI Table => (KonfiguracjeUI)base.Table;
            [System.ComponentModel.Browsable(false)]
            public new dorbenor.timetracking.Core.TimeTrackingCoreModule Module => Table.Module;
            /// <summary>
            /// Points the base at the table metadata for this row type, which is also used when the
            /// record loads its DefWniosku reference.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo => KonfiguracjeUITableInfo;
            /// <summary>
            /// Starts from the base-calculated rights, then lets registered handlers adjust the
            /// value by ref before it is returned.
            /// </summary>
            public sealed override AccessRights GetObjectRight() { var result = CalcObjectRight(); KonfiguracjaUISchema.OnCalcObjectRight?.Invoke(this, ref result); return result; }
            protected sealed override AccessRights GetParentsObjectRight() { var result = CalcParentsObjectRight(); KonfiguracjaUISchema.OnCalcParentsObjectRight?.Invoke(this, ref result); return result; }
            /// <summary>
            /// Defaults to writable. Rows become read-only only if a registered handler sets the
            /// result to true.
            /// </summary>
            protected override bool CalcReadOnly() { bool result = false; KonfiguracjaUISchema.OnCalcReadOnly?.Invoke(this, ref result); return result; }
            /// <summary>
            /// Each lifecycle override calls the base first, so registered handlers see the row
            /// after the framework has handled the event.
            /// </summary>
            protected override void OnAdded() { base.OnAdded(); KonfiguracjaUISchema.OnAdded?.Invoke((KonfiguracjaUI)this); }
            protected override void OnLoaded() { base.OnLoaded(); KonfiguracjaUISchema.OnLoaded?.Invoke((KonfiguracjaUI)this); }
            protected override void OnEditing() { base.OnEditing(); KonfiguracjaUISchema.OnEditing?.Invoke((KonfiguracjaUI)this); }
            protected override void OnDeleting() { base.OnDeleting(); KonfiguracjaUISchema.OnDeleting?.Invoke((KonfiguracjaUI)this); }
            protected override void OnDeleted() { base.OnDeleted(); KonfiguracjaUISchema.OnDeleted?.Invoke((KonfiguracjaUI)this); }
            protected override void OnRepacked() { base.OnRepacked(); KonfiguracjaUISchema.OnRepacked?.Invoke((KonfiguracjaUI)this); }
        }

        /// <summary>
        /// Plain storage for one row's column values. String fields start as "" so a new record
        /// never holds null text.
        /// </summary>
        public sealed class KonfiguracjaUIRecord : Soneta.Business.Record {
            public dorbenor.timetracking.Enums.TypKonfiguracjiUI TypKonfiguracjiUI;
            /// <summary>
            /// The attribute links this field to the DefWniosku table. It stores a row reference,
            /// which the row's getter resolves.
            /// </summary>
            [Soneta.Business.ParentTable("DefWniosku")]
            public Soneta.Business.IRow DefWniosku;
            public dorbenor.timetracking.Enums.RodzajeTypow RodzajeTypow;
            [Soneta.Types.MaxLength(80)]
            public String Nazwa = "";
            [Soneta.Types.MaxLength(200)]
            public String TrescPL = "";
            [Soneta.Types.MaxLength(200)]
            public String TrescEN = "";
            /// <summary>
            /// MemberwiseClone is a shallow copy: the DefWniosku reference is shared, and the
            /// strings are immutable, so the copy can be edited independently.
            /// </summary>
            public override Soneta.Business.Record Clone()
              => (KonfiguracjaUIRecord)this.MemberwiseClone();

            /// <summary>
            /// Reads the columns in the same order as PrepareNames. Reordering either side would
            /// misassign values.
            /// </summary>
            public override void Load(RecordReader creator) {
              // Enum columns are stored as ints and cast back without a range check, so an
              // undefined number still loads.
              this.TypKonfiguracjiUI = (dorbenor.timetracking.Enums.TypKonfiguracjiUI)creator.Read_int();
              // Reads the parent reference against DefWnioskiTableInfo, producing the IRow the
              // DefWniosku getter later resolves.
              this.DefWniosku = creator.Read_Row(TimeTrackingCoreModule.DefWnioskiTableInfo);
              this.RodzajeTypow = (dorbenor.timetracking.Enums.RodzajeTypow)creator.Read_int();
              this.Nazwa = creator.Read_string();
              this.TrescPL = creator.Read_string();
              this.TrescEN = creator.Read_string();
            }
        }

        public static partial class KonfiguracjaUISchema
        {
            /// <summary>
            /// Static handler chains shared by every KonfiguracjaUI row. The row setters and
            /// lifecycle overrides invoke them with the null-conditional operator, so an empty
            /// chain is simply skipped.
            /// </summary>
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow, dorbenor.timetracking.Enums.TypKonfiguracjiUI> TypKonfiguracjiUIBeforeEdit;
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow> TypKonfiguracjiUIAfterEdit;
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow, dorbenor.timetracking.Core.DefWniosku> DefWnioskuBeforeEdit;
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow> DefWnioskuAfterEdit;
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow, dorbenor.timetracking.Enums.RodzajeTypow> RodzajeTypowBeforeEdit;
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow> RodzajeTypowAfterEdit;
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow, string> NazwaBeforeEdit;
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow> NazwaAfterEdit;
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow, string> TrescPLBeforeEdit;
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow> TrescPLAfterEdit;
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow, string> TrescENBeforeEdit;
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow> TrescENAfterEdit;
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow> OnLoaded;
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow> OnAdded;
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow> OnEditing;
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow> OnDeleting;
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow> OnDeleted;
            internal static Soneta.Business.RowDelegate<KonfiguracjaUIRow> OnRepacked;
            /// <summary>
            /// These two chains receive the rights by ref and can change what GetObjectRight and
            /// GetParentsObjectRight return.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<KonfiguracjaUIRow> OnCalcObjectRight;
            internal static Soneta.Business.RowAccessRightsDelegate<KonfiguracjaUIRow> OnCalcParentsObjectRight;
            internal static Soneta.Business.RowReadOnlyDelegate<KonfiguracjaUIRow> OnCalcReadOnly;
            /// <summary>
            /// Appends a handler to the static chain for this property. It runs after those already
            /// registered and affects all rows from then on.
            /// </summary>
            public static void AddTypKonfiguracjiUIBeforeEdit(Soneta.Business.RowDelegate<KonfiguracjaUIRow, dorbenor.timetracking.Enums.TypKonfiguracjiUI> value)
            {
                TypKonfiguracjiUIBeforeEdit = (Soneta.Business.RowDelegate<KonfiguracjaUIRow, dorbenor.timetracking.Enums.TypKonfiguracjiUI>)System.Delegate.Combine(TypKonfiguracjiUIBeforeEdit, value);
            }

            public static void AddTypKonfiguracjiUIAfterEdit(Soneta.Business.RowDelegate<KonfiguracjaUIRow> value)
            {
                TypKonfiguracjiUIAfterEdit = (Soneta.Business.RowDelegate<KonfiguracjaUIRow>)System.Delegate.Combine(TypKonfiguracjiUIAfterEdit, value);
            }

            /// <summary>
            /// The DefWniosku before-edit handler receives the proposed parent by ref and can
            /// substitute another before key resync.
            /// </summary>
            public static void AddDefWnioskuBeforeEdit(Soneta.Business.RowDelegate<KonfiguracjaUIRow, dorbenor.timetracking.Core.DefWniosku> value)
            {
                DefWnioskuBeforeEdit = (Soneta.Business.RowDelegate<KonfiguracjaUIRow, dorbenor.timetracking.Core.DefWniosku>)System.Delegate.Combine(DefWnioskuBeforeEdit, value);
            }

            public static void AddDefWnioskuAfterEdit(Soneta.Business.RowDelegate<KonfiguracjaUIRow> value)
            {
                DefWnioskuAfterEdit = (Soneta.Business.RowDelegate<KonfiguracjaUIRow>)System.Delegate.Combine(DefWnioskuAfterEdit, value);
            }

            public static void AddRodzajeTypowBeforeEdit(Soneta.Business.RowDelegate<KonfiguracjaUIRow, dorbenor.timetracking.Enums.RodzajeTypow> value)
            {
                RodzajeTypowBeforeEdit = (Soneta.Business.RowDelegate<KonfiguracjaUIRow, dorbenor.timetracking.Enums.RodzajeTypow>)System.Delegate.Combine(RodzajeTypowBeforeEdit, value);
            }

            public static void AddRodzajeTypowAfterEdit(Soneta.Business.RowDelegate<KonfiguracjaUIRow> value)
            {
                RodzajeTypowAfterEdit = (Soneta.Business.RowDelegate<KonfiguracjaUIRow>)System.Delegate.Combine(RodzajeTypowAfterEdit, value);
            }

            /// <summary>
            /// Name handlers registered here run before trimming and the 80-character check, so
            /// their output is also normalized.
            /// </summary>
            public static void AddNazwaBeforeEdit(Soneta.Business.RowDelegate<KonfiguracjaUIRow, System.String> value)
            {
                NazwaBeforeEdit = (Soneta.Business.RowDelegate<KonfiguracjaUIRow, System.String>)System.Delegate.Combine(NazwaBeforeEdit, value);
            }

            public static void AddNazwaAfterEdit(Soneta.Business.RowDelegate<KonfiguracjaUIRow> value)
            {
                NazwaAfterEdit = (Soneta.Business.RowDelegate<KonfiguracjaUIRow>)System.Delegate.Combine(NazwaAfterEdit, value);
            }

            /// <summary>
            /// Handlers added here run on every TrescPL assignment before the value is trimmed and
            /// limited to 200 characters.
            /// </summary>
            public static void AddTrescPLBeforeEdit(Soneta.Business.RowDelegate<KonfiguracjaUIRow, System.String> value)
            {
                TrescPLBeforeEdit = (Soneta.Business.RowDelegate<KonfiguracjaUIRow, System.String>)System.Delegate.Combine(TrescPLBeforeEdit, value);
            }

        }
    }
}
