/*
 * Gathers the pieces that make up request definitions and their obiegówka elements: static handler
 * chains for DefWniosku rows, a table of DefObiegowkaElem rows, and the row type that reads and
 * writes their fields. Each Add method in DefWnioskuSchema appends a handler to a static delegate
 * field. The handlers stay registered for the rest of the process. The table class resolves rows
 * by ID, by ID array or by Guid, and reaches a session key that groups element rows under their
 * DefWniosku. Row properties fetch the record lazily. Setters run before-edit handlers, then
 * validation, then GetEdit and the store, then after-edit handlers, always in that order.
 */
namespace dorbenor.timetracking.Core
{
  using System;
  using System.ComponentModel;
  using Soneta.Business;
  using Soneta.Types;
  using Soneta.CRM;
  using dorbenor.timetracking.Enums;
  
  /// <summary>
  /// Modół wniosków dotyczących obecności.
  /// </summary>
  public partial class TimeTrackingCoreModule : Soneta.Business.Module
  {
    /// <summary>
    /// Obsługa kluczy i delegatów tablicy DefWniosku
    /// </summary>
    public static partial class DefWnioskuSchema
    {
      /// <summary>
      /// Appends a handler to the OnLoaded chain through Delegate.Combine. If the field is still
      /// null, the result is just the value. If value is null, the chain is left as it was.
      /// Handlers run in the order they were added, and adding the same handler twice makes it run
      /// twice. Every Add method below follows this same rule.
      /// </summary>
      public static void AddOnLoaded(Soneta.Business.RowDelegate<TimeTrackingCoreModule.DefWnioskuRow> value) 
      {
        // The cast is needed because Delegate.Combine returns the base Delegate type. It cannot
        // fail here, because both operands have the field's own delegate type.
        OnLoaded = ((Soneta.Business.RowDelegate<TimeTrackingCoreModule.DefWnioskuRow>)(Delegate.Combine(OnLoaded, value)));
      }
      
      /// <summary>
      /// OnAdded gets the same append behaviour as OnLoaded. There is no guard against
      /// re-registration, so each registration adds one more invocation.
      /// </summary>
      public static void AddOnAdded(Soneta.Business.RowDelegate<TimeTrackingCoreModule.DefWnioskuRow> value) 
      {
        OnAdded = ((Soneta.Business.RowDelegate<TimeTrackingCoreModule.DefWnioskuRow>)(Delegate.Combine(OnAdded, value)));
      }
      
      public static void AddOnEditing(Soneta.Business.RowDelegate<TimeTrackingCoreModule.DefWnioskuRow> value) 
      {
        OnEditing = ((Soneta.Business.RowDelegate<TimeTrackingCoreModule.DefWnioskuRow>)(Delegate.Combine(OnEditing, value)));
      }
      
      /// <summary>
      /// OnDeleting and OnDeleted are two separate chains. A handler registered here is not also
      /// added to OnDeleted.
      /// </summary>
      public static void AddOnDeleting(Soneta.Business.RowDelegate<TimeTrackingCoreModule.DefWnioskuRow> value) 
      {
        OnDeleting = ((Soneta.Business.RowDelegate<TimeTrackingCoreModule.DefWnioskuRow>)(Delegate.Combine(OnDeleting, value)));
      }
      
      public static void AddOnDeleted(Soneta.Business.RowDelegate<TimeTrackingCoreModule.DefWnioskuRow> value) 
      {
        OnDeleted = ((Soneta.Business.RowDelegate<TimeTrackingCoreModule.DefWnioskuRow>)(Delegate.Combine(OnDeleted, value)));
      }
      
      public static void AddOnRepacked(Soneta.Business.RowDelegate<TimeTrackingCoreModule.DefWnioskuRow> value) 
      {
        OnRepacked = ((Soneta.Business.RowDelegate<TimeTrackingCoreModule.DefWnioskuRow>)(Delegate.Combine(OnRepacked, value)));
      }
      
      /// <summary>
      /// This chain uses RowAccessRightsDelegate instead of RowDelegate. Handlers that compute
      /// rights for the row itself are kept apart from those in OnCalcParentsObjectRight.
      /// </summary>
      public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingCoreModule.DefWnioskuRow> value) 
      {
        OnCalcObjectRight = ((Soneta.Business.RowAccessRightsDelegate<TimeTrackingCoreModule.DefWnioskuRow>)(Delegate.Combine(OnCalcObjectRight, value)));
      }
      
      public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingCoreModule.DefWnioskuRow> value) 
      {
        OnCalcParentsObjectRight = ((Soneta.Business.RowAccessRightsDelegate<TimeTrackingCoreModule.DefWnioskuRow>)(Delegate.Combine(OnCalcParentsObjectRight, value)));
      }
      
      /// <summary>
      /// Read-only handlers use their own RowReadOnlyDelegate type. Because of this, they cannot be
      /// combined with the RowDelegate chains above.
      /// </summary>
      public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<TimeTrackingCoreModule.DefWnioskuRow> value) 
      {
        OnCalcReadOnly = ((Soneta.Business.RowReadOnlyDelegate<TimeTrackingCoreModule.DefWnioskuRow>)(Delegate.Combine(OnCalcReadOnly, value)));
      }

      /// <summary>
      /// The field-level hooks come in pairs: BeforeEdit chains take the row plus a value of the
      /// field's type, and AfterEdit chains take only the row. This after-edit hook has no matching
      /// before-edit hook in this class, while the Odrzucona and Akceptacja comment fields have
      /// both.
      /// </summary>
      public static void AddKomentarzProsbaDoAkceptacjaAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        KomentarzProsbaDoAkceptacjaAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(KomentarzProsbaDoAkceptacjaAfterEdit, value);
      }
      /// <summary>
      /// Its delegate type is the one the Nazwa setter below invokes with a ref value. When several
      /// handlers are combined, each one receives the value as left by the one before it.
      /// </summary>
      public static void AddKomentarzProsbaOdrzuconaBeforeEdit(RowDelegate<DefWnioskuRow, bool> value)
      {
        KomentarzProsbaOdrzuconaBeforeEdit = (RowDelegate<DefWnioskuRow, bool>)Delegate.Combine(KomentarzProsbaOdrzuconaBeforeEdit, value);
      }
      public static void AddKomentarzProsbaOdrzuconaAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        KomentarzProsbaOdrzuconaAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(KomentarzProsbaOdrzuconaAfterEdit, value);
      }
      public static void AddKomentarzProsbaAkceptacjaBeforeEdit(RowDelegate<DefWnioskuRow, bool> value)
      {
        KomentarzProsbaAkceptacjaBeforeEdit = (RowDelegate<DefWnioskuRow, bool>)Delegate.Combine(KomentarzProsbaAkceptacjaBeforeEdit, value);
      }
      public static void AddKomentarzProsbaAkceptacjaAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        KomentarzProsbaAkceptacjaAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(KomentarzProsbaAkceptacjaAfterEdit, value);
      }
      public static void AddWyswietlaniePrzyczynBeforeEdit(RowDelegate<DefWnioskuRow, bool> value)
      {
        WyswietlaniePrzyczynBeforeEdit = (RowDelegate<DefWnioskuRow, bool>)Delegate.Combine(WyswietlaniePrzyczynBeforeEdit, value);
      }
      public static void AddWyswietlaniePrzyczynAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        WyswietlaniePrzyczynAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(WyswietlaniePrzyczynAfterEdit, value);
      }
      /// <summary>
      /// Here the value type is SzablonEmail and not a primitive. A handler registered for the
      /// before-edit hook sees the template value being set.
      /// </summary>
      public static void AddSzablonKierownikBeforeEdit(RowDelegate<DefWnioskuRow, SzablonEmail> value)
      {
        SzablonKierownikBeforeEdit = (RowDelegate<DefWnioskuRow, SzablonEmail>)Delegate.Combine(SzablonKierownikBeforeEdit, value);
      }
      public static void AddSzablonKierownikAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        SzablonKierownikAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(SzablonKierownikAfterEdit, value);
      }
      public static void AddSzablonPracownikBeforeEdit(RowDelegate<DefWnioskuRow, SzablonEmail> value)
      {
        SzablonPracownikBeforeEdit = (RowDelegate<DefWnioskuRow, SzablonEmail>)Delegate.Combine(SzablonPracownikBeforeEdit, value);
      }
      public static void AddSzablonPracownikAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        SzablonPracownikAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(SzablonPracownikAfterEdit, value);
      }
      public static void AddTypEtatuBeforeEdit(RowDelegate<DefWnioskuRow, TypEtatu> value)
      {
        TypEtatuBeforeEdit = (RowDelegate<DefWnioskuRow, TypEtatu>)Delegate.Combine(TypEtatuBeforeEdit, value);
      }
      public static void AddTypEtatuAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        TypEtatuAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(TypEtatuAfterEdit, value);
      }
      public static void AddAddPracownicyBeforeEdit(RowDelegate<DefWnioskuRow, bool> value)
      {
        AddPracownicyBeforeEdit = (RowDelegate<DefWnioskuRow, bool>)Delegate.Combine(AddPracownicyBeforeEdit, value);
      }
      public static void AddAddPracownicyAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        AddPracownicyAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(AddPracownicyAfterEdit, value);
      }
      public static void AddDodatkowaAkceptacjaBeforeEdit(RowDelegate<DefWnioskuRow, bool> value)
      {
        DodatkowaAkceptacjaBeforeEdit = (RowDelegate<DefWnioskuRow, bool>)Delegate.Combine(DodatkowaAkceptacjaBeforeEdit, value);
      }
      public static void AddDodatkowaAkceptacjaAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        DodatkowaAkceptacjaAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(DodatkowaAkceptacjaAfterEdit, value);
      }
      /// <summary>
      /// The before-edit chains for RozszezonePowiadomia and RozszezonePowiadomiaMail are typed
      /// with two different enums, WniosekPowiadomienia and WniosekPowiadomieMail. A handler
      /// written for one will not compile against the other.
      /// </summary>
      public static void AddRozszezonePowiadomiaBeforeEdit(RowDelegate<DefWnioskuRow, WniosekPowiadomienia> value)
      {
        RozszezonePowiadomiaBeforeEdit = (RowDelegate<DefWnioskuRow, WniosekPowiadomienia>)Delegate.Combine(RozszezonePowiadomiaBeforeEdit, value);
      }
      public static void AddRozszezonePowiadomiaAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        RozszezonePowiadomiaAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(RozszezonePowiadomiaAfterEdit, value);
      }
      public static void AddRozszezonePowiadomiaMailBeforeEdit(RowDelegate<DefWnioskuRow, WniosekPowiadomieMail> value)
      {
        RozszezonePowiadomiaMailBeforeEdit = (RowDelegate<DefWnioskuRow, WniosekPowiadomieMail>)Delegate.Combine(RozszezonePowiadomiaMailBeforeEdit, value);
      }
      public static void AddRozszezonePowiadomiaMailAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        RozszezonePowiadomiaMailAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(RozszezonePowiadomiaMailAfterEdit, value);
      }
      public static void AddZadaniowyPracownikWniosekBeforeEdit(RowDelegate<DefWnioskuRow, bool> value)
      {
        ZadaniowyPracownikWniosekBeforeEdit = (RowDelegate<DefWnioskuRow, bool>)Delegate.Combine(ZadaniowyPracownikWniosekBeforeEdit, value);
      }
      public static void AddZadaniowyPracownikWniosekAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        ZadaniowyPracownikWniosekAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(ZadaniowyPracownikWniosekAfterEdit, value);
      }
      public static void AddRodzajWnioskuDwssBeforeEdit(RowDelegate<DefWnioskuRow, RodzajWnioskuDwss> value)
      {
        RodzajWnioskuDwssBeforeEdit = (RowDelegate<DefWnioskuRow, RodzajWnioskuDwss>)Delegate.Combine(RodzajWnioskuDwssBeforeEdit, value);
      }
      public static void AddRodzajWnioskuDwssAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        RodzajWnioskuDwssAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(RodzajWnioskuDwssAfterEdit, value);
      }
      public static void AddAkceptacjaKierownikaBeforeEdit(RowDelegate<DefWnioskuRow, bool> value)
      {
        AkceptacjaKierownikaBeforeEdit = (RowDelegate<DefWnioskuRow, bool>)Delegate.Combine(AkceptacjaKierownikaBeforeEdit, value);
      }
      public static void AddAkceptacjaKierownikaAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        AkceptacjaKierownikaAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(AkceptacjaKierownikaAfterEdit, value);
      }
      public static void AddIsLbRejCzasuPracyBeforeEdit(RowDelegate<DefWnioskuRow, bool> value)
      {
        IsLbRejCzasuPracyBeforeEdit = (RowDelegate<DefWnioskuRow, bool>)Delegate.Combine(IsLbRejCzasuPracyBeforeEdit, value);
      }
      public static void AddIsLbRejCzasuPracyAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        IsLbRejCzasuPracyAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(IsLbRejCzasuPracyAfterEdit, value);
      }
      public static void AddTypRejestracjiCzasuBeforeEdit(RowDelegate<DefWnioskuRow, TypRejestracjiCzasu> value)
      {
        TypRejestracjiCzasuBeforeEdit = (RowDelegate<DefWnioskuRow, TypRejestracjiCzasu>)Delegate.Combine(TypRejestracjiCzasuBeforeEdit, value);
      }
      public static void AddTypRejestracjiCzasuAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        TypRejestracjiCzasuAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(TypRejestracjiCzasuAfterEdit, value);
      }
      public static void AddTypRejestracjiNadgodzinBeforeEdit(RowDelegate<DefWnioskuRow, TypRejestracjiNadgodzin> value)
      {
        TypRejestracjiNadgodzinBeforeEdit = (RowDelegate<DefWnioskuRow, TypRejestracjiNadgodzin>)Delegate.Combine(TypRejestracjiNadgodzinBeforeEdit, value);
      }
      public static void AddTypRejestracjiNadgodzinAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        TypRejestracjiNadgodzinAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(TypRejestracjiNadgodzinAfterEdit, value);
      }
      public static void AddTypPrzeniesieniaNadgodzinBeforeEdit(RowDelegate<DefWnioskuRow, TypPrzeniesieniaNadgodzin> value)
      {
        TypPrzeniesieniaNadgodzinBeforeEdit = (RowDelegate<DefWnioskuRow, TypPrzeniesieniaNadgodzin>)Delegate.Combine(TypPrzeniesieniaNadgodzinBeforeEdit, value);
      }
      public static void AddTypPrzeniesieniaNadgodzinAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        TypPrzeniesieniaNadgodzinAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(TypPrzeniesieniaNadgodzinAfterEdit, value);
      }
      public static void AddUwzglPrzeniesionychNadgBeforeEdit(RowDelegate<DefWnioskuRow, bool> value)
      {
        UwzglPrzeniesionychNadgBeforeEdit = (RowDelegate<DefWnioskuRow, bool>)Delegate.Combine(UwzglPrzeniesionychNadgBeforeEdit, value);
      }
      public static void AddUwzglPrzeniesionychNadgAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        UwzglPrzeniesionychNadgAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(UwzglPrzeniesionychNadgAfterEdit, value);
      }
      /// <summary>
      /// MemoText-typed hooks exist for both TrescOswiadczenia and TrescOswiadczeniaHR. Registering
      /// on one does not affect the other.
      /// </summary>
      public static void AddTrescOswiadczeniaBeforeEdit(RowDelegate<DefWnioskuRow, MemoText> value)
      {
        TrescOswiadczeniaBeforeEdit = (RowDelegate<DefWnioskuRow, MemoText>)Delegate.Combine(TrescOswiadczeniaBeforeEdit, value);
      }
      public static void AddTrescOswiadczeniaAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        TrescOswiadczeniaAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(TrescOswiadczeniaAfterEdit, value);
      }
      public static void AddTrescOswiadczeniaHRBeforeEdit(RowDelegate<DefWnioskuRow, MemoText> value)
      {
        TrescOswiadczeniaHRBeforeEdit = (RowDelegate<DefWnioskuRow, MemoText>)Delegate.Combine(TrescOswiadczeniaHRBeforeEdit, value);
      }
      public static void AddTrescOswiadczeniaHRAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        TrescOswiadczeniaHRAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(TrescOswiadczeniaHRAfterEdit, value);
      }
      public static void AddLinkTrescOswiadczeniaBeforeEdit(RowDelegate<DefWnioskuRow, string> value)
      {
        LinkTrescOswiadczeniaBeforeEdit = (RowDelegate<DefWnioskuRow, string>)Delegate.Combine(LinkTrescOswiadczeniaBeforeEdit, value);
      }
      public static void AddLinkTrescOswiadczeniaAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        LinkTrescOswiadczeniaAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(LinkTrescOswiadczeniaAfterEdit, value);
      }
      /// <summary>
      /// The yearly and monthly limits have separate int-typed chains. A handler that must see both
      /// has to be registered twice.
      /// </summary>
      public static void AddPracaZdalnaZagranicaLimitRokBeforeEdit(RowDelegate<DefWnioskuRow, int> value)
      {
        PracaZdalnaZagranicaLimitRokBeforeEdit = (RowDelegate<DefWnioskuRow, int>)Delegate.Combine(PracaZdalnaZagranicaLimitRokBeforeEdit, value);
      }
      public static void AddPracaZdalnaZagranicaLimitRokAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        PracaZdalnaZagranicaLimitRokAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(PracaZdalnaZagranicaLimitRokAfterEdit, value);
      }
      public static void AddPracaZdalnaZagranicaLimitMiesiacBeforeEdit(RowDelegate<DefWnioskuRow, int> value)
      {
        PracaZdalnaZagranicaLimitMiesiacBeforeEdit = (RowDelegate<DefWnioskuRow, int>)Delegate.Combine(PracaZdalnaZagranicaLimitMiesiacBeforeEdit, value);
      }
      public static void AddPracaZdalnaZagranicaLimitMiesiacAfterEdit(RowDelegate<DefWnioskuRow> value)
      {
        PracaZdalnaZagranicaLimitMiesiacAfterEdit = (RowDelegate<DefWnioskuRow>)Delegate.Combine(PracaZdalnaZagranicaLimitMiesiacAfterEdit, value);
      }
    }
    
    /// <summary>
    /// Tabela definicjii elementów obiegówki.
    /// </summary>
    public abstract class DefObiegowkaElemTable : Soneta.Business.GuidedTable
    {
      /// <summary>
      /// The protected constructor does no work of its own. Instances of this table come from a
      /// derived class.
      /// </summary>
      protected DefObiegowkaElemTable()
      {
      }
      
      /// <summary>
      /// Obiegówka.
      /// Kluczem egzemplarza są pola:
      /// 1. DefWniosku
      /// </summary>
      public TimeTrackingCoreModule.DefObiegowkaElemTable.DefWnioskuRelation WgDefWniosku
      {
        get
        {
          // The relation is not built here. It is looked up in the session's key collection by
          // keyInfoDefObiegowkaElemDefWniosku and cast to DefWnioskuRelation, so every access
          // within one session goes through that same lookup.
          return ((TimeTrackingCoreModule.DefObiegowkaElemTable.DefWnioskuRelation)(this.Session.Keys[TimeTrackingCoreModule.keyInfoDefObiegowkaElemDefWniosku]));
        }
      }
      
      /// <summary>
      /// Moduł do którego należy tabela.
      /// </summary>
      public TimeTrackingCoreModule Module
      {
        get
        {
          // The base module is returned cast to TimeTrackingCoreModule. This gives callers typed
          // access without a cast of their own.
          return ((TimeTrackingCoreModule)(base.Module));
        }
      }
      
      /// <inheritdoc />
      public System.Linq.IQueryable<DefObiegowkaElem> AsQuery()
      {
        // The generic base AsQuery is called with DefObiegowkaElem, so LINQ queries over this
        // table yield typed rows.
        return this.AsQuery<DefObiegowkaElem>();
      }
      
      /// <inheritdoc />
      public new DefObiegowkaElem this[int id]
      {
        get
        {
          // The base indexer's result is cast to DefObiegowkaElem. The `new` modifier hides the
          // untyped base indexer for callers holding this table type.
          return ((DefObiegowkaElem)(base[id]));
        }
      }
      
      /// <inheritdoc />
      public new DefObiegowkaElem[] this[int[] ids]
      {
        get
        {
          // The whole array returned by the base indexer is cast in one step. This relies on the
          // base producing an array whose runtime element type fits DefObiegowkaElem[].
          return ((DefObiegowkaElem[])(base[ids]));
        }
      }
      
      /// <inheritdoc />
      public new DefObiegowkaElem this[System.Guid guid]
      {
        get
        {
          // A lookup by Guid returns the same typed row as the ID indexer. This is possible
          // because the table derives from GuidedTable.
          return ((DefObiegowkaElem)(base[guid]));
        }
      }
      
      /// <inheritdoc />
      protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
      {
        // Every row this table materialises is a DefObiegowkaElem built from the creator. The
        // abstract DefObiegowkaElemRow is never instantiated directly.
        return new DefObiegowkaElem(creator);
      }

      [Soneta.Langs.TranslateIgnoreAttribute()]
      protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
      {
        // The divider is written before each of the five names, so the output starts with it. With
        // a divider of "," this appends ",Guid,DefWniosku,Nazwa,Rodzaj,Zablokowany". Adding a
        // column means appending one more divider-and-name pair in this sequence.
        names.Append(divider);
        names.Append("Guid");
        names.Append(divider);
        names.Append("DefWniosku");
        names.Append(divider);
        names.Append("Nazwa");
        names.Append(divider);
        names.Append("Rodzaj");
        names.Append(divider);
        names.Append("Zablokowany");
      }
      
      /// <summary>
      /// Klasa do obsługi klucza DefWniosku.
      /// </summary>
      public class DefWnioskuRelation : Soneta.Business.Key<DefObiegowkaElem>
      {
        /// <summary>
        /// The constructor is internal, so the key can only be created from inside this assembly.
        /// The instance callers use is the one held in Session.Keys.
        /// </summary>
        internal DefWnioskuRelation(Soneta.Business.Table table)
          : base(table)
        {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
        {
          // Key data is the DefWniosku reference followed by the row ID. Two elements under the
          // same DefWniosku still get distinct entries, ordered by ID within that group.
          return new object[] {
                  ((DefObiegowkaElemRecord)(rec)).DefWniosku,
                  row.ID};
        }
        
        /// <summary>
        /// Podtabela po kluczu DefWniosku
        /// </summary>
        public SubTable<DefObiegowkaElem> this[DefWniosku defwniosku]
        {
          get
          {
            // A new SubTable is built on each access, limited to rows whose key starts with the
            // given DefWniosku. A DefWniosku with no elements yields an empty subtable.
            return new SubTable<DefObiegowkaElem>(this, defwniosku);
          }
        }
      }
    }
    
    /// <summary>
    /// Definicja element obiegówki
    /// <seealso cref="Soneta.Business.GuidedRow" />
    /// </summary>
    [Caption("Definicja element obiegówki")]
    public abstract partial class DefObiegowkaElemRow : Soneta.Business.GuidedRow
    {
      /// <summary>
      /// The backing record is cached after AssignRecord or GetRecord. Every getter checks it for
      /// null before reading.
      /// </summary>
      private DefObiegowkaElemRecord @record;
      /// <summary>
      /// This constant must stay equal to the MaxLength attribute on Nazwa, because the setter
      /// validates against this constant and not against the attribute.
      /// </summary>
      public const int NazwaLength = 255;
      
      /// <inheritdoc />
      protected override void AssignRecord(Soneta.Business.Record rec)
      {
        // The incoming record is cast to DefObiegowkaElemRecord. The cast fails if the base passes
        // a record of any other type.
        @record = ((DefObiegowkaElemRecord)(rec));
      }
      
      /// <inheritdoc />
      protected DefObiegowkaElemRow(Soneta.Business.RowCreator creator)
        : base(false)
      {
      }
      
      /// <summary>
      /// This constructor, used for new rows, passes true to the base. The creator-based
      /// constructor, used for loaded rows, passes false.
      /// </summary>
      protected DefObiegowkaElemRow(DefWniosku defwniosku)
        : base(true)
      {
        // GetRecord must run first so that @record exists before the DefWniosku assignment on the
        // next line.
        GetRecord();
        // The parent is written straight into the record, so no before-edit or after-edit handlers
        // fire for it. No setter exists for DefWniosku, which means the constructor is the only
        // place it is assigned.
        this.@record.DefWniosku = defwniosku;
      }
      
      /// <inheritdoc />
      protected override Soneta.Business.Row PrimaryRow
      {
        get
        {
          // Returning null tells the base that this row has no primary row.
          return null;
        }
      }
      
      [Caption("DefWniosku")]
      [Category("Ogólne")]
      public DefWniosku DefWniosku
      {
        get
        {
          if ((this.@record == null))
          {
            GetRecord();
          }
          // The record holds a reference that GetRowReference resolves to a row. It is passed by
          // ref, and the result is cast to DefWniosku.
          return ((DefWniosku)(this.GetRowReference(ref this.@record.DefWniosku)));
        }
      }
      
      /// <summary>
      /// The 255 in MaxLength repeats NazwaLength, so a change to one of them must be made to both.
      /// </summary>
      [Category("Ogólne")]
      [MaxLength(255)]
      public string Nazwa
      {
        get
        {
          if ((this.@record == null))
          {
            GetRecord();
          }
          return this.@record.Nazwa;
        }
        set
        {
          // Before-edit handlers run on the raw input, before trimming and the length check. A
          // handler may therefore replace the value, for example shorten it, and still pass
          // validation.
          TimeTrackingCoreModule.DefObiegowkaElemSchema.NazwaBeforeEdit?.Invoke(((DefObiegowkaElem)(this)), ref value);
          // Trailing spaces are cut before the length check, so a value of 260 characters whose
          // last 10 are spaces passes the 255 limit and is stored as 250 characters. A null value
          // is stored as an empty name.
          value = value?.TrimEnd() ?? "";
          // When the check fails the exception leaves the record unchanged and skips after-edit
          // handlers. Before-edit handlers have already run by then.
          if ((value.Length > NazwaLength))
          {
            throw new ValueToLongException(this, "Nazwa", NazwaLength);
          }
          // GetEdit is called only after validation succeeds, so a value that is too long never
          // opens an edit on the row.
          GetEdit((this.@record == null), false);
          this.@record.Nazwa = value;
          // After-edit handlers fire only once the new value is stored. Reading Nazwa inside them
          // returns the trimmed value.
          TimeTrackingCoreModule.DefObiegowkaElemSchema.NazwaAfterEdit?.Invoke(((DefObiegowkaElem)(this)));
        }
      }
      
      /// <inheritdoc cref="dorbenor.timetracking.Enums.RodzajElementuObiegowka" />
      [Category("Ogólne")]
      [Caption("Rodzaj rozliczającego")]
      public dorbenor.timetracking.Enums.RodzajElementuObiegowka Rodzaj
      {
        get
        {
          // Like the other getters, it fetches the record on demand if AssignRecord has not yet
          // supplied it.
          if ((this.@record == null))
          {
            GetRecord();
          }
          return this.@record.Rodzaj;
        }
        set
        {
          // Before-edit handlers may change the enum value through the ref parameter. No range
          // check follows, so any value they leave is stored as is.
          TimeTrackingCoreModule.DefObiegowkaElemSchema.RodzajBeforeEdit?.Invoke(((DefObiegowkaElem)(this)), ref value);
          // An edit is opened before the record is changed, in the same order as the Nazwa setter.
          GetEdit((this.@record == null), false);
          this.@record.Rodzaj = value;
          // After-edit handlers run once the new Rodzaj is in the record, mirroring the Nazwa
          // setter.
          TimeTrackingCoreModule.DefObiegowkaElemSchema.RodzajAfterEdit?.Invoke(((DefObiegowkaElem)(this)));
        }
      }
    }
  }
}
