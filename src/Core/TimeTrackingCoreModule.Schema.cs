/*
 * Defines the stored form of a request-definition row and a static registry of hooks for that row
 * type. DefWnioskuRecord.Load fills the record's fields from a RecordReader one value at a time,
 * so the order of its reads must match the stored layout exactly. DefWnioskuSchema keeps static
 * delegate fields: a before-edit and an after-edit hook for each editable field, plus row
 * lifecycle, access-right and read-only hooks. Its public Add methods chain handlers onto those
 * fields, and the fields are shared by every DefWnioskuRow in the process.
 */
using System;
using Soneta.Types;
using Soneta.Business;

namespace dorbenor.timetracking.Core
{
  public partial class TimeTrackingCoreModule : Module
  {
    public sealed partial class DefWnioskuRecord : GuidedRecord
    {
        /// <summary>
        /// MaxLength limits Symbol to 10 characters, against 100 for the name fields. The
        /// empty-string initializers mean a record that was never loaded holds "" rather than null.
        /// </summary>
        [MaxLength(10)]
        public string Symbol = "";
        [MaxLength(100)]
        public string Nazwa = "";
        [MaxLength(100)]
        public string NazwaEn = "";
        [MaxLength(100)]
        public string NazwaZaakceptowany = "";
        [MaxLength(100)]
        public string NazwaOdrzucony = "";
        /// <summary>
        /// Created up front because Load calls Numeracja.Load on this existing instance instead of
        /// assigning a new one. Without the initializer, Load would throw a NullReferenceException.
        /// </summary>
        public Soneta.Core.CoreModule.DefinicjaNumeracjiRecord Numeracja = new Soneta.Core.CoreModule.DefinicjaNumeracjiRecord();
        /// <summary>
        /// The 255-character limit is the widest string limit in this record. The value is read
        /// late in Load, not beside the other strings.
        /// </summary>
        [MaxLength(255)]
        public string LinkTrescOswiadczenia = "";
        /// <summary>
        /// Each Read_ call takes the next value from the reader, so a field's position in this
        /// method decides which stored value it gets. Inserting, removing or reordering one line
        /// moves every later field onto the wrong value. For example, swapping Symbol and Nazwa
        /// would put each string into the other field.
        /// </summary>
        public override void Load(RecordReader creator)
        {
            // The Guid comes first and the Zablokowana flag second, ahead of every field declared
            // in this record.
            Guid = creator.Read_guid();
            Zablokowana = creator.Read_boolean();
            Symbol = creator.Read_string();
            Nazwa = creator.Read_string();
            NazwaEn = creator.Read_string();
            NazwaZaakceptowany = creator.Read_string();
            NazwaOdrzucony = creator.Read_string();
            // The nested numbering record reads its own values from the same reader. All of its
            // columns therefore sit between NazwaOdrzucony and TypDefinicji, and any change to
            // what it reads shifts every value after it.
            Numeracja.Load(creator);
            // Enum fields are stored as int and cast back. A C# cast does not check for a defined
            // member, so a stored 7 with no member 7 still gives an enum holding 7, and no error
            // is raised here.
            TypDefinicji = (Enums.TypDefinicji)creator.Read_int();
            // The string argument names the table the stored row reference points into. Here the
            // reference points into WFDefs.
            KreatorWfWrokflow = creator.Read_Row("WFDefs");
            WyswietlanieKomentarzy = creator.Read_boolean();
            KomentarzDoAkceptacji = creator.Read_boolean();
            KomentarzOdrzuc = creator.Read_boolean();
            KomentarzAkceptacja = creator.Read_boolean();
            KomentarzDoPoprawy = creator.Read_boolean();
            KomentarzDoAkceptacjiAnulowanie = creator.Read_boolean();
            KomentarzOdrzucAnulowanie = creator.Read_boolean();
            KomentarzAkceptacjaAnulowanie = creator.Read_boolean();
            KomentarzProsbaDoAkceptacja = creator.Read_boolean();
            KomentarzProsbaOdrzucona = creator.Read_boolean();
            KomentarzProsbaAkceptacja = creator.Read_boolean();
            WyswietlaniePrzyczyn = creator.Read_boolean();
            // Both templates are references into the same SzablonyEmail table, so only their order
            // separates the manager template from the employee template. Swapping these two lines
            // would swap which stored template each field receives.
            SzablonKierownik = creator.Read_Row("SzablonyEmail");
            SzablonPracownik = creator.Read_Row("SzablonyEmail");
            TypEtatu = (Enums.TypEtatu)creator.Read_int();
            AddPracownicy = creator.Read_boolean();
            DodatkowaAkceptacja = creator.Read_boolean();
            // The two notification settings are read as separate ints. Each is cast to its own
            // enum type.
            RozszezonePowiadomia = (Enums.WniosekPowiadomienia)creator.Read_int();
            RozszezonePowiadomiaMail = (Enums.WniosekPowiadomieMail)creator.Read_int();
            ZadaniowyPracownikWniosek = creator.Read_boolean();
            RodzajWnioskuDwss = (Enums.RodzajWnioskuDwss)creator.Read_int();
            AkceptacjaKierownika = creator.Read_boolean();
            IsLbRejCzasuPracy = creator.Read_boolean();
            // Three consecutive enum ints set the time-registration, overtime-registration and
            // overtime-transfer modes, in this exact order.
            TypRejestracjiCzasu = (Enums.TypRejestracjiCzasu)creator.Read_int();
            TypRejestracjiNadgodzin = (Enums.TypRejestracjiNadgodzin)creator.Read_int();
            TypPrzeniesieniaNadgodzin = (Enums.TypPrzeniesieniaNadgodzin)creator.Read_int();
            UwzglPrzeniesionychNadg = creator.Read_boolean();
            // Read here, after the overtime settings, because Load follows storage order, not the
            // order in which the fields are declared at the top of the class.
            LinkTrescOswiadczenia = creator.Read_string();
            // The two limits are the last values consumed from the reader: the yearly limit first,
            // then the monthly one. They are plain ints, and Load applies no range check to them.
            PracaZdalnaZagranicaLimitRok = creator.Read_int();
            PracaZdalnaZagranicaLimitMiesiac = creator.Read_int();
        }
    }
    public static partial class DefWnioskuSchema
    {
      /// <summary>
      /// Each field has a pair of hooks. The BeforeEdit delegate carries a second type argument
      /// equal to the field's type, while the AfterEdit delegate takes only the row. Being static,
      /// one chain of handlers serves every DefWnioskuRow.
      /// </summary>
      internal static RowDelegate < DefWnioskuRow, bool >  ZablokowanaBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  ZablokowanaAfterEdit;
      internal static RowDelegate < DefWnioskuRow, string >  SymbolBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  SymbolAfterEdit;
      internal static RowDelegate < DefWnioskuRow, string >  NazwaBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  NazwaAfterEdit;
      internal static RowDelegate < DefWnioskuRow, string >  NazwaEnBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  NazwaEnAfterEdit;
      internal static RowDelegate < DefWnioskuRow, string >  NazwaZaakceptowanyBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  NazwaZaakceptowanyAfterEdit;
      internal static RowDelegate < DefWnioskuRow, string >  NazwaOdrzuconyBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  NazwaOdrzuconyAfterEdit;
      /// <summary>
      /// The workflow hooks are typed with the workflow definition class, not with a plain value
      /// type.
      /// </summary>
      internal static RowDelegate < DefWnioskuRow, Soneta.Workflow.Config.WFDefinition >  KreatorWfWrokflowBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  KreatorWfWrokflowAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  WyswietlanieKomentarzyBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  WyswietlanieKomentarzyAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  KomentarzDoAkceptacjiBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  KomentarzDoAkceptacjiAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  KomentarzOdrzucBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  KomentarzOdrzucAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  KomentarzAkceptacjaBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  KomentarzAkceptacjaAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  KomentarzDoPoprawyBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  KomentarzDoPoprawyAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  KomentarzDoAkceptacjiAnulowanieBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  KomentarzDoAkceptacjiAnulowanieAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  KomentarzOdrzucAnulowanieBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  KomentarzOdrzucAnulowanieAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  KomentarzAkceptacjaAnulowanieBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  KomentarzAkceptacjaAnulowanieAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  KomentarzProsbaDoAkceptacjaBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  KomentarzProsbaDoAkceptacjaAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  KomentarzProsbaOdrzuconaBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  KomentarzProsbaOdrzuconaAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  KomentarzProsbaAkceptacjaBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  KomentarzProsbaAkceptacjaAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  WyswietlaniePrzyczynBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  WyswietlaniePrzyczynAfterEdit;
      /// <summary>
      /// Both template fields use SzablonEmail as the hook value type, matching their shared
      /// SzablonyEmail table in Load.
      /// </summary>
      internal static RowDelegate < DefWnioskuRow, Soneta.CRM.SzablonEmail >  SzablonKierownikBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  SzablonKierownikAfterEdit;
      internal static RowDelegate < DefWnioskuRow, Soneta.CRM.SzablonEmail >  SzablonPracownikBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  SzablonPracownikAfterEdit;
      internal static RowDelegate < DefWnioskuRow, Enums.TypEtatu >  TypEtatuBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  TypEtatuAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  AddPracownicyBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  AddPracownicyAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  DodatkowaAkceptacjaBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  DodatkowaAkceptacjaAfterEdit;
      internal static RowDelegate < DefWnioskuRow, Enums.WniosekPowiadomienia >  RozszezonePowiadomiaBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  RozszezonePowiadomiaAfterEdit;
      internal static RowDelegate < DefWnioskuRow, Enums.WniosekPowiadomieMail >  RozszezonePowiadomiaMailBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  RozszezonePowiadomiaMailAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  ZadaniowyPracownikWniosekBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  ZadaniowyPracownikWniosekAfterEdit;
      internal static RowDelegate < DefWnioskuRow, Enums.RodzajWnioskuDwss >  RodzajWnioskuDwssBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  RodzajWnioskuDwssAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  AkceptacjaKierownikaBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  AkceptacjaKierownikaAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  IsLbRejCzasuPracyBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  IsLbRejCzasuPracyAfterEdit;
      internal static RowDelegate < DefWnioskuRow, Enums.TypRejestracjiCzasu >  TypRejestracjiCzasuBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  TypRejestracjiCzasuAfterEdit;
      internal static RowDelegate < DefWnioskuRow, Enums.TypRejestracjiNadgodzin >  TypRejestracjiNadgodzinBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  TypRejestracjiNadgodzinAfterEdit;
      internal static RowDelegate < DefWnioskuRow, Enums.TypPrzeniesieniaNadgodzin >  TypPrzeniesieniaNadgodzinBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  TypPrzeniesieniaNadgodzinAfterEdit;
      internal static RowDelegate < DefWnioskuRow, bool >  UwzglPrzeniesionychNadgBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  UwzglPrzeniesionychNadgAfterEdit;
      /// <summary>
      /// Both statement-text hooks carry MemoText values. Neither field has a Read_ call in Load,
      /// so these values are not part of the sequential record read above.
      /// </summary>
      internal static RowDelegate < DefWnioskuRow, Soneta.Business.MemoText >  TrescOswiadczeniaBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  TrescOswiadczeniaAfterEdit;
      internal static RowDelegate < DefWnioskuRow, Soneta.Business.MemoText >  TrescOswiadczeniaHRBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  TrescOswiadczeniaHRAfterEdit;
      internal static RowDelegate < DefWnioskuRow, string >  LinkTrescOswiadczeniaBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  LinkTrescOswiadczeniaAfterEdit;
      internal static RowDelegate < DefWnioskuRow, int >  PracaZdalnaZagranicaLimitRokBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  PracaZdalnaZagranicaLimitRokAfterEdit;
      internal static RowDelegate < DefWnioskuRow, int >  PracaZdalnaZagranicaLimitMiesiacBeforeEdit;
      internal static RowDelegate < DefWnioskuRow >  PracaZdalnaZagranicaLimitMiesiacAfterEdit;
      /// <summary>
      /// The += operator combines the handler into the multicast chain. When the field is still
      /// null, the result is just the given handler, and passing null leaves the chain unchanged.
      /// Adding the same handler twice makes it run twice per edit, and this class offers no
      /// matching remove method.
      /// </summary>
      public static void AddZablokowanaBeforeEdit(RowDelegate < DefWnioskuRow, bool> value)
      {
        ZablokowanaBeforeEdit += value;
      }
      /// <summary>
      /// Same combining rule as the BeforeEdit adder, but the handler receives only the row.
      /// </summary>
      public static void AddZablokowanaAfterEdit(RowDelegate < DefWnioskuRow > value)
      {
        ZablokowanaAfterEdit += value;
      }
      public static void AddSymbolBeforeEdit(RowDelegate < DefWnioskuRow, string> value)
      {
        SymbolBeforeEdit += value;
      }
      public static void AddSymbolAfterEdit(RowDelegate < DefWnioskuRow > value)
      {
        SymbolAfterEdit += value;
      }
      public static void AddNazwaBeforeEdit(RowDelegate < DefWnioskuRow, string> value)
      {
        NazwaBeforeEdit += value;
      }
      public static void AddNazwaAfterEdit(RowDelegate < DefWnioskuRow > value)
      {
        NazwaAfterEdit += value;
      }
      public static void AddNazwaEnBeforeEdit(RowDelegate < DefWnioskuRow, string> value)
      {
        NazwaEnBeforeEdit += value;
      }
      public static void AddNazwaEnAfterEdit(RowDelegate < DefWnioskuRow > value)
      {
        NazwaEnAfterEdit += value;
      }
      public static void AddNazwaZaakceptowanyBeforeEdit(RowDelegate < DefWnioskuRow, string> value)
      {
        NazwaZaakceptowanyBeforeEdit += value;
      }
      public static void AddNazwaZaakceptowanyAfterEdit(RowDelegate < DefWnioskuRow > value)
      {
        NazwaZaakceptowanyAfterEdit += value;
      }
      public static void AddNazwaOdrzuconyBeforeEdit(RowDelegate < DefWnioskuRow, string> value)
      {
        NazwaOdrzuconyBeforeEdit += value;
      }
      public static void AddNazwaOdrzuconyAfterEdit(RowDelegate < DefWnioskuRow > value)
      {
        NazwaOdrzuconyAfterEdit += value;
      }
      /// <summary>
      /// Handlers added here receive a WFDefinition as the hook value.
      /// </summary>
      public static void AddKreatorWfWrokflowBeforeEdit(RowDelegate < DefWnioskuRow, Soneta.Workflow.Config.WFDefinition> value)
      {
        KreatorWfWrokflowBeforeEdit += value;
      }
      public static void AddKreatorWfWrokflowAfterEdit(RowDelegate < DefWnioskuRow > value)
      {
        KreatorWfWrokflowAfterEdit += value;
      }
      public static void AddWyswietlanieKomentarzyBeforeEdit(RowDelegate < DefWnioskuRow, bool> value)
      {
        WyswietlanieKomentarzyBeforeEdit += value;
      }
      public static void AddWyswietlanieKomentarzyAfterEdit(RowDelegate < DefWnioskuRow > value)
      {
        WyswietlanieKomentarzyAfterEdit += value;
      }
      public static void AddKomentarzDoAkceptacjiBeforeEdit(RowDelegate < DefWnioskuRow, bool> value)
      {
        KomentarzDoAkceptacjiBeforeEdit += value;
      }
      public static void AddKomentarzDoAkceptacjiAfterEdit(RowDelegate < DefWnioskuRow > value)
      {
        KomentarzDoAkceptacjiAfterEdit += value;
      }
      public static void AddKomentarzOdrzucBeforeEdit(RowDelegate < DefWnioskuRow, bool> value)
      {
        KomentarzOdrzucBeforeEdit += value;
      }
      public static void AddKomentarzOdrzucAfterEdit(RowDelegate < DefWnioskuRow > value)
      {
        KomentarzOdrzucAfterEdit += value;
      }
      public static void AddKomentarzAkceptacjaBeforeEdit(RowDelegate < DefWnioskuRow, bool> value)
      {
        KomentarzAkceptacjaBeforeEdit += value;
      }
      public static void AddKomentarzAkceptacjaAfterEdit(RowDelegate < DefWnioskuRow > value)
      {
        KomentarzAkceptacjaAfterEdit += value;
      }
      public static void AddKomentarzDoPoprawyBeforeEdit(RowDelegate < DefWnioskuRow, bool> value)
      {
        KomentarzDoPoprawyBeforeEdit += value;
      }
      public static void AddKomentarzDoPoprawyAfterEdit(RowDelegate < DefWnioskuRow > value)
      {
        KomentarzDoPoprawyAfterEdit += value;
      }
      /// <summary>
      /// Cancellation-comment hooks follow the same pattern, one BeforeEdit and one AfterEdit adder
      /// per flag.
      /// </summary>
      public static void AddKomentarzDoAkceptacjiAnulowanieBeforeEdit(RowDelegate < DefWnioskuRow, bool> value)
      {
        KomentarzDoAkceptacjiAnulowanieBeforeEdit += value;
      }
      public static void AddKomentarzDoAkceptacjiAnulowanieAfterEdit(RowDelegate < DefWnioskuRow > value)
      {
        KomentarzDoAkceptacjiAnulowanieAfterEdit += value;
      }
      public static void AddKomentarzOdrzucAnulowanieBeforeEdit(RowDelegate < DefWnioskuRow, bool> value)
      {
        KomentarzOdrzucAnulowanieBeforeEdit += value;
      }
      public static void AddKomentarzOdrzucAnulowanieAfterEdit(RowDelegate < DefWnioskuRow > value)
      {
        KomentarzOdrzucAnulowanieAfterEdit += value;
      }
      public static void AddKomentarzAkceptacjaAnulowanieBeforeEdit(RowDelegate < DefWnioskuRow, bool> value)
      {
        KomentarzAkceptacjaAnulowanieBeforeEdit += value;
      }
      public static void AddKomentarzAkceptacjaAnulowanieAfterEdit(RowDelegate < DefWnioskuRow > value)
      {
        KomentarzAkceptacjaAnulowanieAfterEdit += value;
      }
      /// <summary>
      /// Public adders exist only for the hooks from ZablokowanaBeforeEdit through this one. Hooks
      /// such as KomentarzProsbaDoAkceptacjaAfterEdit or PracaZdalnaZagranicaLimitMiesiacBeforeEdit
      /// are internal fields, so only code in the same assembly can attach to them.
      /// </summary>
      public static void AddKomentarzProsbaDoAkceptacjaBeforeEdit(RowDelegate < DefWnioskuRow, bool> value)
      {
        KomentarzProsbaDoAkceptacjaBeforeEdit += value;
      }
      /// <summary>
      /// Lifecycle hooks take only the row, unlike the per-field BeforeEdit hooks. No adder is
      /// shown for them, so they too can be reached only from within the assembly.
      /// </summary>
      internal static RowDelegate < DefWnioskuRow > OnLoaded;
      internal static RowDelegate < DefWnioskuRow > OnAdded;
      internal static RowDelegate < DefWnioskuRow > OnEditing;
      internal static RowDelegate < DefWnioskuRow > OnDeleting;
      internal static RowDelegate < DefWnioskuRow > OnDeleted;
      internal static RowDelegate < DefWnioskuRow > OnRepacked;
      /// <summary>
      /// Access-right hooks use a separate delegate type from the lifecycle hooks. The object's own
      /// rights and its parents' rights each have their own chain.
      /// </summary>
      internal static RowAccessRightsDelegate < DefWnioskuRow > OnCalcObjectRight;
      internal static RowAccessRightsDelegate < DefWnioskuRow > OnCalcParentsObjectRight;
      /// <summary>
      /// The read-only check has its own delegate type, distinct from both the row hooks and the
      /// access-right hooks.
      /// </summary>
      internal static RowReadOnlyDelegate < DefWnioskuRow > OnCalcReadOnly;
    }
  }
}
