/*
 * Says who settles each Obiegowka item, as values 0 to 4: the direct superior, or the IT,
 * accounting, warehouse or HR department.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum RodzajElementuObiegowka
{
    [Caption("Rozlicza bezpośredni przełożony")]
    BezposredniPrzelozony = 0,

    [Caption("Rozlicza dział IT")]
    It = 1,

    [Caption("Rozlicza dział księgowości")]
    Ksiegowosc = 2,

    [Caption("Rozlicza dział magazynu")]
    Magazyn = 3,

    [Caption("Rozlicza dział HR")]
    HR = 4
}
