/*
 * Gives the length of a feeding break, where the value is an index rather than minutes: 0 shows
 * 30, 1 shows 45, 2 shows 60 and 3 shows 90.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum KarmienieManualCzas
{
    [Caption("30 minut")]
    TrzydziesciMinut = 0,

    [Caption("45 minut")]
    CzterdziesciMinut = 1,

    [Caption("60 minut")]
    SzescdziesiatMinut = 2,

    [Caption("90 minut")]
    DziewiecdziesiatMinut = 3
}
