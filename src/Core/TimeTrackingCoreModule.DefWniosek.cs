/*
 * Provides the row and table layer for request definitions. DefWnioskuRow wraps a DefWnioskuRecord
 * and exposes its columns as properties whose getters load the record on demand. Each setter calls
 * a DefWnioskuSchema before-edit hook that may rewrite the value, then GetEdit, the write, and an
 * after-edit hook; string setters also trim and validate, and setters whose column feeds a key
 * resync that key. The nested Numeracja object is attached in initializer and rebound to the row's
 * record in AssignRecord. DefWnioskuTable exposes session keys, typed indexers and the ordered
 * column name list, and builds loaded rows from the stored definition type.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Soneta.Types;
using Soneta.Business;
using Soneta.Core;

namespace dorbenor.timetracking.Core
{
    using dorbenor.timetracking.Enums;
  using Soneta.CRM;
  using Soneta.Workflow.Config;

  #region DefWniosku

  public partial class TimeTrackingCoreModule  : Module 
  {
    #region Row
    [Caption("Definicja wniosku")]
    public abstract partial class DefWnioskuRow : GuidedRow, IRowInvoker
    {
      /// <summary>
      /// Backing record for all column properties; it may be null until GetRecord runs, which is
      /// why every getter checks it first.
      /// </summary>
      private DefWnioskuRecord record;
      /// <summary>
      /// Maximum lengths enforced by the string setters after trimming; SymbolLength matches the
      /// MaxLength(10) attribute and the name limits match MaxLength(100).
      /// </summary>
      public const int SymbolLength = 10;
      public const int NazwaLength = 100;
      public const int NazwaEnLength = 100;
      public const int NazwaZaakceptowanyLength = 100;
      public const int NazwaOdrzuconyLength = 100;
      public const int LinkTrescOswiadczeniaLength = 255;

      /// <summary>
      /// Called with the row's record; the cast requires a DefWnioskuRecord, and the
      /// null-conditional passes null on to Numeracja instead of throwing when no record is given.
      /// </summary>
      protected override void AssignRecord(Record rec)
      {
        // Keeping the field and Numeracja bound to the same record lets Numeracja's values and
        // this row's columns come from one record.
        this.record = (DefWnioskuRecord) rec;
        this.Numeracja.AssignRecord(this.record?.Numeracja);
      }

      /// <summary>
      /// Runs from both constructors so Numeracja is always parented before any record access.
      /// </summary>
      private void initializer()
      {
        // Registers the row as parent under the column name "Numeracja", the same prefix
        // PrepareNames uses for the nested numbering columns.
        this.Numeracja.AssignParent(this, "Numeracja");
      }

      /// <summary>Określa sposób numerowania definicji</summary>
      [Description("Określa sposób numerowania definicji")]
      [Category("Ogólne")]
      [Caption("Numeracja")]
      public DefinicjaNumeracji Numeracja { get; } = new DefinicjaNumeracji();

      /// <summary>
      /// Constructor path that takes a RowCreator; it passes false to the base and does not fetch a
      /// record or set the type, unlike the typed constructor below.
      /// </summary>
      protected DefWnioskuRow(RowCreator creator)
        : base(false)
      {
        this.initializer();
      }

      /// <summary>
      /// Constructor for a new definition; it passes true to the base, and the type must be chosen
      /// up front because TypDefinicji has no setter.
      /// </summary>
      protected DefWnioskuRow([Required] TypDefinicji typdefinicji)
        : base(true)
      {
        // NIEKREŚLONA counts as no value, so it is rejected with RequiredException before the row
        // is initialised.
        if (typdefinicji == TypDefinicji.NIEKREŚLONA)
          throw new RequiredException(this, "TypDefinicji");
        this.initializer();
        // GetRecord must run before the next line, otherwise record is still null and writing
        // TypDefinicji would throw.
        this.GetRecord();
        this.record.TypDefinicji = typdefinicji;
      }

      protected override Row PrimaryRow => null;

      /// <summary>Określa czy definicja jest zablokowana</summary>
      [Description("Określa czy definicja jest zablokowana")]
      [Category("Ogólne")]
      [Caption("Czy definicja zablokowana")]
      public bool Zablokowana
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.Zablokowana;
        }
        set
        {
          // The hook receives the value by ref and may change it before it is stored; the cast to
          // DefWniosku requires the concrete row to be of that type.
          DefWnioskuSchema.ZablokowanaBeforeEdit?.Invoke((DefWniosku) this, ref value);
          // GetEdit is told whether the record is still unloaded, so the first write on a fresh
          // row and a later edit both go through it.
          this.GetEdit(this.record == null, false);
          this.record.Zablokowana = value;
          DefWnioskuSchema.ZablokowanaAfterEdit?.Invoke((DefWniosku) this);
        }
      }

      [MaxLength(10)]
      public string Symbol
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.Symbol;
        }
        set
        {
          // The hook runs on the raw input, before trimming and the length check below, so a
          // hook-supplied value is validated too.
          DefWnioskuSchema.SymbolBeforeEdit?.Invoke((DefWniosku)this, ref value);
          // Normalises input: trailing spaces are removed and null becomes an empty string, so "AB
          // " is stored as "AB" with length 2.
          value = value?.TrimEnd() ?? "";
          // Length is checked after trimming, so an 11-character symbol throws here and nothing is
          // written to the record.
          if (value.Length > SymbolLength)
            throw new ValueToLongException(this, nameof (Symbol), SymbolLength);
          // Symbol is an important field; when the row does not allow such edits the setter throws
          // ColReadOnlyException before GetEdit, so the record is left unchanged.
          if (!this.AllowsEditImportantFields(nameof (Symbol)))
            throw new ColReadOnlyException(this, nameof (Symbol));
          this.GetEdit(this.record == null, false);
          this.record.Symbol = value;
          // A detached row is not in the session's keys, so only an attached row resyncs the
          // WgSymbol key that indexes rows by this column.
          if (this.State != RowState.Detached)
          {
            this.ResyncSet(TimeTrackingCoreModule.keyInfoDefWnioskuWgSymbol);
            // While the row is newly added, each assignment registers an ImportantColumnVerifier
            // for Symbol with the session.
            if (this.State == RowState.Added)
              this.Session.Verifiers.Add(new ImportantColumnVerifier<DefWniosku>((DefWniosku) this, nameof (Symbol)));
          }
          // The after-edit hook sees the stored, trimmed value.
          DefWnioskuSchema.SymbolAfterEdit?.Invoke((DefWniosku) this);
        }
      }
      
      /// <summary>
      /// Returns true when the row is read-only or important-field edits are refused, mirroring the
      /// check that makes the setter throw ColReadOnlyException.
      /// </summary>
      public bool IsReadOnlySymbol()
      {
        return this.IsReadOnly() || !this.AllowsEditImportantFields("Symbol");
      }


      [MaxLength(100)]
      public string Nazwa
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.Nazwa;
        }
        set
        {
          // Same pipeline as Symbol, but no key depends on Nazwa, so no ResyncSet is needed after
          // the write.
          DefWnioskuSchema.NazwaBeforeEdit?.Invoke((DefWniosku)this, ref value);
          value = value?.TrimEnd() ?? "";
          if (value.Length > NazwaLength)
            throw new ValueToLongException(this, nameof (Nazwa), NazwaLength);
          if (!this.AllowsEditImportantFields(nameof (Nazwa)))
            throw new ColReadOnlyException(this, nameof (Nazwa));
          this.GetEdit(this.record == null, false);
          this.record.Nazwa = value;
          // Only rows in the Added state get a verifier; edits to existing rows rely on the
          // AllowsEditImportantFields check above.
          if (this.State == RowState.Added)
            this.Session.Verifiers.Add(new Soneta.Business.ImportantColumnVerifier<DefWniosku>((DefWniosku) this, nameof (Nazwa)));
          DefWnioskuSchema.NazwaAfterEdit?.Invoke((DefWniosku) this);
        }
      }
      
      /// <summary>
      /// Same test as IsReadOnlySymbol, applied to Nazwa.
      /// </summary>
      public bool IsReadOnlyNazwa()
      {
        return this.IsReadOnly() || !this.AllowsEditImportantFields("Nazwa");
      }


      [MaxLength(100)]
      public string NazwaEn
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.NazwaEn;
        }
        set
        {
          // English name: trimmed, limited to 100 characters and treated as an important field,
          // like Nazwa.
          DefWnioskuSchema.NazwaEnBeforeEdit?.Invoke((DefWniosku)this, ref value);
          value = value?.TrimEnd() ?? "";
          if (value.Length > NazwaEnLength)
            throw new ValueToLongException(this, nameof (NazwaEn), NazwaEnLength);
          if (!this.AllowsEditImportantFields(nameof (NazwaEn)))
            throw new ColReadOnlyException(this, nameof (NazwaEn));
          this.GetEdit(this.record == null, false);
          this.record.NazwaEn = value;
          if (this.State == RowState.Added)
            this.Session.Verifiers.Add(new Soneta.Business.ImportantColumnVerifier<DefWniosku>((DefWniosku) this, nameof (NazwaEn)));
          DefWnioskuSchema.NazwaEnAfterEdit?.Invoke((DefWniosku) this);
        }
      }
      
      /// <summary>
      /// Same test as IsReadOnlySymbol, applied to NazwaEn.
      /// </summary>
      public bool IsReadOnlyNazwaEn()
      {
        return this.IsReadOnly() || !this.AllowsEditImportantFields("NazwaEn");
      }


      [MaxLength(100)]
      public string NazwaZaakceptowany
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.NazwaZaakceptowany;
        }
        set
        {
          // Name for the accepted state, validated exactly like Nazwa: trimmed, null becomes "",
          // at most 100 characters, important field.
          DefWnioskuSchema.NazwaZaakceptowanyBeforeEdit?.Invoke((DefWniosku)this, ref value);
          value = value?.TrimEnd() ?? "";
          if (value.Length > NazwaZaakceptowanyLength)
            throw new ValueToLongException(this, nameof (NazwaZaakceptowany), NazwaZaakceptowanyLength);
          if (!this.AllowsEditImportantFields(nameof (NazwaZaakceptowany)))
            throw new ColReadOnlyException(this, nameof (NazwaZaakceptowany));
          this.GetEdit(this.record == null, false);
          this.record.NazwaZaakceptowany = value;
          if (this.State == RowState.Added)
            this.Session.Verifiers.Add(new Soneta.Business.ImportantColumnVerifier<DefWniosku>((DefWniosku) this, nameof (NazwaZaakceptowany)));
          DefWnioskuSchema.NazwaZaakceptowanyAfterEdit?.Invoke((DefWniosku) this);
        }
      }
      
      /// <summary>
      /// Same test as IsReadOnlySymbol, applied to NazwaZaakceptowany.
      /// </summary>
      public bool IsReadOnlyNazwaZaakceptowany()
      {
        return this.IsReadOnly() || !this.AllowsEditImportantFields("NazwaZaakceptowany");
      }


      [MaxLength(100)]
      public string NazwaOdrzucony
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.NazwaOdrzucony;
        }
        set
        {
          // Name for the rejected state, validated exactly like Nazwa: trimmed, null becomes "",
          // at most 100 characters, important field.
          DefWnioskuSchema.NazwaOdrzuconyBeforeEdit?.Invoke((DefWniosku)this, ref value);
          value = value?.TrimEnd() ?? "";
          if (value.Length > NazwaOdrzuconyLength)
            throw new ValueToLongException(this, nameof (NazwaOdrzucony), NazwaOdrzuconyLength);
          if (!this.AllowsEditImportantFields(nameof (NazwaOdrzucony)))
            throw new ColReadOnlyException(this, nameof (NazwaOdrzucony));
          this.GetEdit(this.record == null, false);
          this.record.NazwaOdrzucony = value;
          if (this.State == RowState.Added)
            this.Session.Verifiers.Add(new Soneta.Business.ImportantColumnVerifier<DefWniosku>((DefWniosku) this, nameof (NazwaOdrzucony)));
          DefWnioskuSchema.NazwaOdrzuconyAfterEdit?.Invoke((DefWniosku) this);
        }
      }
      
      /// <summary>
      /// Same test as IsReadOnlySymbol, applied to NazwaOdrzucony.
      /// </summary>
      public bool IsReadOnlyNazwaOdrzucony()
      {
        return this.IsReadOnly() || !this.AllowsEditImportantFields("NazwaOdrzucony");
      }


      /// <summary>Określa typ definicji wniosku</summary>
      [Description("Określa typ definicji wniosku")]
      [Category("Ogólne")]
      [Caption("Typ")]
      [Required]
      public TypDefinicji TypDefinicji
      {
        // Read-only here; the value comes only from the typed constructor or a loaded record.
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.TypDefinicji;
        }
      }

      [Caption("Kreator workflow obslugujacy wniosek")]
      public WFDefinition KreatorWfWrokflow
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          // The record holds the reference in a field passed by ref, and GetRowReference turns it
          // into the WFDefinition row.
          return (WFDefinition) this.GetRowReference(ref this.record.KreatorWfWrokflow);
        }
        set
        {
          // No trimming, length or important-field checks apply to this reference; only the hooks,
          // GetEdit and the key resync.
          DefWnioskuSchema.KreatorWfWrokflowBeforeEdit?.Invoke((DefWniosku)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.KreatorWfWrokflow = value;
          // Two keys are built from this column, KreatorWfWrokflowRelation and WgDefWfWorkflowKey,
          // so both are resynced when the row is attached.
          if (this.State != RowState.Detached)
          {
            this.ResyncSet(TimeTrackingCoreModule.keyInfoDefWnioskuKreatorWfWrokflow);
            this.ResyncSet(TimeTrackingCoreModule.keyInfoDefWnioskuWgDefWfWorkflow);
          }
          DefWnioskuSchema.KreatorWfWrokflowAfterEdit?.Invoke((DefWniosku) this);
        }
      }

      /// <summary>Określa czy wyswietlać komentarze na wnioskach</summary>
      [Description("Określa czy wyswietlać komentarze na wnioskach")]
      [Category("Ogólne")]
      [Caption("Czy wyswietlać komentarze na wnioskach")]
      public bool WyswietlanieKomentarzy
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.WyswietlanieKomentarzy;
        }
        set
        {
          // The boolean flags below all use the shorter pipeline: before-edit hook with ref value,
          // GetEdit, write, after-edit hook, with no validation or key resync.
          DefWnioskuSchema.WyswietlanieKomentarzyBeforeEdit?.Invoke((DefWniosku) this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.WyswietlanieKomentarzy = value;
          DefWnioskuSchema.WyswietlanieKomentarzyAfterEdit?.Invoke((DefWniosku) this);
        }
      }

      [Category("Ogólne")]
      [Caption("Czy komentarz przy przesłaniu do akceptacji wniosku jest wymagany")]
      public bool KomentarzDoAkceptacji
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.KomentarzDoAkceptacji;
        }
        set
        {
          // Flag read when a request is sent for acceptance.
          DefWnioskuSchema.KomentarzDoAkceptacjiBeforeEdit?.Invoke((DefWniosku) this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.KomentarzDoAkceptacji = value;
          DefWnioskuSchema.KomentarzDoAkceptacjiAfterEdit?.Invoke((DefWniosku) this);
        }
      }

      [Category("Ogólne")]
      [Caption("Czy komentarz przy odrzuceniu wniosku jest wymagany")]
      public bool KomentarzOdrzuc
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.KomentarzOdrzuc;
        }
        set
        {
          // Flag read when a request is rejected.
          DefWnioskuSchema.KomentarzOdrzucBeforeEdit?.Invoke((DefWniosku) this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.KomentarzOdrzuc = value;
          DefWnioskuSchema.KomentarzOdrzucAfterEdit?.Invoke((DefWniosku) this);
        }
      }

      [Category("Ogólne")]
      [Caption("Czy komentarz przy akceptacji wniosku jest wymagany")]
      public bool KomentarzAkceptacja
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.KomentarzAkceptacja;
        }
        set
        {
          // Flag read when a request is accepted.
          DefWnioskuSchema.KomentarzAkceptacjaBeforeEdit?.Invoke((DefWniosku) this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.KomentarzAkceptacja = value;
          DefWnioskuSchema.KomentarzAkceptacjaAfterEdit?.Invoke((DefWniosku) this);
        }
      }

      [Category("Ogólne")]
      [Caption("Czy komentarz przy wyslaniu wniosku do poprawy jest wymagany")]
      public bool KomentarzDoPoprawy
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.KomentarzDoPoprawy;
        }
        set
        {
          // Flag read when a request is sent back for correction.
          DefWnioskuSchema.KomentarzDoPoprawyBeforeEdit?.Invoke((DefWniosku) this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.KomentarzDoPoprawy = value;
          DefWnioskuSchema.KomentarzDoPoprawyAfterEdit?.Invoke((DefWniosku) this);
        }
      }

      [Category("Ogólne")]
      [Caption("Czy komentarz przy przesłaniu doakceptacji anulowania wniosku jest wymagany")]
      public bool KomentarzDoAkceptacjiAnulowanie
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.KomentarzDoAkceptacjiAnulowanie;
        }
        set
        {
          // Flag read when cancellation of a request is sent for acceptance.
          DefWnioskuSchema.KomentarzDoAkceptacjiAnulowanieBeforeEdit?.Invoke((DefWniosku) this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.KomentarzDoAkceptacjiAnulowanie = value;
          DefWnioskuSchema.KomentarzDoAkceptacjiAnulowanieAfterEdit?.Invoke((DefWniosku) this);
        }
      }

      [Category("Ogólne")]
      [Caption("Czy komentarz przy odrzuceniu anulowaniu wniosku jest wymagany")]
      public bool KomentarzOdrzucAnulowanie
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.KomentarzOdrzucAnulowanie;
        }
        set
        {
          // Flag read when cancellation of a request is rejected.
          DefWnioskuSchema.KomentarzOdrzucAnulowanieBeforeEdit?.Invoke((DefWniosku) this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.KomentarzOdrzucAnulowanie = value;
          DefWnioskuSchema.KomentarzOdrzucAnulowanieAfterEdit?.Invoke((DefWniosku) this);
        }
      }

      [Category("Ogólne")]
      [Caption("Czy komentarz przy anulowaniu wniosku jest wymagany")]
      public bool KomentarzAkceptacjaAnulowanie
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.KomentarzAkceptacjaAnulowanie;
        }
        set
        {
          // Flag read when a request is cancelled.
          DefWnioskuSchema.KomentarzAkceptacjaAnulowanieBeforeEdit?.Invoke((DefWniosku) this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.KomentarzAkceptacjaAnulowanie = value;
          DefWnioskuSchema.KomentarzAkceptacjaAnulowanieAfterEdit?.Invoke((DefWniosku) this);
        }
      }

      [Category("Ogólne")]
      [Caption("Czy komentarz przy przesłaniu prośby o akceptacje nadgodzin jest wymagany")]
      public bool KomentarzProsbaDoAkceptacja
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.KomentarzProsbaDoAkceptacja;
        }
        set
        {
          // Flag read when a request for overtime acceptance is sent.
          DefWnioskuSchema.KomentarzProsbaDoAkceptacjaBeforeEdit?.Invoke((DefWniosku) this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.KomentarzProsbaDoAkceptacja = value;
          DefWnioskuSchema.KomentarzProsbaDoAkceptacjaAfterEdit?.Invoke((DefWniosku) this);
        }
      }

      [Category("Ogólne")]
      [Caption("Czy komentarz przy odrzucaniu prośby o nadgodziny jest wymagany")]
      public bool KomentarzProsbaOdrzucona
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.KomentarzProsbaOdrzucona;
        }
        set
        {
          // Flag read when an overtime request is rejected.
          DefWnioskuSchema.KomentarzProsbaOdrzuconaBeforeEdit?.Invoke((DefWniosku) this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.KomentarzProsbaOdrzucona = value;
          DefWnioskuSchema.KomentarzProsbaOdrzuconaAfterEdit?.Invoke((DefWniosku) this);
        }
      }

    }
    
    #endregion
    #region Table
        public abstract class DefWnioskuTable : GuidedTable
        {
            protected DefWnioskuTable() {}

            /// <summary>
            /// Each accessor looks its key up in Session.Keys by its key info and casts it; the
            /// cast fails if the registered key is of another type.
            /// </summary>
            public KreatorWfWrokflowRelation WgKreatorWfWrokflow => (KreatorWfWrokflowRelation) this.Session.Keys[TimeTrackingCoreModule.keyInfoDefWnioskuKreatorWfWrokflow];

            public SzablonKierownikRelation WgSzablonKierownik => (SzablonKierownikRelation) this.Session.Keys[TimeTrackingCoreModule.keyInfoDefWnioskuSzablonKierownik];

            public SzablonPracownikRelation WgSzablonPracownik => (SzablonPracownikRelation) this.Session.Keys[TimeTrackingCoreModule.keyInfoDefWnioskuSzablonPracownik];

            public WgSymbolKey WgSymbol => (WgSymbolKey) this.Session.Keys[TimeTrackingCoreModule.keyInfoDefWnioskuWgSymbol];

            public WgDefWfWorkflowKey WgDefWfWorkflow => (WgDefWfWorkflowKey) this.Session.Keys[TimeTrackingCoreModule.keyInfoDefWnioskuWgDefWfWorkflow];

            public TimeTrackingCoreModule Module => (TimeTrackingCoreModule) base.Module;

            /// <summary>
            /// Groups definitions by their workflow definition reference; the indexer returns a
            /// SubTable of every definition pointing at the given WFDefinition.
            /// </summary>
            public class KreatorWfWrokflowRelation : Key<DefWniosku>
            { 
                internal KreatorWfWrokflowRelation(Table table) : base(table) {}
    
                /// <summary>
                /// The row ID follows the reference so entries stay distinct and ordered when
                /// several definitions share one workflow.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) =>
                    new object[] {
                          ((DefWnioskuRecord)rec).KreatorWfWrokflow,
                          row.ID
                    };

                public SubTable<DefWniosku> this[WFDefinition kreatorwfwrokflow]
                {
                    get 
                    { 
                        return new SubTable<DefWniosku>(this, 
                           kreatorwfwrokflow);
                    }
                }
            }

            /// <summary>
            /// Same grouping as above, by the SzablonKierownik e-mail template reference.
            /// </summary>
            public class SzablonKierownikRelation : Key<DefWniosku>
            { 
                internal SzablonKierownikRelation(Table table) : base(table) {}
    
                protected override object[] GetData(Row row, Record rec) =>
                    new object[] {
                          ((DefWnioskuRecord)rec).SzablonKierownik,
                          row.ID
                    };

                public SubTable<DefWniosku> this[SzablonEmail szablonkierownik]
                {
                    get 
                    { 
                        return new SubTable<DefWniosku>(this, 
                           szablonkierownik);
                    }
                }
            }

            /// <summary>
            /// Same grouping as above, by the SzablonPracownik e-mail template reference.
            /// </summary>
            public class SzablonPracownikRelation : Key<DefWniosku>
            { 
                internal SzablonPracownikRelation(Table table) : base(table) {}
    
                protected override object[] GetData(Row row, Record rec) =>
                    new object[] {
                          ((DefWnioskuRecord)rec).SzablonPracownik,
                          row.ID
                    };

                public SubTable<DefWniosku> this[SzablonEmail szablonpracownik]
                {
                    get 
                    { 
                        return new SubTable<DefWniosku>(this, 
                           szablonpracownik);
                    }
                }
            }

            /// <summary>
            /// Single-row lookup by symbol; the indexer returns the row that Find locates for the
            /// given string.
            /// </summary>
            public class WgSymbolKey : Key<DefWniosku>
            { 
                internal WgSymbolKey(Table table) : base(table) {}
    
                /// <summary>
                /// The symbol is trimmed here as well, so the key value matches the trimmed form
                /// the setter stores; looking up "ABC" finds a row stored as "ABC".
                /// </summary>
                protected override object[] GetData(Row row, Record rec) =>
                    new object[] {
                          ((DefWnioskuRecord)rec).Symbol.TrimEnd()
                    };

                public new DefWniosku this[string symbol]
                {
                    get 
                    { 
                        return base.Find(
                           symbol);
                    }
                }
            }

            /// <summary>
            /// Single-row lookup by workflow definition, unlike KreatorWfWrokflowRelation, which
            /// returns all matching rows; its data carries no row ID.
            /// </summary>
            public class WgDefWfWorkflowKey : Key<DefWniosku>
            { 
                internal WgDefWfWorkflowKey(Table table) : base(table) {}
    
                protected override object[] GetData(Row row, Record rec) =>
                    new object[] {
                          ((DefWnioskuRecord)rec).KreatorWfWrokflow
                    };

                public new DefWniosku this[WFDefinition kreatorwfwrokflow]
                {
                    get 
                    { 
                        return base.Find(
                           kreatorwfwrokflow);
                    }
                }
            }
            /// <summary>
            /// Builds a row for an incoming record; the record's TypDefinicji, cast to int, is
            /// passed to the base CreateRow together with the creator.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
               var creatorrecord = (DefWnioskuRecord)creator.Record;
               return base.CreateRow((int)creatorrecord.TypDefinicji, creator);
            }

            /// <summary>
            /// Appends each column name preceded by divider; with divider "," the output begins
            /// ",Guid,Zablokowana,Symbol".
            /// </summary>
            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider); names.Append("Guid");
                names.Append(divider); names.Append("Zablokowana");
                names.Append(divider); names.Append("Symbol");
                names.Append(divider); names.Append("Nazwa");
                names.Append(divider); names.Append("NazwaEn");
                names.Append(divider); names.Append("NazwaZaakceptowany");
                names.Append(divider); names.Append("NazwaOdrzucony");
                // Numeracja's own column names are appended by DefinicjaNumeracjiRecord with the
                // prefix divider + "Numeracja", between NazwaOdrzucony and TypDefinicji.
                CoreModule.DefinicjaNumeracjiRecord.PrepareNames(names, divider + "Numeracja");
                names.Append(divider); names.Append("TypDefinicji");
                names.Append(divider); names.Append("KreatorWfWrokflow");
                names.Append(divider); names.Append("WyswietlanieKomentarzy");
                names.Append(divider); names.Append("KomentarzDoAkceptacji");
                names.Append(divider); names.Append("KomentarzOdrzuc");
                names.Append(divider); names.Append("KomentarzAkceptacja");
                names.Append(divider); names.Append("KomentarzDoPoprawy");
                names.Append(divider); names.Append("KomentarzDoAkceptacjiAnulowanie");
                names.Append(divider); names.Append("KomentarzOdrzucAnulowanie");
                names.Append(divider); names.Append("KomentarzAkceptacjaAnulowanie");
                names.Append(divider); names.Append("KomentarzProsbaDoAkceptacja");
                names.Append(divider); names.Append("KomentarzProsbaOdrzucona");
                names.Append(divider); names.Append("KomentarzProsbaAkceptacja");
                names.Append(divider); names.Append("WyswietlaniePrzyczyn");
                names.Append(divider); names.Append("SzablonKierownik");
                names.Append(divider); names.Append("SzablonPracownik");
                names.Append(divider); names.Append("TypEtatu");
                names.Append(divider); names.Append("AddPracownicy");
                names.Append(divider); names.Append("DodatkowaAkceptacja");
                names.Append(divider); names.Append("RozszezonePowiadomia");
                names.Append(divider); names.Append("RozszezonePowiadomiaMail");
                names.Append(divider); names.Append("ZadaniowyPracownikWniosek");
                names.Append(divider); names.Append("RodzajWnioskuDwss");
                names.Append(divider); names.Append("AkceptacjaKierownika");
                names.Append(divider); names.Append("IsLbRejCzasuPracy");
                names.Append(divider); names.Append("TypRejestracjiCzasu");
                names.Append(divider); names.Append("TypRejestracjiNadgodzin");
                names.Append(divider); names.Append("TypPrzeniesieniaNadgodzin");
                names.Append(divider); names.Append("UwzglPrzeniesionychNadg");
                names.Append(divider); names.Append("LinkTrescOswiadczenia");
                names.Append(divider); names.Append("PracaZdalnaZagranicaLimitRok");
                names.Append(divider); names.Append("PracaZdalnaZagranicaLimitMiesiac");
            }

            /// <summary>
            /// Typed LINQ entry point over the table, delegating to the base generic AsQuery.
            /// </summary>
            public IQueryable<DefWniosku> AsQuery()
            { 
                return base.AsQuery<DefWniosku>();
            }
    
            /// <summary>
            /// The indexers below keep base lookup and only cast the result to DefWniosku or a
            /// DefWniosku array.
            /// </summary>
            public new DefWniosku this[ int id ] 
            { 
                get 
                { 
                    return (DefWniosku) base[id]; 
                }
            }
    
            public new DefWniosku[] this[ int[] ids ]
            { 
                get 
                { 
                    return (DefWniosku[]) base[ids];
                }
            }

            /// <summary>
            /// Lookup by the row's Guid, matching the Guid column listed first in PrepareNames.
            /// </summary>
            public new DefWniosku this[System.Guid guid]
            {
                get
                {
                    return (DefWniosku) base[guid];
                }
            }
        }
        #endregion
    }

  #endregion
}
