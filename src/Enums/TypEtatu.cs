/*
 * Filters by job size: both (0), full-time (1) or part-time (2).
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum TypEtatu
{
    [Caption("Razem")]
    Razem = 0,

    [Caption("Pełen etat")]
    Pelen = 1,
    [Caption("Niepełen etat")]
    NiePelen = 2
}
