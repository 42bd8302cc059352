/*
 * Gives the duty location. The default 0 is hidden and has an empty caption.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum MiejsceDyzuru
{
    [Caption("")]
    [Hidden]
    Brak = 0,

    [Caption("Biuro")]
    Office = 1,

    [Caption("Inne")]
    Other = 2,
}
