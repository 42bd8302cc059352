/*
 * Keeps, for each Wydzial, a set of rows holding a Dzial, an optional PracownikHR, the text fields
 * Lokalizacja, OsobaOdpowiedzialna and AdresEmailOsobaOdpowiedzialnej, and the flag
 * NotyfikacjaZwolnienieChorobowe. DzialWydzialuTable exposes four session keys: by Wydzial, by
 * Dzial, by PracownikHR, and by Wydzial then Dzial. Each indexer on a key returns a SubTable of
 * matching rows. DzialWydzialuRow reads its DzialWydzialuRecord lazily. Its setters pass the value
 * through a DzialWydzialuSchema before-edit hook, validate it, open an edit and write the record;
 * when the field is part of a key, they also refresh that key for attached rows. Wydzial is fixed
 * when the row is constructed.
 */
namespace dorbenor.timetracking.Core
{
  using Soneta.Business;
  using Soneta.Business.App;
  using Soneta.Kadry;
  using Soneta.Langs;
  using Soneta.Types;
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Linq;
  using System.Text;

  public partial class TimeTrackingCoreModule : Module
  {
    /// <summary>
    /// <b>DzialWydzialu</b>
    /// </summary>
    public abstract class DzialWydzialuTable : Table
    {
      protected DzialWydzialuTable()
      {
      }

      /// <summary>
      /// Keys come from the current session's Keys collection, looked up by key info on each access
      /// rather than held by the table.
      /// </summary>
      public DzialWydzialuTable.WydzialRelation WgWydzial
      => (DzialWydzialuTable.WydzialRelation) this.Session.Keys[TimeTrackingCoreModule.keyInfoDzialWydzialuWydzial];

      public DzialWydzialuTable.DzialRelation WgDzial
      => (DzialWydzialuTable.DzialRelation) this.Session.Keys[TimeTrackingCoreModule.keyInfoDzialWydzialuDzial];

      public DzialWydzialuTable.PracownikHRRelation WgPracownikHR
      => (DzialWydzialuTable.PracownikHRRelation) this.Session.Keys[TimeTrackingCoreModule.keyInfoDzialWydzialuPracownikHR];

      /// <summary>
      /// Orders by Wydzial, then Dzial, then row ID; see WgWydzialDzialKey for the one- and
      /// two-part lookups.
      /// </summary>
      public DzialWydzialuTable.WgWydzialDzialKey WgWydzialDzial
      => (DzialWydzialuTable.WgWydzialDzialKey) this.Session.Keys[TimeTrackingCoreModule.keyInfoDzialWydzialuWgWydzialDzial];

      public new TimeTrackingCoreModule Module
      => (TimeTrackingCoreModule) base.Module;

      /// <summary>
      /// Typed LINQ entry point over the same rows, narrowing the generic AsQuery to DzialWydzialu.
      /// </summary>
      public IQueryable<DzialWydzialu> AsQuery()
      {
        return this.AsQuery<DzialWydzialu>();
      }

      /// <summary>
      /// Both indexers cast what the base lookup by ID returns to DzialWydzialu.
      /// </summary>
      public new DzialWydzialu this[int id]
      => (DzialWydzialu) base[id];

      public new DzialWydzialu[] this[int[] ids]
      => (DzialWydzialu[]) base[ids];

      /// <summary>
      /// Row factory: each row the table materialises is a DzialWydzialu built from the given
      /// creator.
      /// </summary>
      protected override Row CreateRow(RowCreator creator)
      {
        return new DzialWydzialu(creator);
      }

      /// <summary>
      /// Appends the divider before each of the seven field names, so with divider "," the builder
      /// gains
      /// ",Wydzial,Dzial,PracownikHR,Lokalizacja,OsobaOdpowiedzialna,AdresEmailOsobaOdpowiedzialnej,NotyfikacjaZwolnienieChorobowe".
      /// </summary>
      [TranslateIgnore]
      protected sealed override void PrepareNames(StringBuilder names, string divider)
      {
        names.Append(divider);
        names.Append("Wydzial");
        names.Append(divider);
        names.Append("Dzial");
        names.Append(divider);
        names.Append("PracownikHR");
        names.Append(divider);
        names.Append("Lokalizacja");
        names.Append(divider);
        names.Append("OsobaOdpowiedzialna");
        names.Append(divider);
        names.Append("AdresEmailOsobaOdpowiedzialnej");
        names.Append(divider);
        names.Append("NotyfikacjaZwolnienieChorobowe");
      }

      public class WydzialRelation : Key<DzialWydzialu>
      {
        internal WydzialRelation(Table table)
          : base(table)
        {
        }

        /// <summary>
        /// Each key entry is the parent reference followed by the row ID, so rows sharing a Wydzial
        /// are kept apart and ordered by ID.
        /// </summary>
        protected override object[] GetData(Row row, Record rec)
        {
          return new object[2]{ ((DzialWydzialuRecord) rec).Wydzial, row.ID };
        }

        /// <summary>
        /// Returns the rows whose Wydzial equals the argument, as a SubTable over this key.
        /// </summary>
        public SubTable<DzialWydzialu> this[Wydzial wydzial]
        => new SubTable<DzialWydzialu>(this, wydzial);
      }

      public class DzialRelation : Key<DzialWydzialu>
      {
        internal DzialRelation(Table table)
          : base(table)
        {
        }

        /// <summary>
        /// Same shape as WydzialRelation, keyed on Dzial.
        /// </summary>
        protected override object[] GetData(Row row, Record rec)
        {
          return new object[2]{ ((DzialWydzialuRecord) rec).Dzial, row.ID };
        }

        public SubTable<DzialWydzialu> this[Dzial dzial]
        => new SubTable<DzialWydzialu>(this, dzial);
      }

      public class PracownikHRRelation : Key<DzialWydzialu>
      {
        internal PracownikHRRelation(Table table)
          : base(table)
        {
        }

        /// <summary>
        /// Keyed on PracownikHR, which may be null since the setter accepts null for that field.
        /// </summary>
        protected override object[] GetData(Row row, Record rec)
        {
          return new object[2]{ ((DzialWydzialuRecord) rec).PracownikHR, row.ID };
        }

        public SubTable<DzialWydzialu> this[Pracownik pracownikhr]
        => new SubTable<DzialWydzialu>(this, pracownikhr);
      }

      public class WgWydzialDzialKey : Key<DzialWydzialu>
      {
        internal WgWydzialDzialKey(Table table)
          : base(table)
        {
        }

        /// <summary>
        /// Three-part entry: Wydzial, Dzial, then row ID as the tie-breaker between rows with the
        /// same pair.
        /// </summary>
        protected override object[] GetData(Row row, Record rec)
        {
          return new object[3]
          {
            ((DzialWydzialuRecord) rec).Wydzial,
            ((DzialWydzialuRecord) rec).Dzial,
            row.ID
          };
        }

        /// <summary>
        /// Filters on the leading Wydzial part only, giving every Dzial entry of that Wydzial.
        /// </summary>
        public SubTable<DzialWydzialu> this[Wydzial wydzial]
        => new SubTable<DzialWydzialu>(this, wydzial);

        /// <summary>
        /// Filters on both leading parts; for example, [w, d] returns only rows whose Wydzial is w
        /// and Dzial is d.
        /// </summary>
        public SubTable<DzialWydzialu> this[Wydzial wydzial, Dzial dzial]
        => new SubTable<DzialWydzialu>(this, new object[2]
        {
          wydzial,
          dzial
        });
      }
    }
    
    /// <summary>
    /// <b>DzialWydzialu</b>
    /// </summary>
    [Caption("Dzialy HRBP")]
    public abstract class DzialWydzialuRow : Row
    {
      /// <summary>
      /// Set through AssignRecord; every property accessor calls GetRecord first while it is still
      /// null.
      /// </summary>
      private TimeTrackingCoreModule.DzialWydzialuRecord record;

      /// <summary>
      /// Maximum lengths enforced by the string setters after trimming.
      /// </summary>
      public const int LokalizacjaLength = 100;

      public const int OsobaOdpowiedzialnaLength = 100;

      public const int AdresEmailOsobaOdpowiedzialnejLength = 255;

      /// <summary>
      /// Wydział
      /// </summary>
      [Category("Ogólne")]
      [Caption("Wydział")]
      [Required]
      public Wydzial Wydzial
      {
        // No setter: Wydzial is written only in the constructor, so its key is never resynced in
        // this class.
        get
        {
          if(record == null)
            this.GetRecord();
          return (Wydzial) this.GetRowReference(ref record.Wydzial);
        }
      }

      /// <summary>
      /// Dział
      /// </summary>
      [Category("Ogólne")]
      [Caption("Dział")]
      [Required]
      public Dzial Dzial
      {
        get
        {
          if(record == null)
            this.GetRecord();
          return (Dzial) this.GetRowReference(ref record.Dzial);
        }
        set
        {
          // The hook runs before GetEdit and may substitute the Dzial; a null it leaves still
          // throws RequiredException.
          DzialWydzialuSchema.DzialBeforeEdit?.Invoke((DzialWydzialu)this, ref value);
          this.GetEdit(record == null, false);
          if(value == null)
            throw new RequiredException(this, "Dzial");
          this.record.Dzial = value;
          // Dzial is part of two keys, DzialRelation and WgWydzialDzialKey, so both are refreshed
          // for attached rows.
          if(State != RowState.Detached)
          {
            this.ResyncSet(keyInfoDzialWydzialuDzial);
            this.ResyncSet(keyInfoDzialWydzialuWgWydzialDzial);
          }
          DzialWydzialuSchema.DzialAfterEdit?.Invoke((DzialWydzialu)this);
        }
      }

      /// <summary>
      /// Pracownik odpowiedzialny
      /// </summary>
      [Category("Ogólne")]
      [Caption("Pracownik odpowiedzialny")]
      public Pracownik PracownikHR
      {
        get
        {
          if(record == null)
            this.GetRecord();
          return (Pracownik) this.GetRowReference(ref record.PracownikHR);
        }
        // No null check: PracownikHR has no Required attribute and no verifier, so null clears it;
        // only the PracownikHR key is refreshed.
        set
        {
          DzialWydzialuSchema.PracownikHRBeforeEdit?.Invoke((DzialWydzialu)this, ref value);
          this.GetEdit(record == null, false);
          this.record.PracownikHR = value;
          if(State != RowState.Detached)
            this.ResyncSet(keyInfoDzialWydzialuPracownikHR);
          DzialWydzialuSchema.PracownikHRAfterEdit?.Invoke((DzialWydzialu)this);
        }
      }

      /// <summary>
      /// Lokalizacja
      /// <para>Maksymalna długość: 100</para>
      /// </summary>
      [Category("Ogólne")]
      [Caption("Lokalizacja")]
      [MaxLength(100)]
      public string Lokalizacja
      {
        get
        {
          if(record == null)
            this.GetRecord();
          return this.record.Lokalizacja;
        }
        set
        {
          DzialWydzialuSchema.LokalizacjaBeforeEdit?.Invoke((DzialWydzialu)this, ref value);
          // Null is stored as "" and trailing spaces are cut before the length test, so a
          // 101-character value ending in one space passes as 100 characters.
          value = value?.TrimEnd() ?? "";
          if(value.Length > LokalizacjaLength)
            throw new ValueToLongException(this, "Lokalizacja", LokalizacjaLength);
          this.GetEdit(record == null, false);
          // Unlike Dzial, the text fields are in no key, so no ResyncSet follows the write.
          this.record.Lokalizacja = value;
          DzialWydzialuSchema.LokalizacjaAfterEdit?.Invoke((DzialWydzialu)this);
        }
      }

      /// <summary>
      /// Osoba odpowiedzialna
      /// <para>Maksymalna długość: 100</para>
      /// </summary>
      [Category("Ogólne")]
      [Caption("Osoba odpowiedzialna")]
      [MaxLength(100)]
      public string OsobaOdpowiedzialna
      {
        get
        {
          if(record == null)
            this.GetRecord();
          return this.record.OsobaOdpowiedzialna;
        }
        set
        {
          DzialWydzialuSchema.OsobaOdpowiedzialnaBeforeEdit?.Invoke((DzialWydzialu)this, ref value);
          // Same normalisation as Lokalizacja; an empty result is accepted because this field has
          // no Required attribute.
          value = value?.TrimEnd() ?? "";
          if(value.Length > OsobaOdpowiedzialnaLength)
            throw new ValueToLongException(this, "OsobaOdpowiedzialna", OsobaOdpowiedzialnaLength);
          this.GetEdit(record == null, false);
          this.record.OsobaOdpowiedzialna = value;
          DzialWydzialuSchema.OsobaOdpowiedzialnaAfterEdit?.Invoke((DzialWydzialu)this);
        }
      }

      /// <summary>
      /// Adres mail osoby odpowiedzialnej
      /// <para>Maksymalna długość: 255</para>
      /// </summary>
      [Category("Ogólne")]
      [Caption("Adres mail osoby odpowiedzialnej")]
      [MaxLength(255)]
      public string AdresEmailOsobaOdpowiedzialnej
      {
        get
        {
          if(record == null)
            this.GetRecord();
          return this.record.AdresEmailOsobaOdpowiedzialnej;
        }
        set
        {
          DzialWydzialuSchema.AdresEmailOsobaOdpowiedzialnejBeforeEdit?.Invoke((DzialWydzialu)this, ref value);
          // Same rule with a 255-character limit; "" and null both end up stored as "".
          value = value?.TrimEnd() ?? "";
          if(value.Length > TimeTrackingCoreModule.DzialWydzialuRow.AdresEmailOsobaOdpowiedzialnejLength)
            throw new ValueToLongException(this, "AdresEmailOsobaOdpowiedzialnej", TimeTrackingCoreModule.DzialWydzialuRow.AdresEmailOsobaOdpowiedzialnejLength);
          this.GetEdit(record == null, false);
          this.record.AdresEmailOsobaOdpowiedzialnej = value;
          DzialWydzialuSchema.AdresEmailOsobaOdpowiedzialnejAfterEdit?.Invoke((DzialWydzialu)this);
        }
      }

      /// <summary>
      /// Czy wysyłac notyfikacje zwolnienie chorobowe
      /// </summary>
      [Category("Ogólne")]
      [Caption("Czy wysyłac notyfikacje zwolnienie chorobowe")]
      public bool NotyfikacjaZwolnienieChorobowe
      {
        get
        {
          if(record == null)
            this.GetRecord();
          return this.record.NotyfikacjaZwolnienieChorobowe;
        }
        set
        {
          // A bool has nothing to trim or bound, so the only processing is the hook, which may
          // flip the value.
          DzialWydzialuSchema.NotyfikacjaZwolnienieChoroboweBeforeEdit?.Invoke((DzialWydzialu)this, ref value);
          this.GetEdit(record == null, false);
          this.record.NotyfikacjaZwolnienieChorobowe = value;
          DzialWydzialuSchema.NotyfikacjaZwolnienieChoroboweAfterEdit?.Invoke((DzialWydzialu)this);
        }
      }

      /// <summary>
      /// Stores the record cast to DzialWydzialuRecord for the accessors; a record of another type
      /// fails the cast.
      /// </summary>
      protected override void AssignRecord(Record rec)
      {
        this.record = (TimeTrackingCoreModule.DzialWydzialuRecord) rec;
      }

      /// <summary>
      /// Takes a RowCreator but reads nothing from it; the record is obtained on first property
      /// access through GetRecord.
      /// </summary>
      protected DzialWydzialuRow(RowCreator creator)
        : base(false)
      {
      }

      /// <summary>
      /// Path for a new row: Wydzial is checked and written straight into the record, without the
      /// before/after hooks and without a key resync.
      /// </summary>
      protected DzialWydzialuRow([Required] Wydzial wydzial)
        : base(true)
      {
        if(wydzial == null)
          throw new RequiredException(this, "Wydzial");
        this.GetRecord();
        this.record.Wydzial = wydzial;
      }

      [Browsable(false)]
      public new DzialyWydzialu Table
      => (DzialyWydzialu) base.Table;

      [Browsable(false)]
      public new TimeTrackingCoreModule Module
      => this.Table.Module;

      protected override TableInfo TableInfo
      => TimeTrackingCoreModule.DzialyWydzialuTableInfo;

      protected override Row PrimaryRow
      => null;

      /// <summary>
      /// Rights and read-only state follow one pattern: a base or default value that each
      /// registered schema handler may overwrite in turn.
      /// </summary>
      public override sealed AccessRights GetObjectRight()
      {
        AccessRights o = this.CalcObjectRight();
        DzialWydzialuSchema.OnCalcObjectRight?.Invoke((DzialWydzialu)this, ref o);
        return o;
      }

      protected override sealed AccessRights GetParentsObjectRight()
      {
        AccessRights o = this.CalcParentsObjectRight();
        DzialWydzialuSchema.OnCalcParentsObjectRight?.Invoke((DzialWydzialu)this, ref o);
        return o;
      }

      protected override bool CalcReadOnly()
      {
        bool o = false;
        DzialWydzialuSchema.OnCalcReadOnly?.Invoke((DzialWydzialu)this, ref o);
        return o;
      }

      /// <summary>
      /// Only Dzial gets a verifier: Wydzial is already enforced by the constructor, and
      /// PracownikHR accepts null.
      /// </summary>
      protected override void OnAdded()
      {
        base.OnAdded();
        this.Session.Verifiers.Add(new TimeTrackingCoreModule.DzialWydzialuRow.DzialRequiredVerifier(this));
        DzialWydzialuSchema.OnAdded?.Invoke((DzialWydzialu)this);
      }

      protected override void OnLoaded()
      {
        base.OnLoaded();
        DzialWydzialuSchema.OnLoaded?.Invoke((DzialWydzialu)this);
      }

      protected override void OnEditing()
      {
        base.OnEditing();
        DzialWydzialuSchema.OnEditing?.Invoke((DzialWydzialu)this);
      }

      protected override void OnDeleting()
      {
        base.OnDeleting();
        DzialWydzialuSchema.OnDeleting?.Invoke((DzialWydzialu)this);
      }

      protected override void OnDeleted()
      {
        base.OnDeleted();
        DzialWydzialuSchema.OnDeleted?.Invoke((DzialWydzialu)this);
      }

      protected override void OnRepacked()
      {
        base.OnRepacked();
        DzialWydzialuSchema.OnRepacked?.Invoke((DzialWydzialu)this);
      }

      /// <summary>
      /// Also catches rows whose Dzial setter was never called, since only the setter throws on
      /// null.
      /// </summary>
      private class DzialRequiredVerifier : RequiredVerifier
      {
        internal DzialRequiredVerifier(IRow row)
          : base(row, "Dzial")
        {
        }

        protected override bool IsValid()
        {
          return ((DzialWydzialuRow) this.Row).Dzial != null;
        }
      }
    }
  }
}
