/*
 * Gives the UI configuration target: request, verifier or dashboard, as implicit values 0 to 2.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum TypKonfiguracjiUI
{
    [Caption("Wniosek")]
    Wniosek,

    [Caption("Weryfikator")]
    Weryfikator,

    [Caption("Dashboard")]
    Dashboard
}
