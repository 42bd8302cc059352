/*
 * Holds two lists of how hours are settled or moved. Both use 2 for Brak.
 */
using Soneta.Types;


namespace dorbenor.timetracking.Enums;

/// <summary>
/// Brak is 2 rather than 0, so an unset value reads as Rozliczenie.
/// </summary>
public enum RodzajZamiany
{
    [Caption("Rozliczenie z odbiorami nadgodzin")]
    Rozliczenie = 0,
    [Caption("Zamiana stref na płatne")]
    Zamiana = 1,
    [Caption("Brak")]
    Brak = 2,
    [Caption("Rozliczenie z nadgodzinami")]
    RozliczenieNadgodziny = 3,
    [Caption("Rozliczenie wyjścia prywatnego")]
    RozliczenieWyjscia = 4,
    [Caption("Przeniesienie wyjścia prywatnego")]
    PrzeniesienieWyjscia = 5,
    [Caption("Przeniesienie nadgodzin pracownik")]
    PrzeniesienieNadgodzinPracownik = 6

}

/// <summary>
/// This shares only Rozliczenie at 0 and Brak at 2 with RodzajZamiany. The value 1 means Czesciowe
/// here but Zamiana there.
/// </summary>
public enum RodzajZamianyStrefa
{
    [Caption("Rozliczenie")]
    Rozliczenie = 0,
    [Caption("Częściowe")]
    Czesciowe = 1,
    [Caption("Brak")]
    Brak = 2,
}
