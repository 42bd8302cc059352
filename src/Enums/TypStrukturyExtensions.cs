/*
 * Maps each of four TypStrukturyUI values to the TypStruktury member of the same name, and throws
 * for anything else.
 */
using dorbenor.timetracking.Enums;
using System;

namespace dorbenor.timetracking.Enums
{
    public static class TypStrukturyExtensions
    {
        public static TypStruktury ToTypStruktury(this TypStrukturyUI value)
        {
            // Any value outside the four listed, such as an integer cast to TypStrukturyUI, throws
            // ArgumentOutOfRangeException instead of falling back to a default.
            return value switch
            {
                TypStrukturyUI.Kierownik => TypStruktury.Kierownik,
                TypStrukturyUI.Dzial => TypStruktury.Dzial,
                TypStrukturyUI.KierownikSdc => TypStruktury.KierownikSdc,
                TypStrukturyUI.KierownikHr => TypStruktury.KierownikHr, 
                _ => throw new ArgumentOutOfRangeException(nameof(value), value, null)
            };
        }
    }
}
