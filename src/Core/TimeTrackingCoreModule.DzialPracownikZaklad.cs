/*
 * Stores one Zaklad text value per row, tied to a DzialPracownik parent, and lets other code hook
 * into each edit, lifecycle event and rights calculation of that row. DzialPracownikZakladRow
 * reads its DzialPracownikZakladRecord lazily. When Zaklad is set, the row validates the value,
 * opens an edit, writes the field and refreshes the key ordered by it. DzialPracownikZakladSchema
 * holds static multicast delegates that the row invokes at each step, so handlers added through
 * its Add methods apply to every row of this type. Required fields are checked at once in the
 * setter and again by verifiers that the row registers with its session when it is added.
 */
namespace dorbenor.timetracking.Core
{
  using Soneta.Business;
  using Soneta.Business.App;
  using Soneta.Langs;
  using Soneta.Types;
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  
  public partial class TimeTrackingCoreModule : Module
  {
    
    /// <summary>
    /// <b>DzialPracownikZaklad</b>
    /// </summary>
    public abstract partial class DzialPracownikZakladRow : Row
    {
      /// <summary>
      /// Salon
      /// <para>Maksymalna długość: 50</para>
      /// </summary>
      [Category("Ogólne")]
      [Caption("Salon")]
      [Dictionary("F.Zakład")]
      [MaxLength(50)]
      [Required]
      public string Zaklad
      {
        // The record is fetched on first access only; later reads use the record already held.
        get
        {
          if(record == null)
            this.GetRecord();
          return this.record.Zaklad;
        }
        set
        {
          // Handlers receive the value by reference, so any of them can replace it; every check
          // below applies to the value they leave, not to the caller's.
          DzialPracownikZakladSchema.ZakladBeforeEdit?.Invoke((DzialPracownikZaklad)this, ref value);
          // Trailing whitespace is dropped before validation, so "ab  " is stored as "ab" and
          // counted as two characters.
          if(value != null)
            value = value.TrimEnd();
          // A value of only spaces becomes empty after trimming, so "   " throws here just like
          // null or "".
          if(string.IsNullOrEmpty(value))
            throw new RequiredException(this, "Zaklad");
          if(value.Length > TimeTrackingCoreModule.DzialPracownikZakladRow.ZakladLength)
            throw new ValueToLongException(this, "Zaklad", TimeTrackingCoreModule.DzialPracownikZakladRow.ZakladLength);
          // Every check above runs before GetEdit, so a rejected value throws without putting the
          // row into edit; the write follows only after edit access is obtained.
          this.GetEdit(record == null, false);
          this.record.Zaklad = value;
          // The key on Zaklad is ordered by this value, so it is refreshed after the write for any
          // row already in its table.
          if(State != RowState.Detached)
            this.ResyncSet(keyInfoDzialPracownikZakladWgZaklad);
          // Called last, after the record and, for attached rows, the key have been updated.
          DzialPracownikZakladSchema.ZakladAfterEdit?.Invoke((DzialPracownikZaklad)this);
        }
      }

      /// <summary>
      /// Narrows the base table to PracownikZaklady; Module below is then taken from that table.
      /// </summary>
      [Browsable(false)]
      public new PracownikZaklady Table
      => (PracownikZaklady) base.Table;

      [Browsable(false)]
      public new TimeTrackingCoreModule Module
      => this.Table.Module;

      protected override TableInfo TableInfo
      => TimeTrackingCoreModule.PracownikZakladyTableInfo;

      /// <summary>
      /// Starts from the rights computed by CalcObjectRight, then passes them by reference through
      /// every registered handler, each seeing the value left by the one before; sealed, so
      /// subclasses can change rights only through the schema hooks.
      /// </summary>
      public override sealed AccessRights GetObjectRight()
      {
        AccessRights o = this.CalcObjectRight();
        DzialPracownikZakladSchema.OnCalcObjectRight?.Invoke((DzialPracownikZaklad)this, ref o);
        return o;
      }

      /// <summary>
      /// Same pattern as GetObjectRight, applied to the rights derived from parent rows.
      /// </summary>
      protected override sealed AccessRights GetParentsObjectRight()
      {
        AccessRights o = this.CalcParentsObjectRight();
        DzialPracownikZakladSchema.OnCalcParentsObjectRight?.Invoke((DzialPracownikZaklad)this, ref o);
        return o;
      }

      /// <summary>
      /// Rows are writable by default; only a handler setting the flag to true makes this row
      /// read-only.
      /// </summary>
      protected override bool CalcReadOnly()
      {
        bool o = false;
        DzialPracownikZakladSchema.OnCalcReadOnly?.Invoke((DzialPracownikZaklad)this, ref o);
        return o;
      }

      /// <summary>
      /// Required-field verifiers are registered here only, for newly added rows; OnLoaded
      /// registers none. The schema hook runs after both are in place.
      /// </summary>
      protected override void OnAdded()
      {
        base.OnAdded();
        this.Session.Verifiers.Add(new TimeTrackingCoreModule.DzialPracownikZakladRow.DzialPracownikRequiredVerifier(this));
        this.Session.Verifiers.Add(new TimeTrackingCoreModule.DzialPracownikZakladRow.ZakladRequiredVerifier(this));
        DzialPracownikZakladSchema.OnAdded?.Invoke((DzialPracownikZaklad)this);
      }

      /// <summary>
      /// Each lifecycle override calls the base implementation first and then the matching schema
      /// hook, so handlers run after the base processing.
      /// </summary>
      protected override void OnLoaded()
      {
        base.OnLoaded();
        DzialPracownikZakladSchema.OnLoaded?.Invoke((DzialPracownikZaklad)this);
      }

      protected override void OnEditing()
      {
        base.OnEditing();
        DzialPracownikZakladSchema.OnEditing?.Invoke((DzialPracownikZaklad)this);
      }

      protected override void OnDeleting()
      {
        base.OnDeleting();
        DzialPracownikZakladSchema.OnDeleting?.Invoke((DzialPracownikZaklad)this);
      }

      protected override void OnDeleted()
      {
        base.OnDeleted();
        DzialPracownikZakladSchema.OnDeleted?.Invoke((DzialPracownikZaklad)this);
      }

      protected override void OnRepacked()
      {
        base.OnRepacked();
        DzialPracownikZakladSchema.OnRepacked?.Invoke((DzialPracownikZaklad)this);
      }

      /// <summary>
      /// Reports DzialPracownik as missing while it is null, which is the record's initial state
      /// for a new row.
      /// </summary>
      private class DzialPracownikRequiredVerifier : RequiredVerifier
      {
        internal DzialPracownikRequiredVerifier(IRow row)
          : base(row, "DzialPracownik")
        {
        }

        protected override bool IsValid()
        {
          return ((DzialPracownikZakladRow) this.Row).DzialPracownik != null;
        }
      }

      /// <summary>
      /// Needed because the record starts with Zaklad as "", and the setter's own check runs only
      /// when the property is assigned; a row never given a Zaklad fails here.
      /// </summary>
      private class ZakladRequiredVerifier : RequiredVerifier
      {
        internal ZakladRequiredVerifier(IRow row)
          : base(row, "Zaklad")
        {
        }

        protected override bool IsValid()
        {
          return !string.IsNullOrEmpty(((DzialPracownikZakladRow) this.Row).Zaklad);
        }
      }
    }
    
    /// <summary>
    /// Plain field storage for one row; the row class reads and writes these fields directly.
    /// </summary>
    public sealed class DzialPracownikZakladRecord : Record
    {
      [Required]
      [ParentTable("DzialPracownik")]
      public IRow DzialPracownik;

      /// <summary>
      /// Salon
      /// </summary>
      [Required]
      [MaxLength(50)]
      public string Zaklad = "";

      /// <summary>
      /// MemberwiseClone gives a shallow copy: the clone shares the Zaklad string and the
      /// DzialPracownik reference with the original.
      /// </summary>
      public override Record Clone()
      {
        return (DzialPracownikZakladRecord) this.MemberwiseClone();
      }

      /// <summary>
      /// Reads fields one after another: first the parent reference, resolved against
      /// DzialPracownicyTableInfo, then Zaklad. The order of the calls decides which stored value
      /// lands in which field.
      /// </summary>
      public override void Load(RecordReader creator)
      {
        this.DzialPracownik = creator.Read_Row(DzialPracownicyTableInfo);
        this.Zaklad = creator.Read_string();
      }
    }
    
    /// <summary>
    /// Static hook registry shared by every DzialPracownikZakladRow; each delegate stays null until
    /// something is added, which is why the row invokes them with ?..
    /// </summary>
    public static class DzialPracownikZakladSchema
    {
      /// <summary>
      /// Before-edit delegates take the new value by reference and may change it; after-edit and
      /// lifecycle delegates receive only the row.
      /// </summary>
      internal static RowDelegate<DzialPracownikZakladRow, DzialPracownik> DzialPracownikBeforeEdit;
      internal static RowDelegate<DzialPracownikZakladRow> DzialPracownikAfterEdit;
      internal static RowDelegate<DzialPracownikZakladRow, string> ZakladBeforeEdit;
      internal static RowDelegate<DzialPracownikZakladRow> ZakladAfterEdit;
      internal static RowDelegate<DzialPracownikZakladRow> OnLoaded;
      internal static RowDelegate<DzialPracownikZakladRow> OnAdded;
      internal static RowDelegate<DzialPracownikZakladRow> OnEditing;
      internal static RowDelegate<DzialPracownikZakladRow> OnDeleting;
      internal static RowDelegate<DzialPracownikZakladRow> OnDeleted;
      internal static RowDelegate<DzialPracownikZakladRow> OnRepacked;
      internal static RowAccessRightsDelegate<DzialPracownikZakladRow> OnCalcObjectRight;
      internal static RowAccessRightsDelegate<DzialPracownikZakladRow> OnCalcParentsObjectRight;
      internal static RowReadOnlyDelegate<DzialPracownikZakladRow> OnCalcReadOnly;
      /// <summary>
      /// Each Add method appends through Delegate.Combine, so handlers accumulate and run in
      /// registration order; combining with a null field yields just the new handler.
      /// </summary>
      public static void AddDzialPracownikBeforeEdit(RowDelegate<DzialPracownikZakladRow, DzialPracownik> value) => TimeTrackingCoreModule.DzialPracownikZakladSchema.DzialPracownikBeforeEdit = (RowDelegate<DzialPracownikZakladRow, DzialPracownik>) Delegate.Combine(TimeTrackingCoreModule.DzialPracownikZakladSchema.DzialPracownikBeforeEdit, value);
      public static void AddDzialPracownikAfterEdit(RowDelegate<DzialPracownikZakladRow> value) => TimeTrackingCoreModule.DzialPracownikZakladSchema.DzialPracownikAfterEdit = (RowDelegate<DzialPracownikZakladRow>) Delegate.Combine(TimeTrackingCoreModule.DzialPracownikZakladSchema.DzialPracownikAfterEdit, value);
      public static void AddZakladBeforeEdit(RowDelegate<DzialPracownikZakladRow, string> value) => TimeTrackingCoreModule.DzialPracownikZakladSchema.ZakladBeforeEdit = (RowDelegate<DzialPracownikZakladRow, string>) Delegate.Combine(TimeTrackingCoreModule.DzialPracownikZakladSchema.ZakladBeforeEdit, value);
      public static void AddZakladAfterEdit(RowDelegate<DzialPracownikZakladRow> value) => TimeTrackingCoreModule.DzialPracownikZakladSchema.ZakladAfterEdit = (RowDelegate<DzialPracownikZakladRow>) Delegate.Combine(TimeTrackingCoreModule.DzialPracownikZakladSchema.ZakladAfterEdit, value);
      public static void AddOnLoaded(RowDelegate<DzialPracownikZakladRow> value) => TimeTrackingCoreModule.DzialPracownikZakladSchema.OnLoaded = (RowDelegate<DzialPracownikZakladRow>) Delegate.Combine(TimeTrackingCoreModule.DzialPracownikZakladSchema.OnLoaded, value);
      public static void AddOnAdded(RowDelegate<DzialPracownikZakladRow> value) => TimeTrackingCoreModule.DzialPracownikZakladSchema.OnAdded = (RowDelegate<DzialPracownikZakladRow>) Delegate.Combine(TimeTrackingCoreModule.DzialPracownikZakladSchema.OnAdded, value);
      public static void AddOnEditing(RowDelegate<DzialPracownikZakladRow> value) => TimeTrackingCoreModule.DzialPracownikZakladSchema.OnEditing = (RowDelegate<DzialPracownikZakladRow>) Delegate.Combine(TimeTrackingCoreModule.DzialPracownikZakladSchema.OnEditing, value);
      public static void AddOnDeleting(RowDelegate<DzialPracownikZakladRow> value) => TimeTrackingCoreModule.DzialPracownikZakladSchema.OnDeleting = (RowDelegate<DzialPracownikZakladRow>) Delegate.Combine(TimeTrackingCoreModule.DzialPracownikZakladSchema.OnDeleting, value);
      public static void AddOnDeleted(RowDelegate<DzialPracownikZakladRow> value) => TimeTrackingCoreModule.DzialPracownikZakladSchema.OnDeleted = (RowDelegate<DzialPracownikZakladRow>) Delegate.Combine(TimeTrackingCoreModule.DzialPracownikZakladSchema.OnDeleted, value);
      public static void AddOnRepacked(RowDelegate<DzialPracownikZakladRow> value) => TimeTrackingCoreModule.DzialPracownikZakladSchema.OnRepacked = (RowDelegate<DzialPracownikZakladRow>) Delegate.Combine(TimeTrackingCoreModule.DzialPracownikZakladSchema.OnRepacked, value);
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<DzialPracownikZakladRow> value) => TimeTrackingCoreModule.DzialPracownikZakladSchema.OnCalcObjectRight = (RowAccessRightsDelegate<DzialPracownikZakladRow>) Delegate.Combine(TimeTrackingCoreModule.DzialPracownikZakladSchema.OnCalcObjectRight, value);
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<DzialPracownikZakladRow> value) => TimeTrackingCoreModule.DzialPracownikZakladSchema.OnCalcParentsObjectRight = (RowAccessRightsDelegate<DzialPracownikZakladRow>) Delegate.Combine(TimeTrackingCoreModule.DzialPracownikZakladSchema.OnCalcParentsObjectRight, value);
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<DzialPracownikZakladRow> value) => TimeTrackingCoreModule.DzialPracownikZakladSchema.OnCalcReadOnly = (RowReadOnlyDelegate<DzialPracownikZakladRow>) Delegate.Combine(TimeTrackingCoreModule.DzialPracownikZakladSchema.OnCalcReadOnly, value);
    }
  }
}
