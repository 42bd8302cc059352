/*
 * Says whether an automatic task's mail concerns an employee (0) or a contractor (1).
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum AutoTaskMailDotyczy
{
    [Caption("Pracownika")]
    Pracownika,

    [Caption("Zleceniobiorcy")]
    Zleceniobiorcy,
}
