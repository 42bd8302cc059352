/*
 * Sets the pickup unit to hours (1) or days (2). No member is 0.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum TypOdbioru
{
    [Caption("Odbiór godzin")]
    Godziny = 1,

    [Caption("Odbiór dnia")]
    Dni = 2,
}
