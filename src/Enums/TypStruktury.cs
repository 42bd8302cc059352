/*
 * Holds the manager and department structure kinds, a reduced list for the UI, and verifier
 * severity levels.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum TypStruktury
{
    [Caption("Kierownik")]
    Kierownik = 0,

    [Caption("Dział")]
    Dzial = 1,

    [Caption("Kierownik SDC")]
    KierownikSdc = 2,

    [Caption("Kierownik HR")]
    KierownikHr = 3,


    [Caption("Kierownik CR")]
    KierownikCr = 4
}


/// <summary>
/// This shares 0 to 3 with TypStruktury but lacks KierownikCr (4) and hides Dzial and KierownikHr,
/// so only Kierownik and KierownikSdc remain shown.
/// </summary>
public enum TypStrukturyUI
{
    [Caption("Kierownik")]
    Kierownik = 0,

    [Caption("Dział")]
    [Hidden]
    Dzial = 1,

    [Caption("Kierownik SDC")]
    KierownikSdc = 2,

    [Caption("Kierownik HR")]
    [Hidden]
    KierownikHr = 3
}

/// <summary>
/// Rises in severity from Brak (0) through Warning and Error up to ErrorRozszerzony (3).
/// </summary>
public enum TypWeryfikatora
{
    [Caption("Brak")]
    Brak = 0,

    [Caption("Warning")]
    Warning = 1,

    [Caption("Error")]
    Error = 2,

    [Caption("Error rozszerzony")]
    ErrorRozszerzony = 3
}
