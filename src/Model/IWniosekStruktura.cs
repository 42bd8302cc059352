using dorbenor.timetracking.Interface;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Wniosek osadzony w strukturze kierowników
    /// </summary>
    public interface IWniosekStruktura : IWniosekBase, IWniosekPracownik, IWniosekKierownik
    {
    }
}
