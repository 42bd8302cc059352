/*
 * Marks an automatic task entry, going by its captions, as the final notice for the administrator
 * (0) or as one finished item (1).
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum AutoTaskKtoki
{
    [Caption("Zadanie automatyczne - zakończono informacje dla Administratora")]
    EndAutoTask,

    [Caption("Zadanie automatyczne - wykonano pojedyńcze zadanie")]
    WykonanoAutoTaskElem,
}
