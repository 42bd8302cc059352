/*
 * Gives a company-car amount where the value is an index, not an amount: 2 shows 400 and 3 shows
 * 600, while 0 and 1 are hidden.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum SamochodSluzbowyKwota
{
    [Hidden]
    [Caption("300")]
    Trzysta = 0,

    [Hidden]
    [Caption("500")]
    Piecset = 1,

    [Caption("400")]
    Czterysta = 2,

    [Caption("600")]
    Szescset = 3
}
