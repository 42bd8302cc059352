using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;

namespace dorbenor.timetracking.core.Interface.Base
{
    /// <summary>
    /// Wniosek ze zmianą, osadzony w strukturze kierowników
    /// </summary>
    public interface IWniosekStrukutraZmiana : IWniosekBase, IWniosekStatus<StatusWniosku>, IWniosekPracownik, IWniosekKierownik
    {
    }
}
