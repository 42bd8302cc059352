/*
 * Declares the table, key, row, record and hook-registry types for StrukturaWniosek entries, which
 * link an employee (Pracownik) to a manager (Kierownik), a level (Poziom), a department (Dzial), a
 * structure type, a unit type and a direct-superior flag. StrukturaWniosekRecord holds the raw
 * field values and reads them in a fixed order. StrukturaWniosekRow exposes them as typed
 * properties. The table class defines the keys that index rows by those fields. Every setter and
 * lifecycle override calls the static delegates in StrukturaWniosekSchema, so outside code can
 * adjust values, rights and read-only state without subclassing the row.
 */
using dorbenor.timetracking.Enums;
using System;
using System.ComponentModel;
using System.Text;
using dorbenor.timetracking.core.Weryfikatory.Struktura;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Langs;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Core {
    public partial class TimeTrackingCoreModule : Soneta.Business.Module {
        #region Nested Types
        public abstract partial class StrukturaWniosekTable : Soneta.Business.Table {

            /// <summary>
            /// Returns the base table's lookup for the given ids as StrukturaWniosek rows, so
            /// callers need no cast of their own.
            /// </summary>
            public new StrukturaWniosek[] this[int[] ids] {
                get {
                    return (StrukturaWniosek[])base[ids];
                }
            }

            /// <summary>
            /// Passes the record's TypStruktury, converted to int, together with the creator to the
            /// base CreateRow. This lets the base decide which row to build from the structure
            /// type, so TypStruktury must already be loaded in the record when this runs.
            /// </summary>
            protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) {
                return base.CreateRow((int)((StrukturaWniosekRecord)creator.Record).TypStruktury, creator);
            }

            /// <summary>
            /// Appends each column name with the divider placed before it, in the same order
            /// StrukturaWniosekRecord.Load reads the fields: Pracownik, Kierownik, Poziom,
            /// TypStruktury, Dzial, UnitType, DirectSuperior. TranslateIgnore keeps these literal
            /// names from being translated, and any new field must be added here in its read
            /// position.
            /// </summary>
            [TranslateIgnore()]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider) {
                names.Append(divider);
                names.Append("Pracownik");
                names.Append(divider);
                names.Append("Kierownik");
                names.Append(divider);
                names.Append("Poziom");
                names.Append(divider);
                names.Append("TypStruktury");
                names.Append(divider);
                names.Append("Dzial");
                names.Append(divider);
                names.Append("UnitType");
                names.Append(divider);
                names.Append("DirectSuperior");
            }

            #region Indexes
            /// <summary>
            /// Indexes rows by Pracownik, with row.ID last so that two rows for the same employee
            /// still get distinct key entries.
            /// </summary>
            public class PracownikRelation : Soneta.Business.Key<StrukturaWniosek> {
                internal PracownikRelation(Soneta.Business.Table table) : 
                        base(table) {
                }
                /// <summary>
                /// The tuple's leading value is the one the indexer below filters on. Appending
                /// row.ID keeps the order stable among rows that share that value.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((StrukturaWniosekRecord)rec).Pracownik,
                            row.ID};
                }

                /// <summary>
                /// Returns a live subset of rows whose Pracownik matches, built on this key.
                /// Nothing is copied here.
                /// </summary>
                public Soneta.Business.SubTable<StrukturaWniosek> this[Soneta.Kadry.Pracownik pracownik] {
                    get {
                        return new Soneta.Business.SubTable<StrukturaWniosek>(this, pracownik);
                    }
                }
            }
            
            /// <summary>
            /// Indexes rows by Kierownik, then row.ID. Because Kierownik can change, the Kierownik
            /// setter resyncs this key.
            /// </summary>
            public class KierownikRelation : Soneta.Business.Key<StrukturaWniosek> {
                internal KierownikRelation(Soneta.Business.Table table) : 
                        base(table) {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((StrukturaWniosekRecord)rec).Kierownik,
                            row.ID};
                }

                public Soneta.Business.SubTable<StrukturaWniosek> this[Soneta.Kadry.Pracownik kierownik] {
                    get {
                        return new Soneta.Business.SubTable<StrukturaWniosek>(this, kierownik);
                    }
                }
            }
            
            /// <summary>
            /// Indexes rows by Poziom, then row.ID. The Poziom setter resyncs this key when the
            /// level changes.
            /// </summary>
            public class PoziomRelation : Soneta.Business.Key<StrukturaWniosek> {
                internal PoziomRelation(Soneta.Business.Table table) : 
                        base(table) {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((StrukturaWniosekRecord)rec).Poziom,
                            row.ID};
                }

                /// <summary>
                /// Gives the rows whose Poziom matches the given PoziomStruktura row.
                /// </summary>
                public Soneta.Business.SubTable<StrukturaWniosek> this[PoziomStruktura poziom] {
                    get {
                        return new Soneta.Business.SubTable<StrukturaWniosek>(this, poziom);
                    }
                }
            }
            
            /// <summary>
            /// Indexes rows by Dzial, then row.ID. The Dzial setter resyncs this key.
            /// </summary>
            public class DzialRelation : Soneta.Business.Key<StrukturaWniosek> {
                internal DzialRelation(Soneta.Business.Table table) : 
                        base(table) {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((StrukturaWniosekRecord)rec).Dzial,
                            row.ID};
                }

                public Soneta.Business.SubTable<StrukturaWniosek> this[dorbenor.timetracking.Core.Dzial dzial] {
                    get {
                        return new Soneta.Business.SubTable<StrukturaWniosek>(this, dzial);
                    }
                }
            }
            
            /// <summary>
            /// Orders rows by manager, then structure type, then ID, so a lookup can use the
            /// manager alone or the manager and type together.
            /// </summary>
            public class WgKierownikTypKey : Soneta.Business.Key<StrukturaWniosek> {
                internal WgKierownikTypKey(Soneta.Business.Table table) : 
                        base(table) {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((StrukturaWniosekRecord)rec).Kierownik,
                            ((StrukturaWniosekRecord)rec).TypStruktury,
                            row.ID};
                }

                /// <summary>
                /// Prefix lookup on the manager only, which yields that manager's rows of every
                /// structure type.
                /// </summary>
                public Soneta.Business.SubTable<StrukturaWniosek> this[Soneta.Kadry.Pracownik kierownik] {
                    get {
                        return new Soneta.Business.SubTable<StrukturaWniosek>(this, kierownik);
                    }
                }

                /// <summary>
                /// Narrows to a single manager and structure type, for example all rows of one
                /// TypStruktury value under manager K.
                /// </summary>
                public Soneta.Business.SubTable<StrukturaWniosek> this[Soneta.Kadry.Pracownik kierownik, dorbenor.timetracking.Enums.TypStruktury typstruktury] {
                    get {
                        return new Soneta.Business.SubTable<StrukturaWniosek>(this, new object[] { kierownik, typstruktury });
                    }
                }
            }
            
            /// <summary>
            /// Orders rows by employee, then structure type, then ID. Neither field has a public
            /// setter, so no property setter has to resync this key.
            /// </summary>
            public class WgPracownikTypKey : Soneta.Business.Key<StrukturaWniosek> {
                internal WgPracownikTypKey(Soneta.Business.Table table) : 
                        base(table) {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((StrukturaWniosekRecord)rec).Pracownik,
                            ((StrukturaWniosekRecord)rec).TypStruktury,
                            row.ID};
                }

                public Soneta.Business.SubTable<StrukturaWniosek> this[Soneta.Kadry.Pracownik pracownik] {
                    get {
                        return new Soneta.Business.SubTable<StrukturaWniosek>(this, pracownik);
                    }
                }

                /// <summary>
                /// Matches on both leading fields, which gives the employee's rows of one structure
                /// type.
                /// </summary>
                public Soneta.Business.SubTable<StrukturaWniosek> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Enums.TypStruktury typstruktury] {
                    get {
                        return new Soneta.Business.SubTable<StrukturaWniosek>(this, new object[] { pracownik, typstruktury });
                    }
                }
            }
            
            /// <summary>
            /// The key tuple is Pracownik, Kierownik, TypStruktury, then ID, so the three indexers
            /// below match prefixes of that order. The Kierownik setter resyncs it because
            /// Kierownik is its second field.
            /// </summary>
            public class WgPracownikKierownikPoziomKey : Soneta.Business.Key<StrukturaWniosek> {
                internal WgPracownikKierownikPoziomKey(Soneta.Business.Table table) : 
                        base(table) {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((StrukturaWniosekRecord)rec).Pracownik,
                            ((StrukturaWniosekRecord)rec).Kierownik,
                            ((StrukturaWniosekRecord)rec).TypStruktury,
                            row.ID};
                }

                public Soneta.Business.SubTable<StrukturaWniosek> this[Soneta.Kadry.Pracownik pracownik] {
                    get {
                        return new Soneta.Business.SubTable<StrukturaWniosek>(this, pracownik);
                    }
                }

                /// <summary>
                /// Matches rows where both the employee and the manager are equal to the arguments,
                /// across all structure types.
                /// </summary>
                public Soneta.Business.SubTable<StrukturaWniosek> this[Soneta.Kadry.Pracownik pracownik, Soneta.Kadry.Pracownik kierownik] {
                    get {
                        return new Soneta.Business.SubTable<StrukturaWniosek>(this, new object[] { pracownik, kierownik });
                    }
                }

                /// <summary>
                /// Full three-field match. Together with the trailing ID, this can still yield more
                /// than one row when the same triple occurs twice.
                /// </summary>
                public Soneta.Business.SubTable<StrukturaWniosek> this[Soneta.Kadry.Pracownik pracownik, Soneta.Kadry.Pracownik kierownik, dorbenor.timetracking.Enums.TypStruktury typstruktury] {
                    get {
                        return new Soneta.Business.SubTable<StrukturaWniosek>(this, new object[] { pracownik, kierownik, typstruktury });
                    }
                }
            }
            
            /// <summary>
            /// Orders rows by employee, Dzial and structure type, then ID. The Dzial setter resyncs
            /// this key because Dzial is its middle field.
            /// </summary>
            public class WgPracownikDzialKey : Soneta.Business.Key<StrukturaWniosek> {
                internal WgPracownikDzialKey(Soneta.Business.Table table) : 
                        base(table) {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((StrukturaWniosekRecord)rec).Pracownik,
                            ((StrukturaWniosekRecord)rec).Dzial,
                            ((StrukturaWniosekRecord)rec).TypStruktury,
                            row.ID};
                }

                public Soneta.Business.SubTable<StrukturaWniosek> this[Soneta.Kadry.Pracownik pracownik] {
                    get {
                        return new Soneta.Business.SubTable<StrukturaWniosek>(this, pracownik);
                    }
                }

                /// <summary>
                /// Matches employee and department, which returns all structure types for that
                /// pair.
                /// </summary>
                public Soneta.Business.SubTable<StrukturaWniosek> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.Dzial dzial] {
                    get {
                        return new Soneta.Business.SubTable<StrukturaWniosek>(this, new object[] { pracownik, dzial });
                    }
                }

                public Soneta.Business.SubTable<StrukturaWniosek> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.Dzial dzial, dorbenor.timetracking.Enums.TypStruktury typstruktury] {
                    get {
                        return new Soneta.Business.SubTable<StrukturaWniosek>(this, new object[] { pracownik, dzial, typstruktury });
                    }
                }
            }
            
            /// <summary>
            /// Orders rows by Poziom, then structure type, then ID. The Poziom setter resyncs this
            /// key.
            /// </summary>
            public class WgPoziomTypKey : Soneta.Business.Key<StrukturaWniosek> {
                internal WgPoziomTypKey(Soneta.Business.Table table) : 
                        base(table) {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((StrukturaWniosekRecord)rec).Poziom,
                            ((StrukturaWniosekRecord)rec).TypStruktury,
                            row.ID};
                }

                public Soneta.Business.SubTable<StrukturaWniosek> this[PoziomStruktura poziom] {
                    get {
                        return new Soneta.Business.SubTable<StrukturaWniosek>(this, poziom);
                    }
                }

                public Soneta.Business.SubTable<StrukturaWniosek> this[PoziomStruktura poziom, dorbenor.timetracking.Enums.TypStruktury typstruktury] {
                    get {
                        return new Soneta.Business.SubTable<StrukturaWniosek>(this, new object[] { poziom, typstruktury });
                    }
                }
            }
            
            /// <summary>
            /// Indexes rows by structure type alone, then ID, for listing every row of one
            /// TypStruktury.
            /// </summary>
            public class WgTypStrukturyKey : Soneta.Business.Key<StrukturaWniosek> {
                internal WgTypStrukturyKey(Soneta.Business.Table table) : 
                        base(table) {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((StrukturaWniosekRecord)rec).TypStruktury,
                            row.ID};
                }

                public Soneta.Business.SubTable<StrukturaWniosek> this[dorbenor.timetracking.Enums.TypStruktury typstruktury] {
                    get {
                        return new Soneta.Business.SubTable<StrukturaWniosek>(this, typstruktury);
                    }
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Row class with typed access to a StrukturaWniosekRecord. Reads load the record on
        /// demand, and writes go through before-edit hooks, an edit request, key resync, verifier
        /// registration and after-edit hooks, in that order.
        /// </summary>
        [Caption("Struktura")]
        public abstract class StrukturaWniosekRow : Soneta.Business.Row {
            /// <summary>
            /// Holds the current field values. It is null until AssignRecord or GetRecord fills it,
            /// which is why each getter checks it first.
            /// </summary>
            private StrukturaWniosekRecord @record;
            
            /// <summary>
            /// Receives the record the base row supplies and keeps it typed, so the properties can
            /// read fields without casting each time.
            /// </summary>
            protected override void AssignRecord(Soneta.Business.Record rec) {
                this.record = ((StrukturaWniosekRecord)(rec));
            }
            
            #region Constructors
            /// <summary>
            /// Construction path that takes a RowCreator. It sets no fields itself, and the record
            /// arrives later through AssignRecord.
            /// </summary>
            protected StrukturaWniosekRow(Soneta.Business.RowCreator creator) : 
                    base(false) {
            }

            /// <summary>
            /// Construction path for a new row. Pracownik and TypStruktury have no setters, so they
            /// can be given only here, and a null employee throws RequiredException naming the
            /// Pracownik field.
            /// </summary>
            protected StrukturaWniosekRow([Required()] Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Enums.TypStruktury typstruktury) : 
                    base(true) {
                if ((pracownik == null)) {
                    throw new RequiredException(this, "Pracownik");
                }
                // Obtains the record before writing, because the record field is still null at
                // this point and the assignments below need it.
                this.GetRecord();
                this.record.Pracownik = pracownik;
                this.record.TypStruktury = typstruktury;
            }
            #endregion
            
            #region PrimaryRow
            /// <summary>
            /// Always returns null, so this row reports no primary row.
            /// </summary>
            protected override Soneta.Business.Row PrimaryRow {
                get {
                    return null;
                }
            }
            #endregion
            
            #region Fields
            /// <summary>
            /// Read-only after construction. The getter resolves the stored IRow reference to a
            /// Pracownik, loading the record first if it has not been assigned yet.
            /// </summary>
            [Description("Określa pracownika")]
            [Required()]
            [Category("Ogólne")]
            [Caption("Pracownik")]
            public virtual Soneta.Kadry.Pracownik Pracownik {
                get {
                    if ((this.record == null)) {
                        this.GetRecord();
                    }
                    return ((Soneta.Kadry.Pracownik)(this.GetRowReference(ref this.record.Pracownik)));
                }
            }
            
            /// <summary>
            /// Manager reference. Its value can be null, since unlike Pracownik it carries no
            /// Required attribute.
            /// </summary>
            [Description("Określa kierownika")]
            [Category("Ogólne")]
            [Caption("Kierownik")]
            public virtual Soneta.Kadry.Pracownik Kierownik {
                get {
                    if ((this.record == null)) {
                        this.GetRecord();
                    }
                    return ((Soneta.Kadry.Pracownik)(this.GetRowReference(ref this.record.Kierownik)));
                }
                // The before-edit hooks receive the value by ref and may replace it, so the value
                // stored is whatever the last handler leaves. Rows that are still Detached skip
                // the key resync and the verifier. After-edit hooks run in every case.
                set {
                    StrukturaWniosekSchema.KierownikBeforeEdit?.Invoke(((StrukturaWniosek)(this)), ref value);
                    this.GetEdit((this.record == null), false);
                    this.record.Kierownik = value;
                    // Resyncs every key that contains Kierownik: KierownikRelation,
                    // WgKierownikTypKey and WgPracownikKierownikPoziomKey. If Kierownik is added
                    // to another key, that key must be resynced here too, or it stays ordered by
                    // the old value.
                    if ((this.State != Soneta.Business.RowState.Detached)) {
                        this.ResyncSet(keyInfoStrukturaWniosekKierownik);
                        this.ResyncSet(keyInfoStrukturaWniosekWgKierownikTyp);
                        this.ResyncSet(keyInfoStrukturaWniosekWgPracownikKierownikPoziom);
                        // Queues a StrukturaKierownikVerifier for this row in the session each
                        // time the manager is set on an attached row.
                        this.Session.Verifiers.Add(new StrukturaKierownikVerifier(((StrukturaWniosek)(this))));
                    }

                    StrukturaWniosekSchema.KierownikAfterEdit?.Invoke(((StrukturaWniosek)(this)));
                }
            }
            
            [Category("Ogólne")]
            [Caption("Poziom")]
            public PoziomStruktura Poziom {
                get {
                    if ((this.record == null)) {
                        this.GetRecord();
                    }
                    return ((PoziomStruktura)(this.GetRowReference(ref this.record.Poziom)));
                }
                // Same sequence as the Kierownik setter. Only PoziomRelation and WgPoziomTypKey
                // contain Poziom, so only those two are resynced, and the session gets a
                // StrukturaPoziomVerifier.
                set {
                    StrukturaWniosekSchema.PoziomBeforeEdit?.Invoke(((StrukturaWniosek)(this)), ref value);
                    this.GetEdit((this.record == null), false);
                    this.record.Poziom = value;
                    if ((this.State != Soneta.Business.RowState.Detached)) {
                        this.ResyncSet(keyInfoStrukturaWniosekPoziom);
                        this.ResyncSet(keyInfoStrukturaWniosekWgPoziomTyp);
                        this.Session.Verifiers.Add(new StrukturaPoziomVerifier(((StrukturaWniosek)(this))));
                    }

                    StrukturaWniosekSchema.PoziomAfterEdit?.Invoke(((StrukturaWniosek)(this)));
                }
            }
            
            [Category("Ogólne")]
            [Caption("Typ struktury")]
            public dorbenor.timetracking.Enums.TypStruktury TypStruktury {
                get {
                    if ((this.record == null)) {
                        this.GetRecord();
                    }
                    return this.record.TypStruktury;
                }
            }
            
            [Category("Ogólne")]
            [Caption("Dzial")]
            public dorbenor.timetracking.Core.Dzial Dzial {
                get {
                    if ((this.record == null)) {
                        this.GetRecord();
                    }
                    return ((dorbenor.timetracking.Core.Dzial)(this.GetRowReference(ref this.record.Dzial)));
                }
                // Resyncs DzialRelation and WgPracownikDzialKey, the two keys that contain Dzial,
                // then queues a StrukturaDzialVerifier for attached rows.
                set {
                    StrukturaWniosekSchema.DzialBeforeEdit?.Invoke(((StrukturaWniosek)(this)), ref value);
                    this.GetEdit((this.record == null), false);
                    this.record.Dzial = value;
                    if ((this.State != Soneta.Business.RowState.Detached)) {
                        this.ResyncSet(keyInfoStrukturaWniosekDzial);
                        this.ResyncSet(keyInfoStrukturaWniosekWgPracownikDzial);
                        this.Session.Verifiers.Add(new StrukturaDzialVerifier(((StrukturaWniosek)(this))));
                    }

                    StrukturaWniosekSchema.DzialAfterEdit?.Invoke(((StrukturaWniosek)(this)));
                }
            }
            
            [Category("Ogólne")]
            [Caption("Unit Type")]
            public int UnitType {
                get {
                    if ((this.record == null)) {
                        this.GetRecord();
                    }
                    return this.record.UnitType;
                }
                // UnitType belongs to no key, so the setter only runs the hooks, requests an edit
                // and stores the value, with no resync or verifier.
                set {
                    StrukturaWniosekSchema.UnitTypeBeforeEdit?.Invoke(((StrukturaWniosek)(this)), ref value);
                    this.GetEdit((this.record == null), false);
                    this.record.UnitType = value;
                    StrukturaWniosekSchema.UnitTypeAfterEdit?.Invoke(((StrukturaWniosek)(this)));
                }
            }
            
            [Category("Ogólne")]
            [Caption("Direct Superior")]
            public bool DirectSuperior {
                get {
                    if ((this.record == null)) {
                        this.GetRecord();
                    }
                    return this.record.DirectSuperior;
                }
                // DirectSuperior is not indexed either, so there is no key resync or verifier
                // between the before-edit and after-edit hooks.
                set {
                    StrukturaWniosekSchema.DirectSuperiorBeforeEdit?.Invoke(((StrukturaWniosek)(this)), ref value);
                    this.GetEdit((this.record == null), false);
                    this.record.DirectSuperior = value;
                    StrukturaWniosekSchema.DirectSuperiorAfterEdit?.Invoke(((StrukturaWniosek)(this)));
                }
            }
            #endregion
            
            #region Properties
            [Browsable(false)]
            public new StrukturyWniosek Table {
                get {
                    return ((StrukturyWniosek)(base.Table));
                }
            }
            
            /// <summary>
            /// Reaches the module through the typed Table property.
            /// </summary>
            [Browsable(false)]
            public new TimeTrackingCoreModule Module {
                get {
                    return this.Table.Module;
                }
            }
            
            /// <summary>
            /// Points the row at the module's static StrukturyWniosekTableInfo.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo {
                get {
                    return TimeTrackingCoreModule.StrukturyWniosekTableInfo;
                }
            }
            #endregion
            
            /// <summary>
            /// Starts from CalcObjectRight and then lets the OnCalcObjectRight handlers change the
            /// result by ref. When several handlers are combined, each sees the value the previous
            /// one left.
            /// </summary>
            public sealed override Soneta.Business.AccessRights GetObjectRight() {
                Soneta.Business.AccessRights result = this.CalcObjectRight();
                StrukturaWniosekSchema.OnCalcObjectRight?.Invoke(((StrukturaWniosek)(this)), ref result);
                return result;
            }
         
         /// <summary>
         /// Same pattern for parent rights: CalcParentsObjectRight gives the starting value and
         /// OnCalcParentsObjectRight handlers may change it.
         /// </summary>
         protected sealed override Soneta.Business.AccessRights GetParentsObjectRight() {
                Soneta.Business.AccessRights result = this.CalcParentsObjectRight();
                StrukturaWniosekSchema.OnCalcParentsObjectRight?.Invoke(((StrukturaWniosek)(this)), ref result);
                return result;
            }
            
            /// <summary>
            /// Starts from false, so the row is editable unless an OnCalcReadOnly handler sets the
            /// result to true. If one handler sets true and a later one sets false, the row stays
            /// editable.
            /// </summary>
            protected override bool CalcReadOnly() {
                bool result = false;
                StrukturaWniosekSchema.OnCalcReadOnly?.Invoke(((StrukturaWniosek)(this)), ref result);
                return result;
            }
            
            #region EventHandlers
            /// <summary>
            /// Each lifecycle override runs the base handling first and the schema hook second, so
            /// hooks see the row after the base has processed the event.
            /// </summary>
            protected override void OnAdded() {
                base.OnAdded();
                StrukturaWniosekSchema.OnAdded?.Invoke(((StrukturaWniosek)(this)));
            }

            protected override void OnLoaded() {
                base.OnLoaded();
                StrukturaWniosekSchema.OnLoaded?.Invoke(((StrukturaWniosek)(this)));
            }

            protected override void OnEditing() {
                base.OnEditing();
                StrukturaWniosekSchema.OnEditing?.Invoke(((StrukturaWniosek)(this)));
            }

            protected override void OnDeleting() {
                base.OnDeleting();
                StrukturaWniosekSchema.OnDeleting?.Invoke(((StrukturaWniosek)(this)));
            }

            protected override void OnDeleted() {
                base.OnDeleted();
                StrukturaWniosekSchema.OnDeleted?.Invoke(((StrukturaWniosek)(this)));
            }

            protected override void OnRepacked() {
                base.OnRepacked();
                StrukturaWniosekSchema.OnRepacked?.Invoke(((StrukturaWniosek)(this)));
            }
            #endregion
        }
        
        /// <summary>
        /// Plain field container for one row. Reference fields hold IRow values that the row's
        /// getters resolve, and the ParentTable attributes name the tables those references point
        /// into.
        /// </summary>
        public sealed class StrukturaWniosekRecord : Soneta.Business.Record {
            /// <summary>
            /// Employee reference, marked Required. The row constructor rejects null for this
            /// field.
            /// </summary>
            [Required()]
            [ParentTable("Pracownik")]
            public Soneta.Business.IRow Pracownik;
            
            [ParentTable("Pracownik")]
            public Soneta.Business.IRow Kierownik;
            
            [ParentTable("PoziomStruktura")]
            public Soneta.Business.IRow Poziom;
            
            /// <summary>
            /// Stored as the enum but read from the reader as an int in Load.
            /// </summary>
            public dorbenor.timetracking.Enums.TypStruktury TypStruktury;
            
            [ParentTable("Dzial")]
            public Soneta.Business.IRow Dzial;
            
            public int UnitType;
            
            public bool DirectSuperior;
            
            #region methods
            /// <summary>
            /// MemberwiseClone copies the fields shallowly, so the clone shares the same IRow
            /// reference objects as the original.
            /// </summary>
            public override Soneta.Business.Record Clone() {
                return ((StrukturaWniosekRecord)(this.MemberwiseClone()));
            }

            /// <summary>
            /// Reads the fields in a fixed order that must match PrepareNames. Both employee
            /// references are read from the "Pracownicy" table, while Poziom and Dzial are read
            /// through their TableInfo objects. Reordering or inserting a read shifts every later
            /// field.
            /// </summary>
            public override void Load(Soneta.Business.RecordReader creator) {
                this.Pracownik = creator.Read_Row("Pracownicy");
                this.Kierownik = creator.Read_Row("Pracownicy");
                this.Poziom = creator.Read_Row(PoziomStrukturyTableInfo);
                this.TypStruktury = ((dorbenor.timetracking.Enums.TypStruktury)(creator.Read_int()));
                this.Dzial = creator.Read_Row(DzialyTableInfo);
                this.UnitType = creator.Read_int();
                this.DirectSuperior = creator.Read_boolean();
            }
            #endregion
        }
        
        public static partial class StrukturaWniosekSchema {
            #region Delegates
            /// <summary>
            /// Static hook fields shared by every StrukturaWniosek row in the process. They stay
            /// null until a handler is added, which is why the row invokes them with ?. so an unset
            /// hook is skipped.
            /// </summary>
            internal static RowDelegate<StrukturaWniosekRow, Soneta.Kadry.Pracownik> KierownikBeforeEdit;
            internal static RowDelegate<StrukturaWniosekRow> KierownikAfterEdit;
            internal static RowDelegate<StrukturaWniosekRow, PoziomStruktura> PoziomBeforeEdit;
            internal static RowDelegate<StrukturaWniosekRow> PoziomAfterEdit;
            internal static RowDelegate<StrukturaWniosekRow, dorbenor.timetracking.Core.Dzial> DzialBeforeEdit;
            internal static RowDelegate<StrukturaWniosekRow> DzialAfterEdit;
            internal static RowDelegate<StrukturaWniosekRow, int> UnitTypeBeforeEdit;
            internal static RowDelegate<StrukturaWniosekRow> UnitTypeAfterEdit;
            internal static RowDelegate<StrukturaWniosekRow, bool> DirectSuperiorBeforeEdit;
            internal static RowDelegate<StrukturaWniosekRow> DirectSuperiorAfterEdit;
            internal static RowDelegate<StrukturaWniosekRow> OnLoaded;
            internal static RowDelegate<StrukturaWniosekRow> OnAdded;
            internal static RowDelegate<StrukturaWniosekRow> OnEditing;
            internal static RowDelegate<StrukturaWniosekRow> OnDeleting;
            internal static RowDelegate<StrukturaWniosekRow> OnDeleted;
            internal static RowDelegate<StrukturaWniosekRow> OnRepacked;
            internal static RowAccessRightsDelegate<StrukturaWniosekRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<StrukturaWniosekRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<StrukturaWniosekRow> OnCalcReadOnly;
            #endregion

            #region Events
            /// <summary>
            /// Each Add method appends the handler with Delegate.Combine. Starting from null, the
            /// result is just the added handler. Adding the same handler twice makes it run twice.
            /// </summary>
            public static void AddKierownikBeforeEdit(RowDelegate<StrukturaWniosekRow, Soneta.Kadry.Pracownik> value) {
                KierownikBeforeEdit = (RowDelegate<StrukturaWniosekRow, Soneta.Kadry.Pracownik>)System.Delegate.Combine(KierownikBeforeEdit, value);
            }

            public static void AddKierownikAfterEdit(RowDelegate<StrukturaWniosekRow> value) {
                KierownikAfterEdit = (RowDelegate<StrukturaWniosekRow>)System.Delegate.Combine(KierownikAfterEdit, value);
            }

            public static void AddPoziomBeforeEdit(RowDelegate<StrukturaWniosekRow, PoziomStruktura> value) {
                PoziomBeforeEdit = (RowDelegate<StrukturaWniosekRow, PoziomStruktura>)System.Delegate.Combine(PoziomBeforeEdit, value);
            }

            public static void AddPoziomAfterEdit(RowDelegate<StrukturaWniosekRow> value) {
                PoziomAfterEdit = (RowDelegate<StrukturaWniosekRow>)System.Delegate.Combine(PoziomAfterEdit, value);
            }

            public static void AddDzialBeforeEdit(RowDelegate<StrukturaWniosekRow, dorbenor.timetracking.Core.Dzial> value) {
                DzialBeforeEdit = (RowDelegate<StrukturaWniosekRow, dorbenor.timetracking.Core.Dzial>)System.Delegate.Combine(DzialBeforeEdit, value);
            }

            public static void AddDzialAfterEdit(RowDelegate<StrukturaWniosekRow> value) {
                DzialAfterEdit = (RowDelegate<StrukturaWniosekRow>)System.Delegate.Combine(DzialAfterEdit, value);
            }

            public static void AddUnitTypeBeforeEdit(RowDelegate<StrukturaWniosekRow, int> value) {
                UnitTypeBeforeEdit = (RowDelegate<StrukturaWniosekRow, int>)System.Delegate.Combine(UnitTypeBeforeEdit, value);
            }

            public static void AddUnitTypeAfterEdit(RowDelegate<StrukturaWniosekRow> value) {
                UnitTypeAfterEdit = (RowDelegate<StrukturaWniosekRow>)System.Delegate.Combine(UnitTypeAfterEdit, value);
            }

            public static void AddDirectSuperiorBeforeEdit(RowDelegate<StrukturaWniosekRow, bool> value) {
                DirectSuperiorBeforeEdit = (RowDelegate<StrukturaWniosekRow, bool>)System.Delegate.Combine(DirectSuperiorBeforeEdit, value);
            }

            public static void AddDirectSuperiorAfterEdit(RowDelegate<StrukturaWniosekRow> value) {
                DirectSuperiorAfterEdit = (RowDelegate<StrukturaWniosekRow>)System.Delegate.Combine(DirectSuperiorAfterEdit, value);
            }

            /// <summary>
            /// Registers handlers for OnLoaded, which the row invokes after base.OnLoaded.
            /// </summary>
            public static void AddOnLoaded(RowDelegate<StrukturaWniosekRow> value) {
                OnLoaded = (RowDelegate<StrukturaWniosekRow>)System.Delegate.Combine(OnLoaded, value);
            }

            public static void AddOnAdded(RowDelegate<StrukturaWniosekRow> value) {
                OnAdded = (RowDelegate<StrukturaWniosekRow>)System.Delegate.Combine(OnAdded, value);
            }

            public static void AddOnEditing(RowDelegate<StrukturaWniosekRow> value) {
                OnEditing = (RowDelegate<StrukturaWniosekRow>)System.Delegate.Combine(OnEditing, value);
            }

            /// <summary>
            /// Registers handlers for OnDeleting, which run after base.OnDeleting and before
            /// deletion completes.
            /// </summary>
            public static void AddOnDeleting(RowDelegate<StrukturaWniosekRow> value) {
                OnDeleting = (RowDelegate<StrukturaWniosekRow>)System.Delegate.Combine(OnDeleting, value);
            }
            #endregion
        }
        #endregion
    }
}
