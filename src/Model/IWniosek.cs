/*
 * Assembles IWniosekStruktura, IWniosekAnulowanieBase, IWniosekBase, a StatusWniosku status, and
 * the Pracownik, Kierownik and extra-manager interfaces. It then adds a settable FromTo, a Date
 * Dzien and three Time fields.
 */
using dorbenor.timetracking.Interface;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Wniosek TimeTracking
    /// </summary>
    public interface IWniosek : IWniosekStruktura, IWniosekAnulowanieBase, IWniosekBase, IWniosekStatus<Enums.StatusWniosku>, IWniosekPracownik, IWniosekKierownik, IWniosekDodatkowyKierownik
    {
        FromTo OkresRoliczeniowy { get; set; }
        Date Dzien { get; set; }
        Time OdGodz { get; set; }
        Time OdGodzDay { get; set; }
        Time Czas { get; set; }
    }
}
