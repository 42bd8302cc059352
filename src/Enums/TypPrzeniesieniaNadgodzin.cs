/*
 * Says how overtime is moved: one to one, one to a multiplier, or as time and days. The values run
 * from 1 to 3, with no member at 0.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum TypPrzeniesieniaNadgodzin
{
    [Caption("Przeniesienie nadgodzin 1 do 1")]
    PrzeniesienieNadgodzin1do1 = 1,

    [Caption("Przeniesienie nadgodzin 1 do mnożnik")]
    PrzeniesienieNadgodzin1doMnoznik = 2,

    [Caption("Przeniesienie nadgodzin czas i dni")]
    PrzeniesienieNadgodzinCzasDni = 3
}
