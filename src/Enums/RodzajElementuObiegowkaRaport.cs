/*
 * Report labels for the same integers 0 to 4 as RodzajElementuObiegowka, so a cast between the two
 * keeps the meaning.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum RodzajElementuObiegowkaRaport
{
    [Caption("Bezpośredni przełożony")]
    BezposredniPrzelozony = 0,

    [Caption("Kierownik Działu IT")]
    It = 1,

    [Caption("Główna Księgowa")]
    Ksiegowosc = 2,

    [Caption("Kierownik Magazynu")]
    Magazyn = 3,

    [Caption("Rozlicza dział HR")]
    HR = 4
}
