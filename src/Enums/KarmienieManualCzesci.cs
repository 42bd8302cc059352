/*
 * Gives the number of break parts, stored one less than shown: 0 shows 1 and 1 shows 2.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum KarmienieManualCzesci
{
    [Caption("1")]
    Jedna = 0,

    [Caption("2")]
    Dwie = 1,
}
