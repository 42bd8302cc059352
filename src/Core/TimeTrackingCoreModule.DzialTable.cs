/*
 * Gives Dzial rows their table and row layer: the table returns rows by id, by an id array or by
 * trimmed name through the WgNazwa key, and the row reads and writes Nazwa and PodzialZaklady on a
 * record it fetches on demand. Each setter runs the static DzialSchema before-edit hook, which may
 * replace the value by ref, then calls GetEdit, writes the record field and runs the after-edit
 * hook. Only a Nazwa change resyncs the WgNazwa key. The lifecycle and access-right overrides run
 * the base logic first and then hand the row, or a result passed by ref, to DzialSchema hooks.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using Soneta.Business;
using Soneta.Types;
using Soneta.Business.Db;
using System.Linq;
using Soneta.Kadry;

namespace dorbenor.timetracking.Core;

public partial class TimeTrackingCoreModule
{
    #region Table
    
    public abstract class DzialTable : Soneta.Business.Table
    {
        #region Constructor
        protected DzialTable() {}
        #endregion
    
        #region Properties
    
        public WgNazwaKey WgNazwa
        {
            // The key comes from the session's Keys collection, looked up by the module's key
            // info, and is not held by the table; the cast assumes the key registered under that
            // info is a WgNazwaKey.
            get { return ((WgNazwaKey)(base.Session.Keys[TimeTrackingCoreModule.keyInfoDzialWgNazwa])); }
        }
            
        public TimeTrackingCoreModule Module 
        { 
            get { return (TimeTrackingCoreModule)base.Module; }
        }
        #endregion
    
        #region AsQuery

        public IQueryable<Dzial> AsQuery()
        {
            // Typed LINQ entry point over the same table, so callers can filter Dzial rows without
            // casting each one.
            return base.AsQuery<Dzial>();
        }

        #endregion

        #region Indexers
        public new Dzial this[int id]
        {
            get
            {
                return (Dzial)base[id];
            }
        }

        public new Dzial[] this[int[] ids]
        {
            get
            {
                // An array cast only succeeds when the runtime array really is Dzial[]; a Row[]
                // holding Dzial objects would still throw InvalidCastException.
                return (Dzial[])base[ids];
            }
        }
        #endregion
    
        protected override Soneta.Business.Row CreateRow(RowCreator creator)
        {
            // Every row this table materializes is a Dzial, which is what lets the indexer casts
            // hold; the creator argument is not used.
            return new Dzial();
        }
    
        [Soneta.Langs.TranslateIgnore()]
        sealed protected override void PrepareNames(System.Text.StringBuilder names, string divider)
        {
            // Each name is prefixed by the divider, so divider "," yields ",Nazwa,PodzialZaklady".
            names.Append(divider); names.Append("Nazwa");
            names.Append(divider); names.Append("PodzialZaklady");
        }

        #region Keys
        public class WgNazwaKey : Soneta.Business.Key<Dzial>
        {
            internal WgNazwaKey(Soneta.Business.Table table) : base(table) { }
        
            protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
            {
                TimeTrackingCoreModule.DzialRecord record = (TimeTrackingCoreModule.DzialRecord)rec;
                // Key data is the name with trailing whitespace removed, so "Biuro  " and "Biuro"
                // produce the same key value; this throws if Nazwa is null.
                return new object[] { record.Nazwa.TrimEnd() };
            }

            /// <summary>
            /// Finds a department by name. Returns null when no row matches.
            /// </summary>
            public Dzial this[string nazwa]
            {
                get
                {
                    return Find(nazwa);
                }
            }
        }
        #endregion
    }
    #endregion
    
    #region Row
    [Caption("Dzialy")]
    public abstract partial class DzialRow : Soneta.Business.Row
    {
        /// <summary>
        /// Stays null until AssignRecord fills it; the getters call base.GetRecord() when it is
        /// null and then read it straight away.
        /// </summary>
        private TimeTrackingCoreModule.DzialRecord record;
        /// <summary>
        /// Checked against the name after trimming, not against the raw input.
        /// </summary>
        public const int NazwaLength = 40;

        protected override void AssignRecord(Soneta.Business.Record rec)
        {
            this.record = (TimeTrackingCoreModule.DzialRecord)rec;
        }

        protected DzialRow() : base(true)
        { }

        /// <summary>
        /// Returning null means Dzial rows are not tied to any primary row.
        /// </summary>
        protected override Soneta.Business.Row PrimaryRow { get { return null; } }
    
        [Category("Ogólne")]
        [Caption("Nazwa")]
        [MaxLength(NazwaLength)]
        public string Nazwa
        {
            get
            {
                if (record == null) base.GetRecord();
                return record.Nazwa;
            }
            set
            {
                // The hook receives the value by ref, so trimming and the length check below apply
                // to whatever the hook leaves behind.
                if (TimeTrackingCoreModule.DzialSchema.NazwaBeforeEdit != null) TimeTrackingCoreModule.DzialSchema.NazwaBeforeEdit(this, ref(value));
                // Null becomes "" and only trailing whitespace goes: "  Biuro  " is stored as "
                // Biuro".
                value = value?.TrimEnd() ?? "";
                // A 42-character input ending in two spaces passes because it is trimmed to 40
                // first. The throw comes before GetEdit, so a rejected value never requests edit
                // access.
                if (value.Length > NazwaLength) throw new ValueToLongException(this, "Nazwa", NazwaLength);
                base.GetEdit(record == null, false);
                record.Nazwa = value;
                // Detached rows are skipped. For attached rows the resync keeps WgNazwa lookups in
                // step with the new name.
                if (this.State != RowState.Detached) base.ResyncSet(TimeTrackingCoreModule.keyInfoDzialWgNazwa);
                if (TimeTrackingCoreModule.DzialSchema.NazwaAfterEdit != null) TimeTrackingCoreModule.DzialSchema.NazwaAfterEdit(this);
            }
        }

        [Category("Ogólne")]
        [Caption("Podział na zakłady")]
        public bool PodzialZaklady
        {
            get
            {
                if (record == null) base.GetRecord();
                return record.PodzialZaklady;
            }
            set
            {
                // Unlike Nazwa, a bool value needs no trimming or length check, and this field is
                // not part of any key, so nothing is resynced.
                if (TimeTrackingCoreModule.DzialSchema.PodzialZakladyBeforeEdit != null) TimeTrackingCoreModule.DzialSchema.PodzialZakladyBeforeEdit(this, ref(value));
                base.GetEdit(record == null, false);
                record.PodzialZaklady = value;
                if (TimeTrackingCoreModule.DzialSchema.PodzialZakladyAfterEdit != null) TimeTrackingCoreModule.DzialSchema.PodzialZakladyAfterEdit(this);
            }
        }
        [Browsable(false)]
        public new Dzialy Table { get { return (Dzialy)(base.Table); } }
            
        [Browsable(false)]
        public TimeTrackingCoreModule Module { get { return this.Table.Module; } }
        
        protected override Soneta.Business.App.TableInfo TableInfo
        { get { return TimeTrackingCoreModule.DzialyTableInfo; } }
    
        public sealed override AccessRights GetObjectRight()
        { AccessRights result = CalcObjectRight(); if (TimeTrackingCoreModule.DzialSchema.OnCalcObjectRight != null) TimeTrackingCoreModule.DzialSchema.OnCalcObjectRight(this, ref(result)); return result; }
        sealed protected override AccessRights GetParentsObjectRight()
        { AccessRights result = CalcParentsObjectRight(); if (TimeTrackingCoreModule.DzialSchema.OnCalcParentsObjectRight != null) TimeTrackingCoreModule.DzialSchema.OnCalcParentsObjectRight(this, ref(result)); return result; }
        protected override bool CalcReadOnly()
        { bool result = default(bool); if (TimeTrackingCoreModule.DzialSchema.OnCalcReadOnly != null) TimeTrackingCoreModule.DzialSchema.OnCalcReadOnly(this, ref(result)); return result; }
        protected override void OnAdded()
        { base.OnAdded(); if (TimeTrackingCoreModule.DzialSchema.OnAdded != null) TimeTrackingCoreModule.DzialSchema.OnAdded(this); }
        protected override void OnLoaded()
        { base.OnLoaded(); if (TimeTrackingCoreModule.DzialSchema.OnLoaded != null) TimeTrackingCoreModule.DzialSchema.OnLoaded(this); }
        protected override void OnEditing()
        { base.OnEditing(); if (TimeTrackingCoreModule.DzialSchema.OnEditing != null) TimeTrackingCoreModule.DzialSchema.OnEditing(this); }
    }
    #endregion
}
