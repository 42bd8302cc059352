/*
 * Chooses basic, additional or both acceptances. Razem is 2, not 0 | 1.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum TypAkceptacji
{
    [Caption("Podstawowa")]
    Podstawowa = 0,
    [Caption("Dodatkowa")]
    Dodatkowa = 1,
    [Caption("Razem")]
    Razem = 2
}
