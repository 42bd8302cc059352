/*
 * Defines storage and row behaviour for PracownikExt, a set of extra fields kept one-to-one with a
 * Soneta.Kadry.Pracownik host, and adds DzialWydzialuRecord with its hook registry. Records fill
 * their fields from a RecordReader in a fixed column order. Rows load their record lazily and send
 * every edit through static BeforeEdit and AfterEdit delegates in the schema classes. After the
 * Dzial or HRBP field changes, the row resyncs the matching key. PracownikExtTable exposes three
 * keys, taken from the session, for lookup by host, department and HRBP. Access rights, read-only
 * state and lifecycle events are computed by the row and then passed to any handlers registered
 * through the static Add methods, which share state across all sessions.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Core
{
  // Warning CS1591: Brakujący komentarz XML dla widocznego publicznie typu lub składowej typu
  #pragma warning disable 1591

  // *** TimeTrackingCoreModule (additional code)
  public partial class TimeTrackingCoreModule
  {
    /// <summary>
    /// Raw column storage for a DzialWydzialu row: two required parent references, an optional
    /// PracownikHR reference, three length-limited strings and a notification flag.
    /// </summary>
    public sealed class DzialWydzialuRecord : Record
    {
      [Required, ParentTable("Wydzial")]
      public IRow Wydzial;
      [Required, ParentTable("Dzial")]
      public IRow Dzial;
      /// <summary>
      /// Unlike Wydzial and Dzial this reference carries no Required attribute, so a record may
      /// have no PracownikHR.
      /// </summary>
      [ParentTable("Pracownik")]
      public IRow PracownikHR;
      public bool NotyfikacjaZwolnienieChorobowe;

      /// <summary>
      /// MemberwiseClone makes a shallow copy, so the clone shares the same IRow references but can
      /// have its own values assigned.
      /// </summary>
      public override Record Clone()
      {
        return (DzialWydzialuRecord)this.MemberwiseClone();
      }

      /// <summary>
      /// Reads columns strictly in reader order: Wydzial, Dzial, PracownikHR, the three strings,
      /// then the flag. Reordering these calls would put stored values into the wrong fields.
      /// </summary>
      public override void Load(RecordReader creator)
      {
        this.Wydzial = creator.Read_Row("Wydzialy");
        // Dzial is resolved through the DzialyTableInfo object, while the other two references are
        // resolved by table name.
        this.Dzial = creator.Read_Row(DzialyTableInfo);
        this.PracownikHR = creator.Read_Row("Pracownicy");
        this.Lokalizacja = creator.Read_string();
        this.OsobaOdpowiedzialna = creator.Read_string();
        this.AdresEmailOsobaOdpowiedzialnej = creator.Read_string();
        this.NotyfikacjaZwolnienieChorobowe = creator.Read_boolean();
      }
      /// <summary>
      /// The string fields start as empty strings, so a new record holds "" rather than null until
      /// something is assigned.
      /// </summary>
      [MaxLength(100)]
      public string Lokalizacja = "";
      [MaxLength(100)]
      public string OsobaOdpowiedzialna = "";
      [MaxLength(255)]
      public string AdresEmailOsobaOdpowiedzialnej = "";
    }

    /// <summary>
    /// Static hook registry for DzialWydzialuRow. Each field holds a multicast delegate that the
    /// Add methods below extend, and it stays null until the first handler is added.
    /// </summary>
    public static class DzialWydzialuSchema
    {

      /// <summary>
      /// BeforeEdit delegates take the new value as a second, by-ref argument, so a handler can
      /// replace it. AfterEdit delegates receive only the row.
      /// </summary>
      internal static RowDelegate<DzialWydzialuRow, Dzial> DzialBeforeEdit;
      internal static RowDelegate<DzialWydzialuRow> DzialAfterEdit;
      internal static RowDelegate<DzialWydzialuRow, Soneta.Kadry.Pracownik> PracownikHRBeforeEdit;
      internal static RowDelegate<DzialWydzialuRow> PracownikHRAfterEdit;
      internal static RowDelegate<DzialWydzialuRow, string> LokalizacjaBeforeEdit;
      internal static RowDelegate<DzialWydzialuRow> LokalizacjaAfterEdit;
      internal static RowDelegate<DzialWydzialuRow, string> OsobaOdpowiedzialnaBeforeEdit;
      internal static RowDelegate<DzialWydzialuRow> OsobaOdpowiedzialnaAfterEdit;
      internal static RowDelegate<DzialWydzialuRow, string> AdresEmailOsobaOdpowiedzialnejBeforeEdit;
      internal static RowDelegate<DzialWydzialuRow> AdresEmailOsobaOdpowiedzialnejAfterEdit;
      internal static RowDelegate<DzialWydzialuRow, bool> NotyfikacjaZwolnienieChoroboweBeforeEdit;
      internal static RowDelegate<DzialWydzialuRow> NotyfikacjaZwolnienieChoroboweAfterEdit;

      internal static RowDelegate<DzialWydzialuRow> OnLoaded;
      internal static RowDelegate<DzialWydzialuRow> OnAdded;
      internal static RowDelegate<DzialWydzialuRow> OnEditing;
      internal static RowDelegate<DzialWydzialuRow> OnDeleting;
      internal static RowDelegate<DzialWydzialuRow> OnDeleted;
      internal static RowDelegate<DzialWydzialuRow> OnRepacked;
      /// <summary>
      /// Access-rights and read-only delegates also receive their result by reference, so each
      /// handler in the chain can change the value computed before it.
      /// </summary>
      internal static RowAccessRightsDelegate<DzialWydzialuRow> OnCalcObjectRight;
      internal static RowAccessRightsDelegate<DzialWydzialuRow> OnCalcParentsObjectRight;
      internal static RowReadOnlyDelegate<DzialWydzialuRow> OnCalcReadOnly;


      /// <summary>
      /// Delegate.Combine returns value alone when the field is still null and appends it to the
      /// invocation list otherwise. Adding the same handler twice makes it run twice, and adding
      /// null leaves the chain unchanged.
      /// </summary>
      public static void AddDzialBeforeEdit(RowDelegate<DzialWydzialuRow, Dzial> value)
      {
        DzialBeforeEdit = (RowDelegate<DzialWydzialuRow, Dzial>)Delegate.Combine(DzialBeforeEdit, value);
      }
      public static void AddDzialAfterEdit(RowDelegate<DzialWydzialuRow> value)
      {
        DzialAfterEdit = (RowDelegate<DzialWydzialuRow>)Delegate.Combine(DzialAfterEdit, value);
      }
      public static void AddPracownikHRBeforeEdit(RowDelegate<DzialWydzialuRow, Soneta.Kadry.Pracownik> value)
      {
        PracownikHRBeforeEdit = (RowDelegate<DzialWydzialuRow, Soneta.Kadry.Pracownik>)Delegate.Combine(PracownikHRBeforeEdit, value);
      }
      public static void AddPracownikHRAfterEdit(RowDelegate<DzialWydzialuRow> value)
      {
        PracownikHRAfterEdit = (RowDelegate<DzialWydzialuRow>)Delegate.Combine(PracownikHRAfterEdit, value);
      }
      public static void AddLokalizacjaBeforeEdit(RowDelegate<DzialWydzialuRow, string> value)
      {
        LokalizacjaBeforeEdit = (RowDelegate<DzialWydzialuRow, string>)Delegate.Combine(LokalizacjaBeforeEdit, value);
      }
      public static void AddLokalizacjaAfterEdit(RowDelegate<DzialWydzialuRow> value)
      {
        LokalizacjaAfterEdit = (RowDelegate<DzialWydzialuRow>)Delegate.Combine(LokalizacjaAfterEdit, value);
      }
      public static void AddOsobaOdpowiedzialnaBeforeEdit(RowDelegate<DzialWydzialuRow, string> value)
      {
        OsobaOdpowiedzialnaBeforeEdit = (RowDelegate<DzialWydzialuRow, string>)Delegate.Combine(OsobaOdpowiedzialnaBeforeEdit, value);
      }
      public static void AddOsobaOdpowiedzialnaAfterEdit(RowDelegate<DzialWydzialuRow> value)
      {
        OsobaOdpowiedzialnaAfterEdit = (RowDelegate<DzialWydzialuRow>)Delegate.Combine(OsobaOdpowiedzialnaAfterEdit, value);
      }

      public static void AddAdresEmailOsobaOdpowiedzialnejBeforeEdit(RowDelegate<DzialWydzialuRow, string> value)
      {
        AdresEmailOsobaOdpowiedzialnejBeforeEdit = (RowDelegate<DzialWydzialuRow, string>)Delegate.Combine(AdresEmailOsobaOdpowiedzialnejBeforeEdit, value);
      }
      public static void AddAdresEmailOsobaOdpowiedzialnejAfterEdit(RowDelegate<DzialWydzialuRow> value)
      {
        AdresEmailOsobaOdpowiedzialnejAfterEdit = (RowDelegate<DzialWydzialuRow>)Delegate.Combine(AdresEmailOsobaOdpowiedzialnejAfterEdit, value);
      }

      public static void AddNotyfikacjaZwolnienieChoroboweBeforeEdit(RowDelegate<DzialWydzialuRow, bool> value)
      {
        NotyfikacjaZwolnienieChoroboweBeforeEdit = (RowDelegate<DzialWydzialuRow, bool>)Delegate.Combine(NotyfikacjaZwolnienieChoroboweBeforeEdit, value);
      }
      public static void AddNotyfikacjaZwolnienieChoroboweAfterEdit(RowDelegate<DzialWydzialuRow> value)
      {
        NotyfikacjaZwolnienieChoroboweAfterEdit = (RowDelegate<DzialWydzialuRow>)Delegate.Combine(NotyfikacjaZwolnienieChoroboweAfterEdit, value);
      }


      public static void AddOnLoaded(RowDelegate<DzialWydzialuRow> value)
      {
        OnLoaded = (RowDelegate<DzialWydzialuRow>)Delegate.Combine(OnLoaded, value);
      }
      public static void AddOnAdded(RowDelegate<DzialWydzialuRow> value)
      {
        OnAdded = (RowDelegate<DzialWydzialuRow>)Delegate.Combine(OnAdded, value);
      }
      public static void AddOnEditing(RowDelegate<DzialWydzialuRow> value)
      {
        OnEditing = (RowDelegate<DzialWydzialuRow>)Delegate.Combine(OnEditing, value);
      }
      public static void AddOnDeleting(RowDelegate<DzialWydzialuRow> value)
      {
        OnDeleting = (RowDelegate<DzialWydzialuRow>)Delegate.Combine(OnDeleting, value);
      }
      public static void AddOnDeleted(RowDelegate<DzialWydzialuRow> value)
      {
        OnDeleted = (RowDelegate<DzialWydzialuRow>)Delegate.Combine(OnDeleted, value);
      }
      public static void AddOnRepacked(RowDelegate<DzialWydzialuRow> value)
      {
        OnRepacked = (RowDelegate<DzialWydzialuRow>)Delegate.Combine(OnRepacked, value);
      }
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<DzialWydzialuRow> value)
      {
        OnCalcObjectRight = (RowAccessRightsDelegate<DzialWydzialuRow>)Delegate.Combine(OnCalcObjectRight, value);
      }
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<DzialWydzialuRow> value)
      {
        OnCalcParentsObjectRight = (RowAccessRightsDelegate<DzialWydzialuRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
      }
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<DzialWydzialuRow> value)
      {
        OnCalcReadOnly = (RowReadOnlyDelegate<DzialWydzialuRow>)Delegate.Combine(OnCalcReadOnly, value);
      }
    }

    /// <summary>
    /// Base table for PracownikExt rows. It exposes typed keys, indexers and row creation over the
    /// untyped Table API.
    /// </summary>
    public abstract class PracownikExtTable : Table
    {
      protected PracownikExtTable()
      {
      }

      /// <summary>
      /// Klucz pozwalający na szybkie wyszukanie dodatkowych pól po hoście.
      /// </summary>
      public HostRelation WgHost
      {
        get
        {
          // Key instances come from the current Session.Keys by their key info, so each session
          // has its own key objects, and the cast assumes the registered key type.
          return (HostRelation)Session.Keys[keyInfoPracownikExtHost];
        }
      }
      /// <summary>
      /// Klucz obejmujący dodatkowe pola, pozwalający wyszukać je po dziale.
      /// </summary>
      public DzialRelation WgDzial
      {
        get
        {
          return (DzialRelation)Session.Keys[keyInfoPracownikExtDzial];
        }
      }
      /// <summary>
      /// Klucz obejmujący dodatkowe pola, pozwalający wyszukać je po HRBP.
      /// </summary>
      public HRBPRelation WgHRBP
      {
        get
        {
          return (HRBPRelation)Session.Keys[keyInfoPracownikExtHRBP];
        }
      }
      /// <summary>
      /// Moduł, do którego należy tabela.
      /// </summary>
      public new TimeTrackingCoreModule Module
      {
        get
        {
          return (TimeTrackingCoreModule)base.Module;
        }
      }
      /// <summary>
      /// Typed LINQ entry point over the table's rows.
      /// </summary>
      public IQueryable<PracownikExt> AsQuery()
      {
        return base.AsQuery<PracownikExt>();
      }
      /// <summary>
      /// Narrows the base indexer by casting, so a row of another type at that id would throw
      /// InvalidCastException.
      /// </summary>
      public new PracownikExt this[int id]
      {
        get
        {
          return (PracownikExt)base[id];
        }
      }
      public new PracownikExt[] this[int[] ids]
      {
        get
        {
          return (PracownikExt[])base[ids];
        }
      }

      /// <summary>
      /// Creates each row of this table as a PracownikExt through the RowCreator constructor path.
      /// </summary>
      protected override Row CreateRow(RowCreator creator)
      {
        return new PracownikExt(creator);
      }

      [Soneta.Langs.TranslateIgnore]
      protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
      {
        // The appended names Host, Dzial, LimitRokDniWFA, LimitMiesiacDniWFA and HRBP follow the
        // same order in which PracownikExtRecord.Load reads its columns. Each name is preceded by
        // divider.
        names.Append(divider);
        names.Append("Host");
        names.Append(divider);
        names.Append("Dzial");
        names.Append(divider);
        names.Append("LimitRokDniWFA");
        names.Append(divider);
        names.Append("LimitMiesiacDniWFA");
        names.Append(divider);
        names.Append("HRBP");
      }

      /// <summary>
      /// Klucz wyszukujący rekord po hoście. Host w relacji jeden do jeden z głównym rekordem tabeli.
      /// </summary>
      public class HostRelation : Key<PracownikExt>
      {
        internal HostRelation(Table table)
          : base(table)
        {
        }

        /// <summary>
        /// The key value is the Host reference alone, so at most one record is indexed per host and
        /// Find resolves a host to a single row.
        /// </summary>
        protected override object[] GetData(Row row, Record rec)
        {
          return new object[] { ((PracownikExtRecord)rec).Host };
        }

        /// <summary>
        /// Lista rekordów o określonym hoście.
        /// </summary>
        /// <param name="host">Host (host), po którym należy wyszukać rekord.</param>
        public new PracownikExt this[Soneta.Kadry.Pracownik host]
        {
          get
          {
            // Returns the result of Find for the given host. The shown code makes no special case
            // for a host that has no extension row.
            return base.Find(host);
          }
        }
      }

      /// <summary>
      /// Klucz obejmujący dodatkowych pól.Można w nim wyszukać dodatkowe pola o podanym dzial.
      /// </summary>
      public class DzialRelation : Key<PracownikExt>
      {
        internal DzialRelation(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          // The key is built from Dzial plus the row ID. Many rows can share a department and
          // still get distinct, ID-ordered entries, which makes this a one-to-many index.
          return new object[] { ((PracownikExtRecord)rec).Dzial, row.ID };
        }

        /// <summary>
        /// Podtabela w relacji 1 do N zawierająca dodatkowe pola o podanym dzial.
        /// </summary>
        /// <param name="dzial">Dzial (Dzial), którego dotyczą szukane dodatkowe pola.</param>
        public new SubTable<PracownikExt> this[Dzial dzial]
        {
          get
          {
            // Each access builds a new SubTable limited to the given department. The object is not
            // cached.
            return new SubTable<PracownikExt>(this, dzial);
          }
        }
      }

      /// <summary>
      /// Klucz obejmujący dodatkowych pól.Można w nim wyszukać dodatkowe pola o podanym hrbp.
      /// </summary>
      public class HRBPRelation : Key<PracownikExt>
      {
        internal HRBPRelation(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          // Same composite layout as the Dzial key: the HRBP reference followed by the row ID, so
          // one HRBP maps to many rows.
          return new object[] { ((PracownikExtRecord)rec).HRBP, row.ID };
        }

        /// <summary>
        /// Podtabela w relacji 1 do N zawierająca dodatkowe pola o podanym hrbp.
        /// </summary>
        /// <param name="hrbp">Hrbp (HRBP), którego dotyczą szukane dodatkowe pola.</param>
        public new SubTable<PracownikExt> this[Soneta.Kadry.Pracownik hrbp]
        {
          get
          {
            return new SubTable<PracownikExt>(this, hrbp);
          }
        }
      }
    }
    /// <summary>
    /// Row logic for PracownikExt. Field values live in the cached PracownikExtRecord, and every
    /// setter follows this sequence: hook, GetEdit, store, key resync where needed, hook.
    /// </summary>
    [Caption("Dodatkowe pola na pracowniku")]
    public abstract class PracownikExtRow : Row
    {
      /// <summary>
      /// Null until AssignRecord or GetRecord supplies the record. The getters test for null before
      /// each read.
      /// </summary>
      private PracownikExtRecord @record;

      /// <summary>
      /// Wykonuje wiązanie konkretnego rekordu z wierszem. Tylko dla rekordów dokładnych przy pobraniu wiersza.
      /// </summary>
      /// <param name="rec">Rekord do powiązania.</param>
      protected override void AssignRecord(Record rec)
      {
        @record = (PracownikExtRecord)rec;
      }

      /// <summary>
      /// Path used when an existing row is created by the table's CreateRow. It passes false to the
      /// base constructor and does not touch the record.
      /// </summary>
      protected PracownikExtRow(RowCreator creator)
        : base(false)
      {
      }

      /// <summary>
      /// Path for a brand-new row: the host is mandatory and is the only field set here.
      /// </summary>
      protected PracownikExtRow([Required] Soneta.Kadry.Pracownik host)
        : base(true)
      {
        // A null host is rejected with RequiredException naming the Host property, before any
        // access check or record creation.
        if (host == null)
          throw new RequiredException(this, nameof(this.Host));

        // Checks access to the host before the record is fetched and the host is stored.
        this.CheckAccessDenied(host);
        this.GetRecord();
        this.@record.Host = host;
      }

      protected override Row PrimaryRow
      {
        get
        {
          // The host employee acts as this row's primary row.
          return Host;
        }
      }
      /// <summary>
      /// Host has no setter, so once the constructor has assigned it the host cannot be changed
      /// through this class.
      /// </summary>
      [Required]
      public Soneta.Kadry.Pracownik Host
      {
        get
        {
          // The record is loaded lazily on the first read. The same guard appears in every getter.
          if (this.@record == null)
            this.GetRecord();
          // The stored IRow field is passed by reference to GetRowReference, which returns the row
          // that is cast to Pracownik.
          return (Soneta.Kadry.Pracownik)GetRowReference(ref this.@record.Host);
        }
      }
      [Caption("Dział HRBP")]
      public Dzial Dzial
      {
        get
        {
          if (this.@record == null)
            this.GetRecord();
          return (Dzial)GetRowReference(ref this.@record.Dzial);
        }
        set
        {
          // Handlers run before editing starts and may replace value through the ref parameter.
          // The possibly changed value is what gets stored.
          PracownikExtSchema.DzialBeforeEdit?.Invoke((PracownikExt)this, ref value);
          // Called with whether the record is still unloaded, and before the write below, so the
          // row is put into edit state first.
          this.GetEdit(this.@record == null);
          this.@record.Dzial = value;
          // Only rows not in the Detached state resync the Dzial key, so WgDzial subtables reflect
          // the new department after the change.
          if (this.State != RowState.Detached)
            ResyncSet(keyInfoPracownikExtDzial);
          // AfterEdit handlers see the row with the new value already stored and the key already
          // resynced.
          PracownikExtSchema.DzialAfterEdit?.Invoke((PracownikExt)this);
        }
      }
      [Caption("Limit roczny dni praca zdalnej z zagranicy")]
      public int LimitRokDniWFA
      {
        get
        {
          if (this.@record == null)
            this.GetRecord();
          return this.@record.LimitRokDniWFA;
        }
        set
        {
          PracownikExtSchema.LimitRokDniWFABeforeEdit?.Invoke((PracownikExt)this, ref value);
          // No key includes LimitRokDniWFA, so unlike Dzial and HRBP this setter performs no
          // ResyncSet.
          this.GetEdit(this.@record == null);
          this.@record.LimitRokDniWFA = value;
          PracownikExtSchema.LimitRokDniWFAAfterEdit?.Invoke((PracownikExt)this);
        }
      }
      [Caption("Limit miesięczny dni praca zdalnej z zagranicy")]
      public int LimitMiesiacDniWFA
      {
        get
        {
          if (this.@record == null)
            this.GetRecord();
          return this.@record.LimitMiesiacDniWFA;
        }
        set
        {
          PracownikExtSchema.LimitMiesiacDniWFABeforeEdit?.Invoke((PracownikExt)this, ref value);
          this.GetEdit(this.@record == null);
          this.@record.LimitMiesiacDniWFA = value;
          PracownikExtSchema.LimitMiesiacDniWFAAfterEdit?.Invoke((PracownikExt)this);
        }
      }
      [Category("Ogólne")]
      [Caption("HRBP pracownika")]
      public Soneta.Kadry.Pracownik HRBP
      {
        get
        {
          if (this.@record == null)
            this.GetRecord();
          return (Soneta.Kadry.Pracownik)GetRowReference(ref this.@record.HRBP);
        }
        set
        {
          // Same edit sequence as Dzial, ending with a resync of the HRBP key used by WgHRBP.
          PracownikExtSchema.HRBPBeforeEdit?.Invoke((PracownikExt)this, ref value);
          this.GetEdit(this.@record == null);
          this.@record.HRBP = value;
          if (this.State != RowState.Detached)
            ResyncSet(keyInfoPracownikExtHRBP);
          PracownikExtSchema.HRBPAfterEdit?.Invoke((PracownikExt)this);
        }
      }

      [Browsable(false)]
      public new PracownicyExt Table
      {
        get
        {
          // Casts the base table to PracownicyExt. The Module property below goes through this
          // table.
          return (PracownicyExt)base.Table;
        }
      }
      [Browsable(false)]
      public new TimeTrackingCoreModule Module
      {
        get
        {
          return this.Table.Module;
        }
      }
      protected override Soneta.Business.App.TableInfo TableInfo
      {
        get
        {
          // Ties the row to the PracownicyExtTableInfo metadata.
          return PracownicyExtTableInfo;
        }
      }

      public sealed override AccessRights GetObjectRight()
      {
        // Rights are computed by CalcObjectRight first, then passed by reference to any registered
        // handlers, which may raise or lower them. With no handlers, the computed value is
        // returned unchanged.
        AccessRights o = this.CalcObjectRight();
        PracownikExtSchema.OnCalcObjectRight?.Invoke((PracownikExt)this, ref o);
        return o;
      }

      protected sealed override AccessRights GetParentsObjectRight()
      {
        AccessRights o = this.CalcParentsObjectRight();
        PracownikExtSchema.OnCalcParentsObjectRight?.Invoke((PracownikExt)this, ref o);
        return o;
      }

      /// <summary>
      /// Read-only starts as false, and only registered OnCalcReadOnly handlers can set it to true.
      /// </summary>
      protected override bool CalcReadOnly()
      {
        bool o = false;
        PracownikExtSchema.OnCalcReadOnly?.Invoke((PracownikExt)this, ref o);
        return o;
      }

      protected override AccessRights CalcParentsObjectRight()
      {
        // Parent rights are the host's own object rights. If Host is null the result is
        // AccessRights.Denied.
        return Host?.GetObjectRight() ?? AccessRights.Denied;
      }
      protected override void OnAdded()
      {
        // Each lifecycle override runs the base behaviour first and then the static hook, so
        // handlers observe the state the base method leaves behind.
        base.OnAdded();
        PracownikExtSchema.OnAdded?.Invoke((PracownikExt)this);
      }

      protected override void OnLoaded()
      {
        base.OnLoaded();
        PracownikExtSchema.OnLoaded?.Invoke((PracownikExt)this);
      }

      protected override void OnEditing()
      {
        base.OnEditing();
        PracownikExtSchema.OnEditing?.Invoke((PracownikExt)this);
      }

      protected override void OnDeleting()
      {
        base.OnDeleting();
        PracownikExtSchema.OnDeleting?.Invoke((PracownikExt)this);
      }

      protected override void OnDeleted()
      {
        base.OnDeleted();
        PracownikExtSchema.OnDeleted?.Invoke((PracownikExt)this);
      }

      protected override void OnRepacked()
      {
        base.OnRepacked();
        PracownikExtSchema.OnRepacked?.Invoke((PracownikExt)this);
      }

      protected override void LockGuidedRoot()
      {
        // Locks the guided root through the host, which ties this row's locking to its employee.
        base.LockGuidedRoot(Host);
      }
      public override GuidedRow GetGuidedRoot()
      {
        // Uses the host's guided root, and returns null when there is no host.
        return Host?.GetGuidedRoot();
      }
    }

    /// <summary>
    /// Raw column storage for PracownikExt. Host is required, while Dzial and HRBP are optional
    /// references.
    /// </summary>
    public sealed class PracownikExtRecord : Record
    {
      [Required, ParentTable("Pracownik")]
      public IRow Host;
      [ParentTable("Dzial")]
      public IRow Dzial;
      public int LimitRokDniWFA;
      public int LimitMiesiacDniWFA;
      [ParentTable("Pracownik")]
      public IRow HRBP;

      /// <summary>
      /// Shallow copy: the int fields are copied and the IRow references are shared with the
      /// original.
      /// </summary>
      public override Record Clone()
      {
        return (PracownikExtRecord)this.MemberwiseClone();
      }

      /// <summary>
      /// The read order Host, Dzial, LimitRokDniWFA, LimitMiesiacDniWFA, HRBP matches the names
      /// listed in PrepareNames. The two limits are read as plain ints with no range check here.
      /// </summary>
      public override void Load(RecordReader creator)
      {
        this.Host = creator.Read_Row("Pracownicy");
        this.Dzial = creator.Read_Row(DzialyTableInfo);
        this.LimitRokDniWFA = creator.Read_int();
        this.LimitMiesiacDniWFA = creator.Read_int();
        // HRBP and Host are both resolved from the Pracownicy table, so one employee can serve as
        // host of one row and HRBP of many.
        this.HRBP = creator.Read_Row("Pracownicy");
      }
    }

    public static partial class PracownikExtSchema
    {

      /// <summary>
      /// Per-field edit hooks used by the PracownikExtRow setters. The class is partial, so the
      /// lifecycle and rights hooks declared below can be extended by other declarations of it.
      /// </summary>
      internal static RowDelegate<PracownikExtRow, Dzial> DzialBeforeEdit;
      internal static RowDelegate<PracownikExtRow> DzialAfterEdit;
      internal static RowDelegate<PracownikExtRow, int> LimitRokDniWFABeforeEdit;
      internal static RowDelegate<PracownikExtRow> LimitRokDniWFAAfterEdit;
      internal static RowDelegate<PracownikExtRow, int> LimitMiesiacDniWFABeforeEdit;
      internal static RowDelegate<PracownikExtRow> LimitMiesiacDniWFAAfterEdit;
      internal static RowDelegate<PracownikExtRow, Soneta.Kadry.Pracownik> HRBPBeforeEdit;
      internal static RowDelegate<PracownikExtRow> HRBPAfterEdit;

      internal static RowDelegate<PracownikExtRow> OnLoaded;
      internal static RowDelegate<PracownikExtRow> OnAdded;
      internal static RowDelegate<PracownikExtRow> OnEditing;
      internal static RowDelegate<PracownikExtRow> OnDeleting;
      internal static RowDelegate<PracownikExtRow> OnDeleted;
      internal static RowDelegate<PracownikExtRow> OnRepacked;
      internal static RowAccessRightsDelegate<PracownikExtRow> OnCalcObjectRight;
      internal static RowAccessRightsDelegate<PracownikExtRow> OnCalcParentsObjectRight;
      internal static RowReadOnlyDelegate<PracownikExtRow> OnCalcReadOnly;


      /// <summary>
      /// Appends to the Dzial BeforeEdit chain. Handlers run in the order they were added and each
      /// sees the value as changed by earlier ones.
      /// </summary>
      public static void AddDzialBeforeEdit(RowDelegate<PracownikExtRow, Dzial> value)
      {
        DzialBeforeEdit = (RowDelegate<PracownikExtRow, Dzial>)Delegate.Combine(DzialBeforeEdit, value);
      }
      public static void AddDzialAfterEdit(RowDelegate<PracownikExtRow> value)
      {
        DzialAfterEdit = (RowDelegate<PracownikExtRow>)Delegate.Combine(DzialAfterEdit, value);
      }
      public static void AddLimitRokDniWFABeforeEdit(RowDelegate<PracownikExtRow, int> value)
      {
        LimitRokDniWFABeforeEdit = (RowDelegate<PracownikExtRow, int>)Delegate.Combine(LimitRokDniWFABeforeEdit, value);
      }
      public static void AddLimitRokDniWFAAfterEdit(RowDelegate<PracownikExtRow> value)
      {
        LimitRokDniWFAAfterEdit = (RowDelegate<PracownikExtRow>)Delegate.Combine(LimitRokDniWFAAfterEdit, value);
      }
      public static void AddLimitMiesiacDniWFABeforeEdit(RowDelegate<PracownikExtRow, int> value)
      {
        LimitMiesiacDniWFABeforeEdit = (RowDelegate<PracownikExtRow, int>)Delegate.Combine(LimitMiesiacDniWFABeforeEdit, value);
      }
      public static void AddLimitMiesiacDniWFAAfterEdit(RowDelegate<PracownikExtRow> value)
      {
        LimitMiesiacDniWFAAfterEdit = (RowDelegate<PracownikExtRow>)Delegate.Combine(LimitMiesiacDniWFAAfterEdit, value);
      }
    }
  }
}
