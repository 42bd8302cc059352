using System;
using System.Text;
using System.Linq;
using System.ComponentModel;
using System.Security.Cryptography;
using Soneta.Types;
using Soneta.Business;
using Soneta.Business.Db;

using Soneta.Kadry;
using Soneta.Core;
using dorbenor.timetracking.Core;
namespace dorbenor.timetracking.Core {
  using Soneta.Types;

  /// <summary>
  /// Moduł TimeTrackingCore
  /// </summary>
  public partial class TimeTrackingCoreModule : Module {
    /// <summary>
    /// Działy
    /// </summary>
    public abstract partial class DzialRow : Row {
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialRow"]/Method[@name="OnDeleting"]/*' />
      protected override void OnDeleting() {
        base.OnDeleting();
        TimeTrackingCoreModule.DzialSchema.OnDeleting?.Invoke(this);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialRow"]/Method[@name="OnDeleted"]/*' />
      protected override void OnDeleted() {
        base.OnDeleted();
        TimeTrackingCoreModule.DzialSchema.OnDeleted?.Invoke(this);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialRow"]/Method[@name="OnRepacked"]/*' />
      protected override void OnRepacked() {
        base.OnRepacked();
        TimeTrackingCoreModule.DzialSchema.OnRepacked?.Invoke(this);
      }
    }

    /// <summary>
    /// Działy
    /// </summary>
    public sealed class DzialRecord : Record {
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialRecord"]/Method[@name="Clone"]/*' />
      public override Record Clone() {
        return (DzialRecord)MemberwiseClone();
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialRecord"]/Method[@name="Load"]/*' />
      public override void Load(RecordReader creator) {
        Nazwa = creator.Read_string();
        PodzialZaklady = creator.Read_boolean();
      }

      [MaxLength(40)]
      public string Nazwa = @"";
      public bool PodzialZaklady;
    }

    public static class DzialSchema {
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialSchema"]/Method[@name="AddNazwaBeforeEdit"]/*' />
      public static void AddNazwaBeforeEdit(RowDelegate<DzialRow, string> value) {
        NazwaBeforeEdit = (RowDelegate<DzialRow, string>)Delegate.Combine(NazwaBeforeEdit, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialSchema"]/Method[@name="AddNazwaAfterEdit"]/*' />
      public static void AddNazwaAfterEdit(RowDelegate<DzialRow> value) {
        NazwaAfterEdit = (RowDelegate<DzialRow>)Delegate.Combine(NazwaAfterEdit, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialSchema"]/Method[@name="AddPodzialZakladyBeforeEdit"]/*' />
      public static void AddPodzialZakladyBeforeEdit(RowDelegate<DzialRow, bool> value) {
        PodzialZakladyBeforeEdit = (RowDelegate<DzialRow, bool>)Delegate.Combine(PodzialZakladyBeforeEdit, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialSchema"]/Method[@name="AddPodzialZakladyAfterEdit"]/*' />
      public static void AddPodzialZakladyAfterEdit(RowDelegate<DzialRow> value) {
        PodzialZakladyAfterEdit = (RowDelegate<DzialRow>)Delegate.Combine(PodzialZakladyAfterEdit, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialSchema"]/Method[@name="AddOnLoaded"]/*' />
      public static void AddOnLoaded(RowDelegate<DzialRow> value) {
        OnLoaded = (RowDelegate<DzialRow>)Delegate.Combine(OnLoaded, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialSchema"]/Method[@name="AddOnAdded"]/*' />
      public static void AddOnAdded(RowDelegate<DzialRow> value) {
        OnAdded = (RowDelegate<DzialRow>)Delegate.Combine(OnAdded, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialSchema"]/Method[@name="AddOnEditing"]/*' />
      public static void AddOnEditing(RowDelegate<DzialRow> value) {
        OnEditing = (RowDelegate<DzialRow>)Delegate.Combine(OnEditing, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialSchema"]/Method[@name="AddOnDeleting"]/*' />
      public static void AddOnDeleting(RowDelegate<DzialRow> value) {
        OnDeleting = (RowDelegate<DzialRow>)Delegate.Combine(OnDeleting, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialSchema"]/Method[@name="AddOnDeleted"]/*' />
      public static void AddOnDeleted(RowDelegate<DzialRow> value) {
        OnDeleted = (RowDelegate<DzialRow>)Delegate.Combine(OnDeleted, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialSchema"]/Method[@name="AddOnRepacked"]/*' />
      public static void AddOnRepacked(RowDelegate<DzialRow> value) {
        OnRepacked = (RowDelegate<DzialRow>)Delegate.Combine(OnRepacked, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialSchema"]/Method[@name="AddOnCalcObjectRight"]/*' />
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<DzialRow> value) {
        OnCalcObjectRight = (RowAccessRightsDelegate<DzialRow>)Delegate.Combine(OnCalcObjectRight, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialSchema"]/Method[@name="AddOnCalcParentsObjectRight"]/*' />
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<DzialRow> value) {
        OnCalcParentsObjectRight = (RowAccessRightsDelegate<DzialRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialSchema"]/Method[@name="AddOnCalcReadOnly"]/*' />
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<DzialRow> value) {
        OnCalcReadOnly = (RowReadOnlyDelegate<DzialRow>)Delegate.Combine(OnCalcReadOnly, value);
      }
      internal static RowDelegate<DzialRow, string> NazwaBeforeEdit;
      internal static RowDelegate<DzialRow> NazwaAfterEdit;
      internal static RowDelegate<DzialRow, bool> PodzialZakladyBeforeEdit;
      internal static RowDelegate<DzialRow> PodzialZakladyAfterEdit;
      internal static RowDelegate<DzialRow> OnLoaded;
      internal static RowDelegate<DzialRow> OnAdded;
      internal static RowDelegate<DzialRow> OnEditing;
      internal static RowDelegate<DzialRow> OnDeleting;
      internal static RowDelegate<DzialRow> OnDeleted;
      internal static RowDelegate<DzialRow> OnRepacked;
      internal static RowAccessRightsDelegate<DzialRow> OnCalcObjectRight;
      internal static RowAccessRightsDelegate<DzialRow> OnCalcParentsObjectRight;
      internal static RowReadOnlyDelegate<DzialRow> OnCalcReadOnly;
    }

    /// <summary>
    /// Pracownicy w dziale
    /// </summary>
    public abstract class DzialPracownikTable : Table {
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Constructor[@name=".ctor"]/*' />
      protected DzialPracownikTable() {}

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Class[@name="DzialRelation"]/*' />
      public class DzialRelation
        : Key<DzialPracownik> {
        internal DzialRelation(Table table)
          : base(table) { }

        /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Class[@name="DzialRelation"]/Method[@name="GetData"]/*' />
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] { ((DzialPracownikRecord)rec).Dzial, row.ID };
        }

        /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Class[@name="DzialRelation"]/Indexer[@name="DzialPracownik.DzialRelation"]/*' />
        public SubTable<DzialPracownik> this[Dzial dzial] {
          get {
            return new SubTable<DzialPracownik>(this, dzial);
          }
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Class[@name="PracownikRelation"]/*' />
      public class PracownikRelation
        : Key<DzialPracownik> {
        internal PracownikRelation(Table table)
          : base(table) { }

        /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Class[@name="PracownikRelation"]/Method[@name="GetData"]/*' />
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] { ((DzialPracownikRecord)rec).Pracownik, row.ID };
        }

        /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Class[@name="PracownikRelation"]/Indexer[@name="DzialPracownik.PracownikRelation"]/*' />
        public SubTable<DzialPracownik> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new SubTable<DzialPracownik>(this, pracownik);
          }
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Class[@name="WgDzialPracownikKey"]/*' />
      public class WgDzialPracownikKey
        : Key<DzialPracownik> {
        internal WgDzialPracownikKey(Table table)
          : base(table) { }

        /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Class[@name="WgDzialPracownikKey"]/Method[@name="GetData"]/*' />
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] { ((DzialPracownikRecord)rec).Dzial, ((DzialPracownikRecord)rec).Pracownik };
        }

        /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Class[@name="WgDzialPracownikKey"]/Indexer[@name="DzialPracownik.WgDzialPracownikKey"]/*' />
        public SubTable<DzialPracownik> this[Dzial dzial] {
          get {
            return new SubTable<DzialPracownik>(this, dzial);
          }
        }

        /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Class[@name="WgDzialPracownikKey"]/Indexer[@name="DzialPracownik.WgDzialPracownikKey"]/*' />
        public DzialPracownik this[Dzial dzial, Soneta.Kadry.Pracownik pracownik] {
          get {
            return Find(dzial, pracownik);
          }
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Property[@name="DzialPracownik.WgDzial"]/*' />
      public DzialRelation WgDzial {
        get {
          return (DzialRelation)Session.Keys[keyInfoDzialPracownikDzial];
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Property[@name="DzialPracownik.WgPracownik"]/*' />
      public PracownikRelation WgPracownik {
        get {
          return (PracownikRelation)Session.Keys[keyInfoDzialPracownikPracownik];
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Property[@name="DzialPracownik.WgDzialPracownik"]/*' />
      public WgDzialPracownikKey WgDzialPracownik {
        get {
          return (WgDzialPracownikKey)Session.Keys[keyInfoDzialPracownikWgDzialPracownik];
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Property[@name="Module"]/*' />
      public new TimeTrackingCoreModule Module {
        get {
          return (TimeTrackingCoreModule)base.Module;
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Method[@name="AsQuery"]/*' />
      public new System.Linq.IQueryable<DzialPracownik> AsQuery() {
        return base.AsQuery<DzialPracownik>();
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Indexer[@name="Item1"]/*' />
      public new DzialPracownik this[int id] {
        get {
          return (DzialPracownik)base[id];
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Indexer[@name="Item6"]/*' />
      public new DzialPracownik[] this[int[] ids] {
        get {
          return (DzialPracownik[])base[ids];
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Method[@name="CreateRow"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) {
        return new DzialPracownik();
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikTable"]/Method[@name="PrepareNames"]/*' />
      [Soneta.Langs.TranslateIgnore]
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider) {
        names.Append(divider);
        names.Append(@"Dzial");
        names.Append(divider);
        names.Append(@"Pracownik");
      }
    }

    /// <summary>
    /// Pracownicy w dziale
    /// </summary>
    [Caption("Pracownicy w dziale")]
    public abstract class DzialPracownikRow : Row {
      private DzialPracownikRecord record;

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRow"]/Method[@name="AssignRecord"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      protected override void AssignRecord(Soneta.Business.Record rec) {
        record = (DzialPracownikRecord)rec;
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRow"]/Constructor[@name=".ctor"]/*' />
      protected DzialPracownikRow()
        : base(true) { }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRow"]/Property[@name="PracownikPrimaryRow"]/*' />
      protected override Soneta.Business.Row PrimaryRow {
        get {
          return null;
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRow"]/Property[@name="Dzial"]/*' />
      [Category("Ogólne")]
      [Caption("Dzial")]
      [Required]
      public Dzial Dzial {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
        get {
          if (record == null)
            GetRecord();
          return (Dzial)GetRowReference(ref record.Dzial);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
        set {
          TimeTrackingCoreModule.DzialPracownikSchema.DzialBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          if (value == null) throw new RequiredException(this, "Dzial");
          record.Dzial = value;
          if (State != RowState.Detached) {
            ResyncSet(keyInfoDzialPracownikDzial);
            ResyncSet(keyInfoDzialPracownikWgDzialPracownik);
          }
          TimeTrackingCoreModule.DzialPracownikSchema.DzialAfterEdit?.Invoke(this);
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRow"]/Property[@name="Pracownik"]/*' />
      [Category("Ogólne")]
      [Caption("Pracownik działu")]
      public Soneta.Kadry.Pracownik Pracownik {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
        get {
          if (record == null)
            GetRecord();
          return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Pracownik);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
        set {
          TimeTrackingCoreModule.DzialPracownikSchema.PracownikBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.Pracownik = value;
          if (State != RowState.Detached) {
            ResyncSet(keyInfoDzialPracownikPracownik);
            ResyncSet(keyInfoDzialPracownikWgDzialPracownik);
          }
          TimeTrackingCoreModule.DzialPracownikSchema.PracownikAfterEdit?.Invoke(this);
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRow"]/Property[@name="Table"]/*' />
      [Browsable(false)]
      public new DzialPracownicy Table {
        get {
          return (DzialPracownicy)base.Table;
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRow"]/Property[@name="Module"]/*' />
      [Browsable(false)]
      public new TimeTrackingCoreModule Module {
        get {
          return Table.Module;
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRow"]/Property[@name="PracownikTableInfo"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      protected override Soneta.Business.App.TableInfo TableInfo {
        get {
          return TimeTrackingCoreModule.DzialPracownicyTableInfo;
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRow"]/Method[@name="GetObjectRight"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      public sealed override AccessRights GetObjectRight() {
        var result = CalcObjectRight();
        TimeTrackingCoreModule.DzialPracownikSchema.OnCalcObjectRight?.Invoke(this, ref result);
        return result;
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRow"]/Method[@name="GetParentsObjectRight"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      protected sealed override AccessRights GetParentsObjectRight() {
        var result = CalcParentsObjectRight();
        TimeTrackingCoreModule.DzialPracownikSchema.OnCalcParentsObjectRight?.Invoke(this, ref result);
        return result;
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRow"]/Method[@name="CalcReadOnly"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      protected override bool CalcReadOnly() {
        var result = false;
        TimeTrackingCoreModule.DzialPracownikSchema.OnCalcReadOnly?.Invoke(this, ref result);
        return result;
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRow"]/Method[@name="OnAdded"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      protected override void OnAdded() {
        base.OnAdded();
        Session.Verifiers.Add(new DzialRequiredVerifier(this));
        TimeTrackingCoreModule.DzialPracownikSchema.OnAdded?.Invoke(this);
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRow"]/Method[@name="OnLoaded"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      protected override void OnLoaded() {
        base.OnLoaded();
        TimeTrackingCoreModule.DzialPracownikSchema.OnLoaded?.Invoke(this);
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRow"]/Method[@name="OnEditing"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      protected override void OnEditing() {
        base.OnEditing();
        TimeTrackingCoreModule.DzialPracownikSchema.OnEditing?.Invoke(this);
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRow"]/Method[@name="OnDeleting"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      protected override void OnDeleting() {
        base.OnDeleting();
        TimeTrackingCoreModule.DzialPracownikSchema.OnDeleting?.Invoke(this);
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRow"]/Method[@name="OnDeleted"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      protected override void OnDeleted() {
        base.OnDeleted();
        TimeTrackingCoreModule.DzialPracownikSchema.OnDeleted?.Invoke(this);
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRow"]/Method[@name="OnRepacked"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      protected override void OnRepacked() {
        base.OnRepacked();
        TimeTrackingCoreModule.DzialPracownikSchema.OnRepacked?.Invoke(this);
      }

      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      private class DzialRequiredVerifier : RequiredVerifier {
        internal DzialRequiredVerifier(IRow row)
          : base(row, "Dzial") {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
        protected override bool IsValid() {
          return ((DzialPracownikRow)Row).Dzial != null;
        }
      }
    }

    /// <summary>
    /// Pracownicy w dziale
    /// </summary>
    public sealed class DzialPracownikRecord : Record {
      [Required]
      [ParentTable("Dzial")]
      public IRow Dzial;
      [ParentTable("Pracownik")]
      public IRow Pracownik;

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRecord"]/Method[@name="Clone"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      public override Record Clone() {
        return (DzialPracownikRecord)MemberwiseClone();
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikRecord"]/Method[@name="Load"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      public override void Load(RecordReader creator) {
        Dzial = creator.Read_Row(TimeTrackingCoreModule.DzialyTableInfo);
        Pracownik = creator.Read_Row(@"Pracownicy");
      }
    }

    public static class DzialPracownikSchema {
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikSchema"]/Method[@name="AddDzialBeforeEdit"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      public static void AddDzialBeforeEdit(RowDelegate<DzialPracownikRow, Dzial> value) {
        DzialBeforeEdit = (RowDelegate<DzialPracownikRow, Dzial>)Delegate.Combine(DzialBeforeEdit, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikSchema"]/Method[@name="AddDzialAfterEdit"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      public static void AddDzialAfterEdit(RowDelegate<DzialPracownikRow> value) {
        DzialAfterEdit = (RowDelegate<DzialPracownikRow>)Delegate.Combine(DzialAfterEdit, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikSchema"]/Method[@name="AddPracownikBeforeEdit"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      public static void AddPracownikBeforeEdit(RowDelegate<DzialPracownikRow, Soneta.Kadry.Pracownik> value) {
        PracownikBeforeEdit = (RowDelegate<DzialPracownikRow, Soneta.Kadry.Pracownik>)Delegate.Combine(PracownikBeforeEdit, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikSchema"]/Method[@name="AddPracownikAfterEdit"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      public static void AddPracownikAfterEdit(RowDelegate<DzialPracownikRow> value) {
        PracownikAfterEdit = (RowDelegate<DzialPracownikRow>)Delegate.Combine(PracownikAfterEdit, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikSchema"]/Method[@name="AddOnLoaded"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      public static void AddOnLoaded(RowDelegate<DzialPracownikRow> value) {
        OnLoaded = (RowDelegate<DzialPracownikRow>)Delegate.Combine(OnLoaded, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikSchema"]/Method[@name="AddOnAdded"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      public static void AddOnAdded(RowDelegate<DzialPracownikRow> value) {
        OnAdded = (RowDelegate<DzialPracownikRow>)Delegate.Combine(OnAdded, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikSchema"]/Method[@name="AddOnEditing"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      public static void AddOnEditing(RowDelegate<DzialPracownikRow> value) {
        OnEditing = (RowDelegate<DzialPracownikRow>)Delegate.Combine(OnEditing, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikSchema"]/Method[@name="AddOnDeleting"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      public static void AddOnDeleting(RowDelegate<DzialPracownikRow> value) {
        OnDeleting = (RowDelegate<DzialPracownikRow>)Delegate.Combine(OnDeleting, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikSchema"]/Method[@name="AddOnDeleted"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      public static void AddOnDeleted(RowDelegate<DzialPracownikRow> value) {
        OnDeleted = (RowDelegate<DzialPracownikRow>)Delegate.Combine(OnDeleted, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikSchema"]/Method[@name="AddOnRepacked"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      public static void AddOnRepacked(RowDelegate<DzialPracownikRow> value) {
        OnRepacked = (RowDelegate<DzialPracownikRow>)Delegate.Combine(OnRepacked, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikSchema"]/Method[@name="AddOnCalcObjectRight"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<DzialPracownikRow> value) {
        OnCalcObjectRight = (RowAccessRightsDelegate<DzialPracownikRow>)Delegate.Combine(OnCalcObjectRight, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikSchema"]/Method[@name="AddOnCalcParentsObjectRight"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<DzialPracownikRow> value) {
        OnCalcParentsObjectRight = (RowAccessRightsDelegate<DzialPracownikRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
      }
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikSchema"]/Method[@name="AddOnCalcReadOnly"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<DzialPracownikRow> value) {
        OnCalcReadOnly = (RowReadOnlyDelegate<DzialPracownikRow>)Delegate.Combine(OnCalcReadOnly, value);
      }
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      internal static RowDelegate<DzialPracownikRow, Dzial> DzialBeforeEdit;
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      internal static RowDelegate<DzialPracownikRow> DzialAfterEdit;
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      internal static RowDelegate<DzialPracownikRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit;
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      internal static RowDelegate<DzialPracownikRow> PracownikAfterEdit;
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      internal static RowDelegate<DzialPracownikRow> OnLoaded;
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      internal static RowDelegate<DzialPracownikRow> OnAdded;
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      internal static RowDelegate<DzialPracownikRow> OnEditing;
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      internal static RowDelegate<DzialPracownikRow> OnDeleting;
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      internal static RowDelegate<DzialPracownikRow> OnDeleted;
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      internal static RowDelegate<DzialPracownikRow> OnRepacked;
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      internal static RowAccessRightsDelegate<DzialPracownikRow> OnCalcObjectRight;
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      internal static RowAccessRightsDelegate<DzialPracownikRow> OnCalcParentsObjectRight;
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      internal static RowReadOnlyDelegate<DzialPracownikRow> OnCalcReadOnly;
    }

    /// <summary>
    /// Pracownicy 
    /// </summary>
    public abstract class DzialPracownikZakladTable : Table {
      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladTable"]/Constructor[@name=".ctor"]/*' />
      protected DzialPracownikZakladTable() {}

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladTable"]/Class[@name="DzialPracownikRelation"]/*' />
      public class DzialPracownikRelation
        : Key<DzialPracownikZaklad> {
        internal DzialPracownikRelation(Table table)
          : base(table) { }

        /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladTable"]/Class[@name="DzialPracownikRelation"]/Method[@name="GetData"]/*' />
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] { ((DzialPracownikZakladRecord)rec).DzialPracownik, row.ID };
        }

        /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladTable"]/Class[@name="DzialPracownikRelation"]/Indexer[@name="DzialPracownikZaklad.DzialPracownikRelation"]/*' />
        public SubTable<DzialPracownikZaklad> this[DzialPracownik dzialpracownik] {
          get {
            return new SubTable<DzialPracownikZaklad>(this, dzialpracownik);
          }
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladTable"]/Class[@name="WgZakladKey"]/*' />
      public class WgZakladKey
        : Key<DzialPracownikZaklad> {
        internal WgZakladKey(Table table)
          : base(table) { }

        /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladTable"]/Class[@name="WgZakladKey"]/Method[@name="GetData"]/*' />
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] { ((DzialPracownikZakladRecord)rec).Zaklad.TrimEnd(), row.ID };
        }

        /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladTable"]/Class[@name="WgZakladKey"]/Indexer[@name="DzialPracownikZaklad.WgZakladKey"]/*' />
        public SubTable<DzialPracownikZaklad> this[string zaklad] {
          get {
            return new SubTable<DzialPracownikZaklad>(this, zaklad);
          }
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladTable"]/Property[@name="DzialPracownikZaklad.WgDzialPracownik"]/*' />
      public DzialPracownikRelation WgDzialPracownik {
        get {
          return (DzialPracownikRelation)Session.Keys[keyInfoDzialPracownikZakladDzialPracownik];
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladTable"]/Property[@name="DzialPracownikZaklad.WgZaklad"]/*' />
      public WgZakladKey WgZaklad {
        get {
          return (WgZakladKey)Session.Keys[keyInfoDzialPracownikZakladWgZaklad];
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladTable"]/Property[@name="Module"]/*' />
      public new TimeTrackingCoreModule Module {
        get {
          return (TimeTrackingCoreModule)base.Module;
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladTable"]/Method[@name="AsQuery"]/*' />
      public new System.Linq.IQueryable<DzialPracownikZaklad> AsQuery() {
        return base.AsQuery<DzialPracownikZaklad>();
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladTable"]/Indexer[@name="Item1"]/*' />
      public new DzialPracownikZaklad this[int id] {
        get {
          return (DzialPracownikZaklad)base[id];
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladTable"]/Indexer[@name="Item6"]/*' />
      public new DzialPracownikZaklad[] this[int[] ids] {
        get {
          return (DzialPracownikZaklad[])base[ids];
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladTable"]/Method[@name="CreateRow"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) {
        return new DzialPracownikZaklad();
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladTable"]/Method[@name="PrepareNames"]/*' />
      [Soneta.Langs.TranslateIgnore]
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider) {
        names.Append(divider);
        names.Append(@"DzialPracownik");
        names.Append(divider);
        names.Append(@"Zaklad");
      }
    }

    /// <summary>
    /// Pracownick obsługujący zakład
    /// </summary>
    [Caption("Pracownick obsługujący zakład")]
    public abstract partial class DzialPracownikZakladRow : Row {
      private DzialPracownikZakladRecord record;

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladRow"]/Method[@name="AssignRecord"]/*' />
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      protected override void AssignRecord(Soneta.Business.Record rec) {
        record = (DzialPracownikZakladRecord)rec;
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladRow"]/Constructor[@name=".ctor"]/*' />
      protected DzialPracownikZakladRow()
        : base(true) { }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladRow"]/Property[@name="PracownikZakladPrimaryRow"]/*' />
      protected override Soneta.Business.Row PrimaryRow {
        get {
          return null;
        }
      }

      /// <include file='TimeTrackingCoreModule.xml' path='//Class[@name="TimeTrackingCoreModule.DzialPracownikZakladRow"]/Property[@name="DzialPracownik"]/*' />
      [Category("Ogólne")]
      [Caption("Pracownik")]
      [Required]
      public DzialPracownik DzialPracownik {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
        get {
          if (record == null)
            GetRecord();
          return (DzialPracownik)GetRowReference(ref record.DzialPracownik);
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
        set {
          TimeTrackingCoreModule.DzialPracownikZakladSchema.DzialPracownikBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          if (value == null) throw new RequiredException(this, "DzialPracownik");
          record.DzialPracownik = value;
          if (State != RowState.Detached) {
            ResyncSet(keyInfoDzialPracownikZakladDzialPracownik);
          }
          TimeTrackingCoreModule.DzialPracownikZakladSchema.DzialPracownikAfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// Długość pola Zaklad
      /// </summary>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
      public const int ZakladLength = 50;
    }
  }
}
