/*
 * Combines the request base, comments, a status typed as StatusWnioskuSimple and a read-only
 * Kierownik. It adds a MemoText Pracownicy, a FromTo Okres and a parameterless Powiadom action.
 */
using Soneta.Business;
using Soneta.Kadry;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Interface
{
    /// <summary>
    /// Prosty wniosek nadgodziny / Do powiadomienia
    /// </summary>
    public interface IWniosekSimple : IWniosekBase, IKomentarz, IWniosekStatus<Enums.StatusWnioskuSimple>, IWniosekKierownik
    {
        MemoText Pracownicy { get; set; }
        Soneta.Types.FromTo Okres { get; set; }
        void Powiadom();
    }
}
