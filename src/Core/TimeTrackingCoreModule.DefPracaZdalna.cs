/*
 * Holds the typed row, the stored record and the static hook registry for remote-work definitions.
 * DefPracaZdalnaRow exposes record fields as properties. Its getters load the record on demand.
 * Its setters run the schema's BeforeEdit hooks, which may replace the value by ref, then open the
 * row for editing, store the value and run the AfterEdit hooks. DefPracaZdalnaRecord holds the
 * field values and reads them from a RecordReader in a fixed sequence. DefPracaZdalnaSchema keeps
 * static multicast delegates that other code registers through its Add methods; the row's rights,
 * read-only and lifecycle overrides call them.
 */
using System;
using System.ComponentModel;
using Soneta.Business;
using Soneta.Types;
using Soneta.Business.Db;
using Soneta.Business.App;
using Soneta.Langs;

namespace dorbenor.timetracking.Core
{
#region Module
	public partial class TimeTrackingCoreModule : Module  {
#endregion
#region DefPracaZdalnaRow

public abstract partial class DefPracaZdalnaRow : GuidedRow
{
[Category("Ogólne")]
[CaptionAttribute("Niewidoczna zakładka dni pracy zdalnej")]
public bool NiewidoczneDniPracyZdalnej { 
	get {
		// When no record is loaded yet, GetRecord fetches it before the field is read.
		if(@record == null)
			base.GetRecord();
		return @record.NiewidoczneDniPracyZdalnej;
	}
	set {
		// The value is passed by ref, so any registered handler can change what gets stored. With
		// no handlers, the null-conditional call does nothing.
		DefPracaZdalnaSchema.NiewidoczneDniPracyZdalnejBeforeEdit?.Invoke(this, ref value);
		// The row must be put into edit mode before the field is assigned. The first argument
		// passes whether no record has been loaded yet.
		base.GetEdit(@record == null, false);
		@record.NiewidoczneDniPracyZdalnej = value;
		// AfterEdit handlers run only after the new value is in the record, so they see the
		// updated state.
		DefPracaZdalnaSchema.NiewidoczneDniPracyZdalnejAfterEdit?.Invoke(this);
	}

}

/// <summary>
/// Same get/set sequence as NiewidoczneDniPracyZdalnej, using its own pair of schema hooks.
/// </summary>
[Category("Ogólne")]
[CaptionAttribute("Czy definicja ma być naliczana na składniku")]
public bool NaliczacSkladnik { 
	get {
		if(@record == null)
			base.GetRecord();
		return @record.NaliczacSkladnik;
	}
	set {
		DefPracaZdalnaSchema.NaliczacSkladnikBeforeEdit?.Invoke(this, ref value);
		base.GetEdit(@record == null, false);
		@record.NaliczacSkladnik = value;
		DefPracaZdalnaSchema.NaliczacSkladnikAfterEdit?.Invoke(this);
	}

}
/// <summary>
/// Hides the base Table with the typed DefPracyZdalnej. The cast assumes the row belongs to that
/// table.
/// </summary>
[Browsable(false)]
public new DefPracyZdalnej Table { get {
  return (DefPracyZdalnej)base.Table;}
}

[Browsable(false)]
public new TimeTrackingCoreModule Module  { get {
	return this.Table.Module;}
}

protected override TableInfo TableInfo {
	get {
		return DefPracyZdalnejTableInfo;
	}
}
/// <summary>
/// The rights start from CalcObjectRight and pass by ref through each registered handler, any of
/// which may change them. Because the method is sealed, subclasses can only affect the result
/// through CalcObjectRight or the hook.
/// </summary>
public sealed override AccessRights GetObjectRight()
{
  var rgt = CalcObjectRight();
  DefPracaZdalnaSchema.OnCalcObjectRight?.Invoke(this, ref rgt);
  return rgt;
}

protected sealed override AccessRights GetParentsObjectRight()
{
  // Same sequence as GetObjectRight, applied to the rights derived from parent rows.
  var rgt = CalcParentsObjectRight();
  DefPracaZdalnaSchema.OnCalcParentsObjectRight?.Invoke(this, ref rgt);
  return rgt;
}

protected override bool CalcReadOnly()
{
  // Starts from false and does not call the base implementation. The method returns false unless
  // an OnCalcReadOnly handler sets result to true.
  var result = false;
  DefPracaZdalnaSchema.OnCalcReadOnly?.Invoke(this, ref result);
  return result;
}

protected override void OnAdded()
{
  // Each lifecycle override runs the base logic first and then the matching schema hook, so
  // handlers see the row after the framework has handled the event.
  base.OnAdded();
  DefPracaZdalnaSchema.OnAdded?.Invoke(this);
}

protected override void OnLoaded()
{
  base.OnLoaded();
  DefPracaZdalnaSchema.OnLoaded?.Invoke(this);
}

protected override void OnEditing()
{
  base.OnEditing();
  DefPracaZdalnaSchema.OnEditing?.Invoke(this);
}

protected override void OnDeleting()
{
  base.OnDeleting();
  DefPracaZdalnaSchema.OnDeleting?.Invoke(this);
}

protected override void OnDeleted()
{
  base.OnDeleted();
  DefPracaZdalnaSchema.OnDeleted?.Invoke(this);
}

protected override void OnRepacked()
{
  base.OnRepacked();
  DefPracaZdalnaSchema.OnRepacked?.Invoke(this);
}
}
/// <summary>
/// Storage for the row's field values. String fields start as empty strings and carry MaxLength
/// limits.
/// </summary>
public sealed class DefPracaZdalnaRecord : GuidedRecord
{
[MaxLength(100)]
public string Nazwa = "";
[MaxLength(100)]
public string NazwaEn = "";
[ParentTable("DefWniosku")]
public IRow DefWniosku;
public bool Zablokowana;
public RodzajAkceptacji RodzajAkceptacji;
public bool BrakOswiadczenia;
public Soneta.Business.MemoText TrescOswiadczenia;
[MaxLength(255)]
public string PotwierdzeniaOswiadczenia = "";
public bool BrakPotwierdzeniaOswiadczenia;
public int LimitDniRok;
public int LimitDniTydzien;
[MaxLength(100)]
public string Rola = "";
public bool CzyWDniWolne;
public bool NiewidoczneDniPracyZdalnej;
public bool NaliczacSkladnik;
/// <summary>
/// MemberwiseClone copies fields shallowly. TrescOswiadczenia is cloned separately so the two
/// records do not share one instance; a null value stays null.
/// </summary>
public override Soneta.Business.Record Clone() {
	var cloned = (DefPracaZdalnaRecord)base.MemberwiseClone();
	if (TrescOswiadczenia != null)
		cloned.TrescOswiadczenia = TrescOswiadczenia.Clone();
	return cloned;}
public override void Load(RecordReader creator)
{
  // The values are read in the stored sequence, which differs from the field declarations:
  // DefWniosku comes right after Guid, and BrakPotwierdzeniaOswiadczenia comes before
  // PotwierdzeniaOswiadczenia. Moving any of these calls would put values into the wrong fields.
  this.Guid = creator.Read_guid();
  this.DefWniosku = creator.Read_Row(TimeTrackingCoreModule.DefWnioskiTableInfo);
  this.Nazwa = creator.Read_string();
  this.NazwaEn = creator.Read_string();
  this.Zablokowana = creator.Read_boolean();
  // The stored int is cast with no range check, so an unknown number becomes an undefined
  // RodzajAkceptacji value.
  this.RodzajAkceptacji = (RodzajAkceptacji)creator.Read_int();
  this.BrakOswiadczenia = creator.Read_boolean();
  this.BrakPotwierdzeniaOswiadczenia = creator.Read_boolean();
  this.PotwierdzeniaOswiadczenia = creator.Read_string();
  this.LimitDniRok = creator.Read_int();
  this.LimitDniTydzien = creator.Read_int();
  this.Rola = creator.Read_string();
  this.CzyWDniWolne = creator.Read_boolean();
  this.NiewidoczneDniPracyZdalnej = creator.Read_boolean();
  this.NaliczacSkladnik = creator.Read_boolean();
  }

}

/// <summary>
/// Static registry shared by every DefPracaZdalnaRow. Each Add method appends with +=, so
/// registering the same delegate twice makes it run twice, and nothing here removes handlers. The
/// delegate fields are internal, so only code in this assembly can invoke them.
/// </summary>
public static class DefPracaZdalnaSchema
{
    /// <summary>
    /// For each field there is a BeforeEdit delegate that takes the row and the new value by ref,
    /// and an AfterEdit delegate that takes only the row.
    /// </summary>
    internal static RowDelegate<DefPracaZdalnaRow, string> NazwaBeforeEdit;
    public static void AddNazwaBeforeEdit(RowDelegate<DefPracaZdalnaRow, string> value)
      { NazwaBeforeEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow> NazwaAfterEdit;
    public static void AddNazwaAfterEdit(RowDelegate<DefPracaZdalnaRow> value)
      { NazwaAfterEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow, string> NazwaEnBeforeEdit;
    public static void AddNazwaEnBeforeEdit(RowDelegate<DefPracaZdalnaRow, string> value)
      { NazwaEnBeforeEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow> NazwaEnAfterEdit;
    public static void AddNazwaEnAfterEdit(RowDelegate<DefPracaZdalnaRow> value)
      { NazwaEnAfterEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow, bool> ZablokowanaBeforeEdit;
    public static void AddZablokowanaBeforeEdit(RowDelegate<DefPracaZdalnaRow, bool> value)
      { ZablokowanaBeforeEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow> ZablokowanaAfterEdit;
    public static void AddZablokowanaAfterEdit(RowDelegate<DefPracaZdalnaRow> value)
      { ZablokowanaAfterEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow, RodzajAkceptacji> RodzajAkceptacjiBeforeEdit;
    public static void AddRodzajAkceptacjiBeforeEdit(RowDelegate<DefPracaZdalnaRow, RodzajAkceptacji> value)
      { RodzajAkceptacjiBeforeEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow> RodzajAkceptacjiAfterEdit;
    public static void AddRodzajAkceptacjiAfterEdit(RowDelegate<DefPracaZdalnaRow> value)
      { RodzajAkceptacjiAfterEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow, bool> BrakOswiadczeniaBeforeEdit;
    public static void AddBrakOswiadczeniaBeforeEdit(RowDelegate<DefPracaZdalnaRow, bool> value)
      { BrakOswiadczeniaBeforeEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow> BrakOswiadczeniaAfterEdit;
    public static void AddBrakOswiadczeniaAfterEdit(RowDelegate<DefPracaZdalnaRow> value)
      { BrakOswiadczeniaAfterEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow, Soneta.Business.MemoText> TrescOswiadczeniaBeforeEdit;
    public static void AddTrescOswiadczeniaBeforeEdit(RowDelegate<DefPracaZdalnaRow, Soneta.Business.MemoText> value)
      { TrescOswiadczeniaBeforeEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow> TrescOswiadczeniaAfterEdit;
    public static void AddTrescOswiadczeniaAfterEdit(RowDelegate<DefPracaZdalnaRow> value)
      { TrescOswiadczeniaAfterEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow, bool> BrakPotwierdzeniaOswiadczeniaBeforeEdit;
    public static void AddBrakPotwierdzeniaOswiadczeniaBeforeEdit(RowDelegate<DefPracaZdalnaRow, bool> value)
      { BrakPotwierdzeniaOswiadczeniaBeforeEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow> BrakPotwierdzeniaOswiadczeniaAfterEdit;
    public static void AddBrakPotwierdzeniaOswiadczeniaAfterEdit(RowDelegate<DefPracaZdalnaRow> value)
      { BrakPotwierdzeniaOswiadczeniaAfterEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow, string> PotwierdzeniaOswiadczeniaBeforeEdit;
    public static void AddPotwierdzeniaOswiadczeniaBeforeEdit(RowDelegate<DefPracaZdalnaRow, string> value)
      { PotwierdzeniaOswiadczeniaBeforeEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow> PotwierdzeniaOswiadczeniaAfterEdit;
    public static void AddPotwierdzeniaOswiadczeniaAfterEdit(RowDelegate<DefPracaZdalnaRow> value)
      { PotwierdzeniaOswiadczeniaAfterEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow, int> LimitDniRokBeforeEdit;
    public static void AddLimitDniRokBeforeEdit(RowDelegate<DefPracaZdalnaRow, int> value)
      { LimitDniRokBeforeEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow> LimitDniRokAfterEdit;
    public static void AddLimitDniRokAfterEdit(RowDelegate<DefPracaZdalnaRow> value)
      { LimitDniRokAfterEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow, int> LimitDniTydzienBeforeEdit;
    public static void AddLimitDniTydzienBeforeEdit(RowDelegate<DefPracaZdalnaRow, int> value)
      { LimitDniTydzienBeforeEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow> LimitDniTydzienAfterEdit;
    public static void AddLimitDniTydzienAfterEdit(RowDelegate<DefPracaZdalnaRow> value)
      { LimitDniTydzienAfterEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow, string> RolaBeforeEdit;
    public static void AddRolaBeforeEdit(RowDelegate<DefPracaZdalnaRow, string> value)
      { RolaBeforeEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow> RolaAfterEdit;
    public static void AddRolaAfterEdit(RowDelegate<DefPracaZdalnaRow> value)
      { RolaAfterEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow, bool> CzyWDniWolneBeforeEdit;
    public static void AddCzyWDniWolneBeforeEdit(RowDelegate<DefPracaZdalnaRow, bool> value)
      { CzyWDniWolneBeforeEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow> CzyWDniWolneAfterEdit;
    public static void AddCzyWDniWolneAfterEdit(RowDelegate<DefPracaZdalnaRow> value)
      { CzyWDniWolneAfterEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow, bool> NiewidoczneDniPracyZdalnejBeforeEdit;
    public static void AddNiewidoczneDniPracyZdalnejBeforeEdit(RowDelegate<DefPracaZdalnaRow, bool> value)
      { NiewidoczneDniPracyZdalnejBeforeEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow> NiewidoczneDniPracyZdalnejAfterEdit;
    public static void AddNiewidoczneDniPracyZdalnejAfterEdit(RowDelegate<DefPracaZdalnaRow> value)
      { NiewidoczneDniPracyZdalnejAfterEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow, bool> NaliczacSkladnikBeforeEdit;
    public static void AddNaliczacSkladnikBeforeEdit(RowDelegate<DefPracaZdalnaRow, bool> value)
      { NaliczacSkladnikBeforeEdit += value; }

    internal static RowDelegate<DefPracaZdalnaRow> NaliczacSkladnikAfterEdit;
    public static void AddNaliczacSkladnikAfterEdit(RowDelegate<DefPracaZdalnaRow> value)
      { NaliczacSkladnikAfterEdit += value; }

  /// <summary>
  /// Lifecycle hooks, called by the matching row overrides after the base handling.
  /// </summary>
  internal static RowDelegate<DefPracaZdalnaRow> OnLoaded;
  public static void AddOnLoaded(RowDelegate<DefPracaZdalnaRow> value) 
  {
    OnLoaded += value;
  }

  internal static RowDelegate<DefPracaZdalnaRow> OnAdded;
  public static void AddOnAdded(RowDelegate<DefPracaZdalnaRow> value) 
  {
    OnAdded += value;
  }

  internal static RowDelegate<DefPracaZdalnaRow> OnEditing;
  public static void AddOnEditing(RowDelegate<DefPracaZdalnaRow> value) 
  {
    OnEditing += value;
  }

  internal static RowDelegate<DefPracaZdalnaRow> OnDeleting;
  public static void AddOnDeleting(RowDelegate<DefPracaZdalnaRow> value) 
  {
    OnDeleting += value;
  }

  internal static RowDelegate<DefPracaZdalnaRow> OnDeleted;
  public static void AddOnDeleted(RowDelegate<DefPracaZdalnaRow> value) 
  {
    OnDeleted += value;
  }

  internal static RowDelegate<DefPracaZdalnaRow> OnRepacked;
  public static void AddOnRepacked(RowDelegate<DefPracaZdalnaRow> value) 
  {
    OnRepacked += value;
  }
  /// <summary>
  /// Rights hooks receive the computed AccessRights by ref. Handlers run in registration order, and
  /// each one sees the value left by the previous handler.
  /// </summary>
  internal static RowAccessRightsDelegate<DefPracaZdalnaRow> OnCalcObjectRight;
  public static void AddOnCalcObjectRight(RowAccessRightsDelegate<DefPracaZdalnaRow> value) 
  {
    OnCalcObjectRight += value;
  }

  internal static RowAccessRightsDelegate<DefPracaZdalnaRow> OnCalcParentsObjectRight;
  public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<DefPracaZdalnaRow> value) 
  {
    OnCalcParentsObjectRight += value;
  }

  /// <summary>
  /// Read-only hooks receive the result by ref. A later handler can overwrite what an earlier one
  /// set, and the last value decides.
  /// </summary>
  internal static RowReadOnlyDelegate<DefPracaZdalnaRow> OnCalcReadOnly;
  public static void AddOnCalcReadOnly(RowReadOnlyDelegate<DefPracaZdalnaRow> value) 
  {
    OnCalcReadOnly += value;
  }
}

#endregion
  }
}
