/*
 * Department variant of the request structure: its employee constructor fixes TypStruktury.Dzial,
 * and UnitType always reads 0.
 */
using Soneta.Business;
using Soneta.Kadry;
using dorbenor.timetracking.Enums;

#nullable disable
namespace dorbenor.timetracking.Core;

public partial class StrukturaWniosekDzial : StrukturaWniosek
{
  public StrukturaWniosekDzial( RowCreator creator )
    : base( creator )
  {
  }

  public StrukturaWniosekDzial( Pracownik pracownik )
    : base( pracownik, TypStruktury.Dzial )
  {
  }

  public int UnitType => 0;

  public bool DirectSuperior { get; }
}
