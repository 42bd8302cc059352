/*
 * Gives the feeding-declaration period: first (1), next (2) or ending (3). The value 0 matches no
 * member.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum TypOkresuKarmienie
{
    [Caption("Pierwszy okres")]
    PierwszyOkres = 1,

    [Caption("Kolejny okres")]
    KolejnyOkres = 2,

    [Caption("Zakonczenie")]
    Zakonczenie = 3,
}
