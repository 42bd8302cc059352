namespace dorbenor.timetracking.Core;

public partial class TimeTrackingCoreModule : Soneta.Business.Module {
public abstract partial class DefWnioskuRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker {
  /// <summary>
  /// The value properties of this row share one pattern. The getter fills the backing record on
  /// first access. The setter runs the schema's BeforeEdit hook, calls GetEdit, writes the record
  /// field and then runs the AfterEdit hook. The later properties differ from it only where their
  /// own comments say so.
  /// </summary>
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Czy komentarz przy akceptacji prośby o nadgodziny jest wymagany")]
  public bool KomentarzProsbaAkceptacja {
    // A null record means nothing has been read for this row yet, so GetRecord has to fill it
    // before any field can be returned.
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.KomentarzProsbaAkceptacja;
    }
    set {
      // The hook gets the value by ref, so a handler can replace it before it is stored. It runs
      // before GetEdit and before the record is touched, so a handler that throws leaves the row
      // unchanged.
      TimeTrackingCoreModule.DefWnioskuSchema.KomentarzProsbaAkceptacjaBeforeEdit?.Invoke((DefWniosku)this, ref value);
      // This call has to come before the assignment. When the row was never read, record is still
      // null at this point, and the write on the next line depends on GetEdit having supplied it.
      this.GetEdit(this.record == null, false);
      this.record.KomentarzProsbaAkceptacja = value;
      // AfterEdit is raised only after the field holds the new value, so a handler that reads the
      // property back sees what was stored, including any replacement made by BeforeEdit.
      TimeTrackingCoreModule.DefWnioskuSchema.KomentarzProsbaAkceptacjaAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  [System.ComponentModel.DescriptionAttribute("Określa czy wyswietlać przyczyny na wnioskach")]
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Czy wyswietlać liste przyczyn na wnioskach")]
  public bool WyswietlaniePrzyczyn {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.WyswietlaniePrzyczyn;
    }
    set {
      // The same hook, edit and store order as KomentarzProsbaAkceptacja; only the schema hooks
      // and the record field differ.
      TimeTrackingCoreModule.DefWnioskuSchema.WyswietlaniePrzyczynBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.WyswietlaniePrzyczyn = value;
      TimeTrackingCoreModule.DefWnioskuSchema.WyswietlaniePrzyczynAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  /// <summary>
  /// The record keeps this reference as a plain IRow. The getter passes that field by ref to
  /// GetRowReference and casts the returned row to SzablonEmail. The property is virtual, so a
  /// subclass may replace both accessors.
  /// </summary>
  [System.ComponentModel.DescriptionAttribute("Określa szablon mail wysyłany do kierownika podczas publikacji grafików")]
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Szablon mail kierownik")]
  public virtual Soneta.CRM.SzablonEmail SzablonKierownik {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      // The field goes by ref, so GetRowReference can write a resolved row back into the record as
      // well as return it.
      return (Soneta.CRM.SzablonEmail)this.GetRowReference(ref this.record.SzablonKierownik);
    }
    set {
      TimeTrackingCoreModule.DefWnioskuSchema.SzablonKierownikBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.SzablonKierownik = value;
      // A Detached row skips the resync. For any other state, the key info tied to this reference
      // is resynced after the new template has been stored and before AfterEdit runs.
      if (this.State != Soneta.Business.RowState.Detached) {
        this.ResyncSet(TimeTrackingCoreModule.keyInfoDefWnioskuSzablonKierownik);
      }
      TimeTrackingCoreModule.DefWnioskuSchema.SzablonKierownikAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  /// <summary>
  /// Handled like SzablonKierownik, but it resyncs its own key info, so changing one template never
  /// resyncs the other reference.
  /// </summary>
  [System.ComponentModel.DescriptionAttribute("Określa szablon mail wysyłany do pracowników podczas publikacji grafików")]
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Szablon mail pracownicy")]
  public virtual Soneta.CRM.SzablonEmail SzablonPracownik {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return (Soneta.CRM.SzablonEmail)this.GetRowReference(ref this.record.SzablonPracownik);
    }
    set {
      TimeTrackingCoreModule.DefWnioskuSchema.SzablonPracownikBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.SzablonPracownik = value;
      if (this.State != Soneta.Business.RowState.Detached) {
        this.ResyncSet(TimeTrackingCoreModule.keyInfoDefWnioskuSzablonPracownik);
      }
      TimeTrackingCoreModule.DefWnioskuSchema.SzablonPracownikAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  [Soneta.Types.CaptionAttribute("Typ etatu")]
  public dorbenor.timetracking.Enums.TypEtatu TypEtatu {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.TypEtatu;
    }
    set {
      // Enum-typed settings use the plain value pattern. Any member, including one a BeforeEdit
      // handler substitutes, is stored without further checks here.
      TimeTrackingCoreModule.DefWnioskuSchema.TypEtatuBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.TypEtatu = value;
      TimeTrackingCoreModule.DefWnioskuSchema.TypEtatuAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Czy w pulikacji grafiku można dodawać pracowników")]
  public bool AddPracownicy {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.AddPracownicy;
    }
    set {
      TimeTrackingCoreModule.DefWnioskuSchema.AddPracownicyBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.AddPracownicy = value;
      TimeTrackingCoreModule.DefWnioskuSchema.AddPracownicyAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  [System.ComponentModel.DescriptionAttribute("Określa czy wyswietlać wnioski mają być akceptowane przez kierownika wyższego poziomu")]
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Czy wnioski mają dodatkową akceptację")]
  public bool DodatkowaAkceptacja {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.DodatkowaAkceptacja;
    }
    set {
      TimeTrackingCoreModule.DefWnioskuSchema.DodatkowaAkceptacjaBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.DodatkowaAkceptacja = value;
      TimeTrackingCoreModule.DefWnioskuSchema.DodatkowaAkceptacjaAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  /// <summary>
  /// Enum setting for notifications shown to managers. It has no resync or validation step, unlike
  /// the template references above.
  /// </summary>
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Powiadomienia u kierowników")]
  public dorbenor.timetracking.Enums.WniosekPowiadomienia RozszezonePowiadomia {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.RozszezonePowiadomia;
    }
    set {
      TimeTrackingCoreModule.DefWnioskuSchema.RozszezonePowiadomiaBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.RozszezonePowiadomia = value;
      TimeTrackingCoreModule.DefWnioskuSchema.RozszezonePowiadomiaAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Wyslij mail do")]
  public dorbenor.timetracking.Enums.WniosekPowiadomieMail RozszezonePowiadomiaMail {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.RozszezonePowiadomiaMail;
    }
    set {
      // RozszezonePowiadomiaMail is stored alongside RozszezonePowiadomia, but each setter writes
      // only its own record field and raises only its own pair of hooks.
      TimeTrackingCoreModule.DefWnioskuSchema.RozszezonePowiadomiaMailBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.RozszezonePowiadomiaMail = value;
      TimeTrackingCoreModule.DefWnioskuSchema.RozszezonePowiadomiaMailAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Czy pracownik zadaniowy może zgłaszać wniosek")]
  public bool ZadaniowyPracownikWniosek {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.ZadaniowyPracownikWniosek;
    }
    set {
      TimeTrackingCoreModule.DefWnioskuSchema.ZadaniowyPracownikWniosekBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.ZadaniowyPracownikWniosek = value;
      TimeTrackingCoreModule.DefWnioskuSchema.ZadaniowyPracownikWniosekAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Rodzaj wniosku o dzień wolny za świeto w sobotę")]
  public dorbenor.timetracking.Enums.RodzajWnioskuDwss RodzajWnioskuDwss {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.RodzajWnioskuDwss;
    }
    set {
      TimeTrackingCoreModule.DefWnioskuSchema.RodzajWnioskuDwssBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.RodzajWnioskuDwss = value;
      TimeTrackingCoreModule.DefWnioskuSchema.RodzajWnioskuDwssAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Czy jest akceptacja kierownika")]
  public bool AkceptacjaKierownika {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.AkceptacjaKierownika;
    }
    set {
      TimeTrackingCoreModule.DefWnioskuSchema.AkceptacjaKierownikaBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.AkceptacjaKierownika = value;
      TimeTrackingCoreModule.DefWnioskuSchema.AkceptacjaKierownikaAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Czy jest lunch break w rejestracji czasu pracy")]
  public bool IsLbRejCzasuPracy {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.IsLbRejCzasuPracy;
    }
    set {
      TimeTrackingCoreModule.DefWnioskuSchema.IsLbRejCzasuPracyBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.IsLbRejCzasuPracy = value;
      TimeTrackingCoreModule.DefWnioskuSchema.IsLbRejCzasuPracyAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Typ rejestracji czasu")]
  public dorbenor.timetracking.Enums.TypRejestracjiCzasu TypRejestracjiCzasu {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.TypRejestracjiCzasu;
    }
    set {
      // Like the other enum settings, this one is stored exactly as received after the BeforeEdit
      // hook.
      TimeTrackingCoreModule.DefWnioskuSchema.TypRejestracjiCzasuBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.TypRejestracjiCzasu = value;
      TimeTrackingCoreModule.DefWnioskuSchema.TypRejestracjiCzasuAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Typ wniosku o rejestracje nadgodzin")]
  public dorbenor.timetracking.Enums.TypRejestracjiNadgodzin TypRejestracjiNadgodzin {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.TypRejestracjiNadgodzin;
    }
    set {
      TimeTrackingCoreModule.DefWnioskuSchema.TypRejestracjiNadgodzinBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.TypRejestracjiNadgodzin = value;
      TimeTrackingCoreModule.DefWnioskuSchema.TypRejestracjiNadgodzinAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Typ wniosku o przeniesienie nadgodzin")]
  public dorbenor.timetracking.Enums.TypPrzeniesieniaNadgodzin TypPrzeniesieniaNadgodzin {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.TypPrzeniesieniaNadgodzin;
    }
    set {
      TimeTrackingCoreModule.DefWnioskuSchema.TypPrzeniesieniaNadgodzinBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.TypPrzeniesieniaNadgodzin = value;
      TimeTrackingCoreModule.DefWnioskuSchema.TypPrzeniesieniaNadgodzinAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Czy wniosek uwzglednia w bilansie przeniesione nadgodziny")]
  public bool UwzglPrzeniesionychNadg {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.UwzglPrzeniesionychNadg;
    }
    set {
      TimeTrackingCoreModule.DefWnioskuSchema.UwzglPrzeniesionychNadgBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.UwzglPrzeniesionychNadg = value;
      TimeTrackingCoreModule.DefWnioskuSchema.UwzglPrzeniesionychNadgAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  /// <summary>
  /// Memo property. Unlike the scalar getters, this getter never returns null. On first read it
  /// creates an empty MemoText named after the property and stores it in the record, so a plain
  /// read also changes the record.
  /// </summary>
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  public Soneta.Business.MemoText TrescOswiadczenia {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      if (this.record.TrescOswiadczenia == null) {
        // The name passed to CreateMemoText matches the property name. TrescOswiadczeniaHR below
        // passes its own name in the same way.
        this.record.TrescOswiadczenia = this.CreateMemoText("TrescOswiadczenia");
      }
      return this.record.TrescOswiadczenia;
    }
    set {
      TimeTrackingCoreModule.DefWnioskuSchema.TrescOswiadczeniaBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      // The setter stores whatever arrives, null included. After a null is set, the next read
      // creates a fresh empty memo through the getter's branch above.
      this.record.TrescOswiadczenia = value;
      TimeTrackingCoreModule.DefWnioskuSchema.TrescOswiadczeniaAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  /// <summary>
  /// Second memo with the same create-on-read behaviour as TrescOswiadczenia, kept in its own
  /// record field.
  /// </summary>
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Tresc oświadczenie dotyczącego HR")]
  public Soneta.Business.MemoText TrescOswiadczeniaHR {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      if (this.record.TrescOswiadczeniaHR == null) {
        this.record.TrescOswiadczeniaHR = this.CreateMemoText("TrescOswiadczeniaHR");
      }
      return this.record.TrescOswiadczeniaHR;
    }
    set {
      TimeTrackingCoreModule.DefWnioskuSchema.TrescOswiadczeniaHRBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.TrescOswiadczeniaHR = value;
      TimeTrackingCoreModule.DefWnioskuSchema.TrescOswiadczeniaHRAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  /// <summary>
  /// Only string property here. Its setter normalizes and length-checks the value before editing,
  /// with the limit coming from LinkTrescOswiadczeniaLength.
  /// </summary>
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.MaxLengthAttribute(255)]
  public string LinkTrescOswiadczenia {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.LinkTrescOswiadczenia;
    }
    set {
      TimeTrackingCoreModule.DefWnioskuSchema.LinkTrescOswiadczeniaBeforeEdit?.Invoke((DefWniosku)this, ref value);
      // Normalization happens after the BeforeEdit hook, so a value a handler substitutes is also
      // trimmed and checked. Null becomes "", and only trailing whitespace is removed: "abc  "
      // becomes "abc" (length 3), while leading spaces stay.
      value = value?.TrimEnd() ?? "";
      // The check uses the trimmed length. A value that is too long throws before GetEdit, so the
      // record keeps its old value and AfterEdit is not raised.
      if (value.Length > LinkTrescOswiadczeniaLength) {
        throw new Soneta.Business.ValueToLongException(this, nameof(LinkTrescOswiadczenia), LinkTrescOswiadczeniaLength);
      }
      this.GetEdit(this.record == null, false);
      this.record.LinkTrescOswiadczenia = value;
      TimeTrackingCoreModule.DefWnioskuSchema.LinkTrescOswiadczeniaAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  /// <summary>
  /// Integer limits with no range check in the setter. Zero or negative numbers are stored unless a
  /// BeforeEdit handler changes them or throws.
  /// </summary>
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Limit dni w roku pracy zdalnej z zagranicy")]
  public int PracaZdalnaZagranicaLimitRok {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.PracaZdalnaZagranicaLimitRok;
    }
    set {
      TimeTrackingCoreModule.DefWnioskuSchema.PracaZdalnaZagranicaLimitRokBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.PracaZdalnaZagranicaLimitRok = value;
      TimeTrackingCoreModule.DefWnioskuSchema.PracaZdalnaZagranicaLimitRokAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  /// <summary>
  /// Monthly counterpart of PracaZdalnaZagranicaLimitRok. Nothing here relates the two values, so a
  /// monthly limit larger than the yearly one is accepted.
  /// </summary>
  [System.ComponentModel.CategoryAttribute("Ogólne")]
  [Soneta.Types.CaptionAttribute("Limit dni w miesiącu pracy zdalnej z zagranicy")]
  public int PracaZdalnaZagranicaLimitMiesiac {
    get {
      if (this.record == null) {
        this.GetRecord();
      }
      return this.record.PracaZdalnaZagranicaLimitMiesiac;
    }
    set {
      TimeTrackingCoreModule.DefWnioskuSchema.PracaZdalnaZagranicaLimitMiesiacBeforeEdit?.Invoke((DefWniosku)this, ref value);
      this.GetEdit(this.record == null, false);
      this.record.PracaZdalnaZagranicaLimitMiesiac = value;
      TimeTrackingCoreModule.DefWnioskuSchema.PracaZdalnaZagranicaLimitMiesiacAfterEdit?.Invoke((DefWniosku)this);
    }
  }
  /// <summary>
  /// Child-table properties keep no cache. Each read asks the module's WgDefWniosku key for a new
  /// SubTable limited to this row, so callers that loop should hold the returned object.
  /// </summary>
  [Soneta.Business.ChildTableAttribute("DefObiegowkaElem", "dorbenor.timetracking.Core.DefObiegowkaElem", "DefWniosku")]
  public Soneta.Business.SubTable<DefObiegowkaElem> DefObiegowkaElem {
    get {
      return (Soneta.Business.SubTable<DefObiegowkaElem>)this.Table.Module.DefObiegowElems.WgDefWniosku.CreateSubTable(this);
    }
  }
  [Soneta.Business.ChildTableAttribute("DefWnioskuKalendarz", "dorbenor.timetracking.Core.DefWnioskuKalendarz", "DefWniosku")]
  public Soneta.Business.SubTable<DefWnioskuKalendarz> DefWnioskuKalendarz {
    get {
      // Same lookup as DefObiegowkaElem, through the DefWnioskiKal table's WgDefWniosku key.
      return (Soneta.Business.SubTable<DefWnioskuKalendarz>)this.Table.Module.DefWnioskiKal.WgDefWniosku.CreateSubTable(this);
    }
  }
  [Soneta.Business.ChildTableAttribute("DefPracaZdalna", "dorbenor.timetracking.Core.DefPracaZdalna", "DefWniosku")]
  public Soneta.Business.SubTable<DefPracaZdalna> DefPracaZdalna {
    get {
      return (Soneta.Business.SubTable<DefPracaZdalna>)this.Table.Module.DefPracyZdalnej.WgDefWniosku.CreateSubTable(this);
    }
  }
  /// <summary>
  /// Unlike the three child tables above, this one links its rows through the "Definicja" column
  /// and the WgDefinicja key, not through DefWniosku.
  /// </summary>
  [Soneta.Business.ChildTableAttribute("PowiadomienieWniosek", "dorbenor.timetracking.Core.PowiadomienieWniosek", "Definicja")]
  public Soneta.Business.SubTable<PowiadomienieWniosek> PowiadomienieWniosek {
    get {
      return (Soneta.Business.SubTable<PowiadomienieWniosek>)this.Table.Module.PowiadomWnioski.WgDefinicja.CreateSubTable(this);
    }
  }
  [System.ComponentModel.BrowsableAttribute(false)]
  public new dorbenor.timetracking.Core.DefWnioski Table {
    get {
      return (dorbenor.timetracking.Core.DefWnioski)base.Table;
    }
  }
  [System.ComponentModel.BrowsableAttribute(false)]
  public new TimeTrackingCoreModule Module {
    get {
      return this.Table.Module;
    }
  }
  protected override Soneta.Business.App.TableInfo TableInfo {
    get {
      return TimeTrackingCoreModule.DefWnioskiTableInfo;
    }
  }
  /// <summary>
  /// The framework's CalcObjectRight computes the rights first, and then the schema hook may change
  /// them by ref. The method is sealed, so the result can only be adjusted through CalcObjectRight
  /// or that hook.
  /// </summary>
  public sealed override Soneta.Business.AccessRights GetObjectRight() {
    Soneta.Business.AccessRights retValue = this.CalcObjectRight();
    TimeTrackingCoreModule.DefWnioskuSchema.OnCalcObjectRight?.Invoke((DefWniosku)this, ref retValue);
    return retValue;
  }
  /// <summary>
  /// Same two steps as GetObjectRight, applied to the rights derived from the row's parents.
  /// </summary>
  protected sealed override Soneta.Business.AccessRights GetParentsObjectRight() {
    Soneta.Business.AccessRights retValue = this.CalcParentsObjectRight();
    TimeTrackingCoreModule.DefWnioskuSchema.OnCalcParentsObjectRight?.Invoke((DefWniosku)this, ref retValue);
    return retValue;
  }
  protected override bool CalcReadOnly() {
    // The default is editable. In this method only an OnCalcReadOnly handler can make the row
    // read-only, by setting the ref value to true.
    bool retValue = false;
    TimeTrackingCoreModule.DefWnioskuSchema.OnCalcReadOnly?.Invoke((DefWniosku)this, ref retValue);
    return retValue;
  }
  /// <summary>
  /// Each lifecycle override calls the base method first and then the schema hook, so handlers run
  /// after the framework has processed the event.
  /// </summary>
  protected override void OnAdded() {
    base.OnAdded();
    TimeTrackingCoreModule.DefWnioskuSchema.OnAdded?.Invoke((DefWniosku)this);
  }
  protected override void OnLoaded() {
    base.OnLoaded();
    TimeTrackingCoreModule.DefWnioskuSchema.OnLoaded?.Invoke((DefWniosku)this);
  }
  protected override void OnEditing() {
    base.OnEditing();
    TimeTrackingCoreModule.DefWnioskuSchema.OnEditing?.Invoke((DefWniosku)this);
  }
  protected override void OnDeleting() {
    base.OnDeleting();
    TimeTrackingCoreModule.DefWnioskuSchema.OnDeleting?.Invoke((DefWniosku)this);
  }
  protected override void OnDeleted() {
    base.OnDeleted();
    TimeTrackingCoreModule.DefWnioskuSchema.OnDeleted?.Invoke((DefWniosku)this);
  }
  /// <summary>
  /// OnRepacked follows the same base-then-hook order as the other lifecycle overrides.
  /// </summary>
  protected override void OnRepacked() {
    base.OnRepacked();
    TimeTrackingCoreModule.DefWnioskuSchema.OnRepacked?.Invoke((DefWniosku)this);
  }
  /// <summary>
  /// The explicit IRowInvoker implementation hands the callback only the Numeracja row, not this
  /// row, so anything invoked this way acts on the numbering part of the definition.
  /// </summary>
  void Soneta.Business.IRowInvoker.Invoke(System.Action<Soneta.Business.RowBase> invoker) {
    invoker(this.Numeracja);
  }
}
#region Row schema

public sealed partial class DefWnioskuRecord : Soneta.Business.GuidedRecord {
  /// <summary>
  /// Flat storage for the row. The public fields hold raw values, and the properties on the row
  /// class add the hooks, the lazy loading and the validation on top.
  /// </summary>
  public bool Zablokowana;
  /// <summary>
  /// Marked required for the framework, so a definition is expected to carry a TypDefinicji value.
  /// </summary>
  [Soneta.Business.RequiredAttribute()]
  public dorbenor.timetracking.Enums.TypDefinicji TypDefinicji;
  /// <summary>
  /// The workflow definition reference is kept as a plain IRow and is declared to point into the
  /// WFDefinition table.
  /// </summary>
  [Soneta.Business.ParentTableAttribute("WFDefinition")]
  public Soneta.Business.IRow KreatorWfWrokflow;
  public bool WyswietlanieKomentarzy;
  public bool KomentarzDoAkceptacji;
  public bool KomentarzOdrzuc;
  public bool KomentarzAkceptacja;
  public bool KomentarzDoPoprawy;
  public bool KomentarzDoAkceptacjiAnulowanie;
  public bool KomentarzOdrzucAnulowanie;
  public bool KomentarzAkceptacjaAnulowanie;
  public bool KomentarzProsbaDoAkceptacja;
  public bool KomentarzProsbaOdrzucona;
  public bool KomentarzProsbaAkceptacja;
  public bool WyswietlaniePrzyczyn;
  /// <summary>
  /// Both template fields point into the SzablonEmail table. The row's properties cast them to
  /// SzablonEmail when reading.
  /// </summary>
  [Soneta.Business.ParentTableAttribute("SzablonEmail")]
  public Soneta.Business.IRow SzablonKierownik;
  [Soneta.Business.ParentTableAttribute("SzablonEmail")]
  public Soneta.Business.IRow SzablonPracownik;
  public dorbenor.timetracking.Enums.TypEtatu TypEtatu;
  public bool AddPracownicy;
  public bool DodatkowaAkceptacja;
  public dorbenor.timetracking.Enums.WniosekPowiadomienia RozszezonePowiadomia;
  public dorbenor.timetracking.Enums.WniosekPowiadomieMail RozszezonePowiadomiaMail;
  public bool ZadaniowyPracownikWniosek;
  public dorbenor.timetracking.Enums.RodzajWnioskuDwss RodzajWnioskuDwss;
  public bool AkceptacjaKierownika;
  public bool IsLbRejCzasuPracy;
  public dorbenor.timetracking.Enums.TypRejestracjiCzasu TypRejestracjiCzasu;
  public dorbenor.timetracking.Enums.TypRejestracjiNadgodzin TypRejestracjiNadgodzin;
  public dorbenor.timetracking.Enums.TypPrzeniesieniaNadgodzin TypPrzeniesieniaNadgodzin;
  public bool UwzglPrzeniesionychNadg;
  /// <summary>
  /// The memo fields can stay null here until the matching property is read, because only the
  /// getters create them.
  /// </summary>
  public Soneta.Business.MemoText TrescOswiadczenia;
  public Soneta.Business.MemoText TrescOswiadczeniaHR;
  public int PracaZdalnaZagranicaLimitRok;
  public int PracaZdalnaZagranicaLimitMiesiac;
  /// <summary>
  /// MemberwiseClone copies every field shallowly. Value-type fields and IRow references are
  /// therefore copied as is, and only Numeracja and the memo texts are replaced with the results of
  /// their own Clone calls.
  /// </summary>
  public override Soneta.Business.Record Clone() {
    TimeTrackingCoreModule.DefWnioskuRecord retValue = (TimeTrackingCoreModule.DefWnioskuRecord)this.MemberwiseClone();
    // Numeracja is cloned without a null check, so the clone gets its own numbering record and
    // does not share it with this one.
    retValue.Numeracja = (Soneta.Core.CoreModule.DefinicjaNumeracjiRecord)this.Numeracja.Clone();
    // The memo clones are guarded. A memo that was never read stays null in the clone, and the
    // clone's getter will create it on first access.
    if (this.TrescOswiadczenia != null) {
      retValue.TrescOswiadczenia = this.TrescOswiadczenia.Clone();
    }
    if (this.TrescOswiadczeniaHR != null) {
      retValue.TrescOswiadczeniaHR = this.TrescOswiadczeniaHR.Clone();
    }
    return retValue;
  }
}
#endregion
}
