/*
 * Says whether a business trip is within Europe (0) or outside it (1).
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum TypPodrozySluzbowej
{
    [Caption("Europa")]
    Europa = 0,

    [Caption("poza Europą")]
    PozaEuropa = 1,
}
