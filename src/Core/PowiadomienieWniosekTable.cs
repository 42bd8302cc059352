/*
 * Typed table for PowiadomienieWniosek rows, declared inside the module class. Its id, id-array
 * and Guid indexers cast the base table's results to PowiadomienieWniosek, and CreateRow builds
 * each row as that type. Two key properties read their key objects from the session, and
 * PrepareNames writes out the list of column names.
 */
using System;
using System.Text;
using System.Linq;
using System.Linq.Expressions;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Types;
using Soneta.Business.App;
using Soneta.Langs;

namespace dorbenor.timetracking.Core
{
#region Module
	public partial class TimeTrackingCoreModule : Module  {
#endregion

public abstract partial class PowiadomienieWniosekTable : GuidedTable
{
  protected PowiadomienieWniosekTable(): base() { }
  /// <summary>
  /// The key is read from Session.Keys on every access rather than kept in a field of the table.
  /// </summary>
  public DefinicjaRelation WgDefinicja {
    get { return (DefinicjaRelation)Session.Keys[keyInfoPowiadomienieWniosekDefinicja]; }
  }
  public WgPracownikDefinicjaKey WgPracownikDefinicja {
    get { return (WgPracownikDefinicjaKey)Session.Keys[keyInfoPowiadomienieWniosekWgPracownikDefinicja]; }
  }
  public new TimeTrackingCoreModule Module {
    get { return (TimeTrackingCoreModule)base.Module; }
  }
  public IQueryable<PowiadomienieWniosek> AsQuery() { return base.AsQuery<PowiadomienieWniosek>(); }
  new public PowiadomienieWniosek this[int id] { get { return (PowiadomienieWniosek)base[id]; } }
  new public PowiadomienieWniosek[] this[int[] ids] { get { return (PowiadomienieWniosek[])base[ids]; } }
  new public PowiadomienieWniosek this[Guid guid] { get { return (PowiadomienieWniosek)base[guid]; } }
  /// <summary>
  /// The base table calls this to build rows. The indexers' casts rely on every row being a
  /// PowiadomienieWniosek.
  /// </summary>
  protected override Row CreateRow(RowCreator creator) {
    return new PowiadomienieWniosek(creator);
  }
  [Soneta.Langs.TranslateIgnore]
  protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
  {
    // Each name is written after a divider, so the output begins with one. With divider "," it
    // reads ",Guid,Definicja,Zablokowana,Krok,Operator,EmailHr,Temat".
    names.Append(divider);
    names.Append("Guid");
    names.Append(divider);
    names.Append("Definicja");
    names.Append(divider);
    names.Append("Zablokowana");
    names.Append(divider);
    names.Append("Krok");
    names.Append(divider);
    names.Append("Operator");
    names.Append(divider);
    names.Append("EmailHr");
    names.Append(divider);
    names.Append("Temat");
  }

  public partial class DefinicjaRelation : Key<PowiadomienieWniosek>
  {
    internal DefinicjaRelation(Table table) : base(table) { }
  }
}
  }
}
