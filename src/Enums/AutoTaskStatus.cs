/*
 * Gives the result of an automatic task run: 0 without errors, 1 with errors.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum AutoTaskStatus
{
    [Caption("Poprawne")]
    Poprawne,

    [Caption("Zawiera błędy")]
    Bledne,
}
