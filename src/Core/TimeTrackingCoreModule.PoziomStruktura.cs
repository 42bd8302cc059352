/*
 * Defines PoziomStruktura storage for the Soneta business layer: a table that hands out rows by id
 * or by trimmed name, a row wrapping a record fetched on demand, the record of six fields read in
 * a fixed order, and a static schema holding hook delegates. Every setter runs the before-edit
 * hook, which may replace the value by ref, then calls GetEdit, writes the field and runs the
 * after-edit hook. Only Nazwa is trimmed, length-checked and resyncs the WgNazwa key. Other code
 * attaches hooks through the schema's Add methods. The hook fields are static, so they apply to
 * every row of this type.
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

    public abstract class PoziomStrukturaTable : Soneta.Business.Table
    {
        #region Constructor
        protected PoziomStrukturaTable() {}
        #endregion

        #region Properties

        public WgNazwaKey WgNazwa
        {
            // The key is taken from the session's Keys collection by keyInfoPoziomStrukturaWgNazwa
            // and cast, so the table itself holds no key state.
            get { return ((WgNazwaKey)(base.Session.Keys[TimeTrackingCoreModule.keyInfoPoziomStrukturaWgNazwa])); }
        }

        public TimeTrackingCoreModule Module
        {
            get { return (TimeTrackingCoreModule)base.Module; }
        }
        #endregion

        #region AsQuery

        public IQueryable<PoziomStruktura> AsQuery()
        {
            // Typed LINQ view of this table, sparing callers a cast on each row.
            return base.AsQuery<PoziomStruktura>();
        }

        #endregion

        #region Indexers
        public new PoziomStruktura this[int id]
        {
            get
            {
                // The cast holds because CreateRow only ever builds PoziomStruktura instances.
                return (PoziomStruktura)base[id];
            }
        }

        public new PoziomStruktura[] this[int[] ids]
        {
            get
            {
                // An array cast succeeds only if the runtime array type is PoziomStruktura[]; a
                // Row[] with matching elements would still throw InvalidCastException.
                return (PoziomStruktura[])base[ids];
            }
        }
        #endregion

        protected override Soneta.Business.Row CreateRow(RowCreator creator)
        {
            // The creator argument is ignored, and the new row gets its data later through
            // AssignRecord.
            return new PoziomStruktura();
        }

        [Soneta.Langs.TranslateIgnore()]
        sealed protected override void PrepareNames(System.Text.StringBuilder names, string divider)
        {
            // Lists the six columns in the same order in which PoziomStrukturaRecord.Load reads
            // them; divider "|" yields
            // "|Nazwa|Poziom|Grafik|PublikacjaGrafik|Akceptacja|BrakWidoku".
            names.Append(divider); names.Append("Nazwa");
            names.Append(divider); names.Append("Poziom");
            names.Append(divider); names.Append("Grafik");
            names.Append(divider); names.Append("PublikacjaGrafik");
            names.Append(divider); names.Append("Akceptacja");
            names.Append(divider); names.Append("BrakWidoku");
        }

        #region Keys
        public class WgNazwaKey : Soneta.Business.Key<PoziomStruktura>
        {
            internal WgNazwaKey(Soneta.Business.Table table) : base(table) { }

            protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
            {
                TimeTrackingCoreModule.PoziomStrukturaRecord record = (TimeTrackingCoreModule.PoziomStrukturaRecord)rec;
                // Key data is the name without trailing whitespace. It depends on Nazwa being
                // non-null, which the record's "" default and the setter's null-to-"" rule
                // provide.
                return new object[] { record.Nazwa.TrimEnd() };
            }

            public PoziomStruktura this[string nazwa]
            {
                get
                {
                    // The argument reaches Find exactly as given, untrimmed, while the stored key
                    // data is trimmed.
                    return Find(nazwa);
                }
            }
        }
        #endregion
    }
    #endregion

    #region Row
    [Caption("Poziom struktury")]
    public abstract class PoziomStrukturaRow : Soneta.Business.Row
    {
        /// <summary>
        /// Null until AssignRecord runs. The getters call base.GetRecord() when it is null and read
        /// the field immediately afterwards.
        /// </summary>
        private TimeTrackingCoreModule.PoziomStrukturaRecord record;
        /// <summary>
        /// Matches the MaxLength(40) on PoziomStrukturaRecord.Nazwa and is checked after trimming.
        /// </summary>
        public const int NazwaLength = 40;

        protected override void AssignRecord(Soneta.Business.Record rec)
        {
            this.record = (TimeTrackingCoreModule.PoziomStrukturaRecord)rec;
        }

        protected PoziomStrukturaRow() : base(true)
        { }

        /// <summary>
        /// Null means no primary row governs this row.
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
                // The before-edit handlers get the value by ref, so one handler's change is seen
                // by the next one and by the trimming below.
                if (TimeTrackingCoreModule.PoziomStrukturaSchema.NazwaBeforeEdit != null) TimeTrackingCoreModule.PoziomStrukturaSchema.NazwaBeforeEdit(this, ref(value));
                // Null becomes "" and trailing whitespace is dropped: "Kierownik   " is stored as
                // "Kierownik", while leading spaces stay.
                value = value?.TrimEnd() ?? "";
                // The throw comes before GetEdit, so an over-long name never requests edit access.
                // A 41-character name fails, but 40 characters plus trailing spaces pass.
                if (value.Length > NazwaLength) throw new ValueToLongException(this, "Nazwa", NazwaLength);
                // The first argument reports whether the record has been fetched yet, so GetEdit
                // can obtain it before the write below.
                base.GetEdit(record == null, false);
                record.Nazwa = value;
                // Resyncing only attached rows keeps WgNazwa lookups returning this row under its
                // new trimmed name.
                if (this.State != RowState.Detached) base.ResyncSet(TimeTrackingCoreModule.keyInfoPoziomStrukturaWgNazwa);
                // Runs after the record holds the final value, so handlers read the stored name,
                // not the raw input.
                if (TimeTrackingCoreModule.PoziomStrukturaSchema.NazwaAfterEdit != null) TimeTrackingCoreModule.PoziomStrukturaSchema.NazwaAfterEdit(this);
            }
        }

        [Category("Ogólne")]
        [Caption("Poziom")]
        public int Poziom
        {
            get
            {
                if (record == null) base.GetRecord();
                return record.Poziom;
            }
            set
            {
                // No range check: any int, including zero or a negative number, is stored unless
                // the before-edit hook changes it.
                if (TimeTrackingCoreModule.PoziomStrukturaSchema.PoziomBeforeEdit != null) TimeTrackingCoreModule.PoziomStrukturaSchema.PoziomBeforeEdit(this, ref(value));
                base.GetEdit(record == null, false);
                record.Poziom = value;
                if (TimeTrackingCoreModule.PoziomStrukturaSchema.PoziomAfterEdit != null) TimeTrackingCoreModule.PoziomStrukturaSchema.PoziomAfterEdit(this);
            }
        }

        [Category("Ogólne")]
        [Caption("Tworzenie grafików")]
        public bool Grafik
        {
            get
            {
                if (record == null) base.GetRecord();
                return record.Grafik;
            }
            set
            {
                if (TimeTrackingCoreModule.PoziomStrukturaSchema.GrafikBeforeEdit != null) TimeTrackingCoreModule.PoziomStrukturaSchema.GrafikBeforeEdit(this, ref(value));
                // These bool fields are not in the WgNazwa key, so setting them skips validation
                // and key resync and only runs the hooks around the write.
                base.GetEdit(record == null, false);
                record.Grafik = value;
                if (TimeTrackingCoreModule.PoziomStrukturaSchema.GrafikAfterEdit != null) TimeTrackingCoreModule.PoziomStrukturaSchema.GrafikAfterEdit(this);
            }
        }

        [Category("Ogólne")]
        [Caption("Publikacja grafików")]
        public bool PublikacjaGrafik
        {
            get
            {
                if (record == null) base.GetRecord();
                return record.PublikacjaGrafik;
            }
            set
            {
                if (TimeTrackingCoreModule.PoziomStrukturaSchema.PublikacjaGrafikBeforeEdit != null) TimeTrackingCoreModule.PoziomStrukturaSchema.PublikacjaGrafikBeforeEdit(this, ref(value));
                base.GetEdit(record == null, false);
                record.PublikacjaGrafik = value;
                if (TimeTrackingCoreModule.PoziomStrukturaSchema.PublikacjaGrafikAfterEdit != null) TimeTrackingCoreModule.PoziomStrukturaSchema.PublikacjaGrafikAfterEdit(this);
            }
        }

        [Category("Ogólne")]
        [Caption("Kierownik dostępny w wnioskach")]
        public bool Akceptacja
        {
            get
            {
                if (record == null) base.GetRecord();
                return record.Akceptacja;
            }
            set
            {
                if (TimeTrackingCoreModule.PoziomStrukturaSchema.AkceptacjaBeforeEdit != null) TimeTrackingCoreModule.PoziomStrukturaSchema.AkceptacjaBeforeEdit(this, ref(value));
                base.GetEdit(record == null, false);
                record.Akceptacja = value;
                if (TimeTrackingCoreModule.PoziomStrukturaSchema.AkceptacjaAfterEdit != null) TimeTrackingCoreModule.PoziomStrukturaSchema.AkceptacjaAfterEdit(this);
            }
        }

        [Category("Ogólne")]
        [Caption("Poziom nie bedzie widział danych na dedykowanych widokach w pulpicie kierownika")]
        public bool BrakWidoku
        {
            get
            {
                if (record == null) base.GetRecord();
                return record.BrakWidoku;
            }
            set
            {
                if (TimeTrackingCoreModule.PoziomStrukturaSchema.BrakWidokuBeforeEdit != null) TimeTrackingCoreModule.PoziomStrukturaSchema.BrakWidokuBeforeEdit(this, ref(value));
                base.GetEdit(record == null, false);
                record.BrakWidoku = value;
                if (TimeTrackingCoreModule.PoziomStrukturaSchema.BrakWidokuAfterEdit != null) TimeTrackingCoreModule.PoziomStrukturaSchema.BrakWidokuAfterEdit(this);
            }
        }

        [Browsable(false)]
        public new PoziomStruktury Table { get { return (PoziomStruktury)(base.Table); } }

        [Browsable(false)]
        public TimeTrackingCoreModule Module { get { return this.Table.Module; } }

        protected override Soneta.Business.App.TableInfo TableInfo
        { get { return TimeTrackingCoreModule.PoziomStrukturyTableInfo; } }

        public sealed override AccessRights GetObjectRight()
        { AccessRights result = CalcObjectRight(); if (TimeTrackingCoreModule.PoziomStrukturaSchema.OnCalcObjectRight != null) TimeTrackingCoreModule.PoziomStrukturaSchema.OnCalcObjectRight(this, ref(result)); return result; }
        sealed protected override AccessRights GetParentsObjectRight()
        { AccessRights result = CalcParentsObjectRight(); if (TimeTrackingCoreModule.PoziomStrukturaSchema.OnCalcParentsObjectRight != null) TimeTrackingCoreModule.PoziomStrukturaSchema.OnCalcParentsObjectRight(this, ref(result)); return result; }
        protected override bool CalcReadOnly()
        { bool result = default(bool); if (TimeTrackingCoreModule.PoziomStrukturaSchema.OnCalcReadOnly != null) TimeTrackingCoreModule.PoziomStrukturaSchema.OnCalcReadOnly(this, ref(result)); return result; }
        protected override void OnAdded()
        { base.OnAdded(); if (TimeTrackingCoreModule.PoziomStrukturaSchema.OnAdded != null) TimeTrackingCoreModule.PoziomStrukturaSchema.OnAdded(this); }
        protected override void OnLoaded()
        { base.OnLoaded(); if (TimeTrackingCoreModule.PoziomStrukturaSchema.OnLoaded != null) TimeTrackingCoreModule.PoziomStrukturaSchema.OnLoaded(this); }
        protected override void OnEditing()
        { base.OnEditing(); if (TimeTrackingCoreModule.PoziomStrukturaSchema.OnEditing != null) TimeTrackingCoreModule.PoziomStrukturaSchema.OnEditing(this); }
        protected override void OnDeleting()
        { base.OnDeleting(); if (TimeTrackingCoreModule.PoziomStrukturaSchema.OnDeleting != null) TimeTrackingCoreModule.PoziomStrukturaSchema.OnDeleting(this); }
        protected override void OnDeleted()
        { base.OnDeleted(); if (TimeTrackingCoreModule.PoziomStrukturaSchema.OnDeleted != null) TimeTrackingCoreModule.PoziomStrukturaSchema.OnDeleted(this); }
        protected override void OnRepacked()
        { base.OnRepacked(); if (TimeTrackingCoreModule.PoziomStrukturaSchema.OnRepacked != null) TimeTrackingCoreModule.PoziomStrukturaSchema.OnRepacked(this); }
    }
    #endregion

    #region Record
    /// <summary>
    /// Plain field storage behind a PoziomStrukturaRow; the row reads and writes these fields
    /// directly.
    /// </summary>
    public sealed class PoziomStrukturaRecord : Soneta.Business.Record
    {
        [MaxLength(40)]
        public string Nazwa = "";
        public int Poziom;
        public bool Grafik;
        public bool PublikacjaGrafik;
        public bool Akceptacja;
        public bool BrakWidoku;
        public override Record Clone()
        {
            // A memberwise copy is fully independent here because every field is a value type or
            // an immutable string.
            return (PoziomStrukturaRecord)MemberwiseClone();
        }

        public override void Load(RecordReader creator)
        {
            // The read order is fixed: Nazwa, Poziom, Grafik, PublikacjaGrafik, Akceptacja,
            // BrakWidoku. It must match the stored column order, which is the order PrepareNames
            // lists.
            this.Nazwa = creator.Read_string();
            this.Poziom = creator.Read_int();
            this.Grafik = creator.Read_boolean();
            this.PublikacjaGrafik = creator.Read_boolean();
            this.Akceptacja = creator.Read_boolean();
            this.BrakWidoku = creator.Read_boolean();
        }
    }
    #endregion

    #region RowDefinition
    public static class PoziomStrukturaSchema
    {
        /// <summary>
        /// Before-edit delegates take the proposed value, and the setters pass it by ref, so
        /// handlers can rewrite it before it is stored.
        /// </summary>
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow, string>? NazwaBeforeEdit;
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow>? NazwaAfterEdit;
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow, int>? PoziomBeforeEdit;
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow>? PoziomAfterEdit;
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow, bool>? GrafikBeforeEdit;
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow>? GrafikAfterEdit;
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow, bool>? PublikacjaGrafikBeforeEdit;
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow>? PublikacjaGrafikAfterEdit;
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow, bool>? AkceptacjaBeforeEdit;
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow>? AkceptacjaAfterEdit;
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow, bool>? BrakWidokuBeforeEdit;
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow>? BrakWidokuAfterEdit;
        /// <summary>
        /// Lifecycle hooks the row's On* overrides invoke after their base call; they stay null
        /// until something registers a handler.
        /// </summary>
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow>? OnLoaded;
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow>? OnAdded;
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow>? OnEditing;
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow>? OnDeleting;
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow>? OnDeleted;
        internal static RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow>? OnRepacked;
        /// <summary>
        /// Access-right and read-only hooks receive the computed result by ref and may change it
        /// before the row returns it.
        /// </summary>
        internal static RowAccessRightsDelegate<TimeTrackingCoreModule.PoziomStrukturaRow>? OnCalcObjectRight;
        internal static RowAccessRightsDelegate<TimeTrackingCoreModule.PoziomStrukturaRow>? OnCalcParentsObjectRight;
        internal static RowReadOnlyDelegate<TimeTrackingCoreModule.PoziomStrukturaRow>? OnCalcReadOnly;
        /// <summary>
        /// Adding to a null field just stores the new delegate; later calls chain handlers in
        /// registration order, and adding the same delegate twice makes it run twice.
        /// </summary>
        public static void AddNazwaBeforeEdit(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow, string> value)
        { NazwaBeforeEdit = NazwaBeforeEdit + value; }
        public static void AddNazwaAfterEdit(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow> value)
        { NazwaAfterEdit = NazwaAfterEdit + value; }
        public static void AddPoziomBeforeEdit(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow, int> value)
        { PoziomBeforeEdit = PoziomBeforeEdit + value; }
        public static void AddPoziomAfterEdit(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow> value)
        { PoziomAfterEdit = PoziomAfterEdit + value; }
        public static void AddGrafikBeforeEdit(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow, bool> value)
        { GrafikBeforeEdit = GrafikBeforeEdit + value; }
        public static void AddGrafikAfterEdit(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow> value)
        { GrafikAfterEdit = GrafikAfterEdit + value; }
        public static void AddPublikacjaGrafikBeforeEdit(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow, bool> value)
        { PublikacjaGrafikBeforeEdit = PublikacjaGrafikBeforeEdit + value; }
        public static void AddPublikacjaGrafikAfterEdit(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow> value)
        { PublikacjaGrafikAfterEdit = PublikacjaGrafikAfterEdit + value; }
        public static void AddAkceptacjaBeforeEdit(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow, bool> value)
        { AkceptacjaBeforeEdit = AkceptacjaBeforeEdit + value; }
        public static void AddAkceptacjaAfterEdit(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow> value)
        { AkceptacjaAfterEdit = AkceptacjaAfterEdit + value; }
        public static void AddBrakWidokuBeforeEdit(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow, bool> value)
        { BrakWidokuBeforeEdit = BrakWidokuBeforeEdit + value; }
        public static void AddBrakWidokuAfterEdit(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow> value)
        { BrakWidokuAfterEdit = BrakWidokuAfterEdit + value; }
        public static void AddOnLoaded(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow> value)
        { OnLoaded = OnLoaded + value; }
        public static void AddOnAdded(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow> value)
        { OnAdded = OnAdded + value; }
        public static void AddOnEditing(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow> value)
        { OnEditing = OnEditing + value; }
        public static void AddOnDeleting(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow> value)
        { OnDeleting = OnDeleting + value; }
        public static void AddOnDeleted(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow> value)
        { OnDeleted = OnDeleted + value; }
        public static void AddOnRepacked(RowDelegate<TimeTrackingCoreModule.PoziomStrukturaRow> value)
        { OnRepacked = OnRepacked + value; }
        public static void AddOnCalcObjectRight(RowAccessRightsDelegate<TimeTrackingCoreModule.PoziomStrukturaRow> value)
        { OnCalcObjectRight = OnCalcObjectRight + value; }
        public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<TimeTrackingCoreModule.PoziomStrukturaRow> value)
        { OnCalcParentsObjectRight = OnCalcParentsObjectRight + value; }
        public static void AddOnCalcReadOnly(RowReadOnlyDelegate<TimeTrackingCoreModule.PoziomStrukturaRow> value)
        { OnCalcReadOnly = OnCalcReadOnly + value; }
    }
    #endregion
}
