/*
 * Gives the time-entry modes 0 to 2, each caption naming which fields are edited. In mode 1 the
 * duration is read-only.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum TypRejestracjiCzasu
{
    [Caption("Od godziny i czas")]
    OdGodzCzas = 0,

    [Caption("Od godziny i do godziny Edit, czas ReadOnly")]
    OdGodzDoGodzEditCzasReadOnly = 1,

    [Caption("Od godziny, czas i od godziny Edit")]
    OdGodzCzasDoGodzEdit = 2
}
