/*
 * Enumerates three values fixed at 0 to 2, each with a Caption. The two Wymiana members differ
 * only in their captions, which tell apart where the replaced person currently works.
 */
using Soneta.Business;
namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// Typ wakatu
    /// </summary>
    public enum WakatTyp
    {
        [Soneta.Types.Caption("Dodatkowy wakat")]
        DodatkowyWakat = 0,
        [Soneta.Types.Caption("Wymiana pracownika/zleceniobiorcy (pracuje aktualnie w moim dziale)")]
        WymianaPracownika = 1,
        [Soneta.Types.Caption("Wymiana pracownika/zleceniobiorcy (za mojego byłego pracownika lub za pracownika, który pracuje już w innym dziale)")]
        WymianaNaBylegoPracownika = 2
    }
}
