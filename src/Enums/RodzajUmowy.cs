/*
 * Holds two contract-type lists that share the integers 0 to 4 and a hidden, blank Brak at 99.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

/// <summary>
/// This adds UmowaZastepstwo at 5, which RodzajUmowyNW lacks, so casting that value to
/// RodzajUmowyNW gives an unnamed 5.
/// </summary>
public enum RodzajUmowyNE
{
    [Caption("UCP-D (Umowa o dzieło)")]
    Dzielo = 0,

    [Caption("UCP-Z (Umowa zlecenia)")]
    Zlecenie = 1,

    [Caption("UOP-N (Umowa o pracę na czas nieokreślony)")]
    UmowaNieokreslony = 2,

    [Caption("UOP-O (Umowa o pracę na czas określony)")]
    UmowaOkreslony = 3,

    [Caption("UOP-P (Umowa o pracę na okres próbny)")]
    UmowaProbny = 4,

    [Caption("UOP-Z (Umowa o pracę na czas określony (zastępstwo))")]
    UmowaZastepstwo = 5,

    /// <summary>
    /// Brak is 99, not 0, so an unset field reads as Dzielo rather than Brak.
    /// </summary>
    [Hidden]
    [Caption("")]
    Brak = 99
}

public enum RodzajUmowyNW
{
    [Caption("UCP-D (Umowa o dzieło)")]
    Dzielo = 0,

    [Caption("UCP-Z (Umowa zlecenia)")]
    Zlecenie = 1,

    [Caption("UOP-N (Umowa o pracę na czas nieokreślony)")]
    UmowaNieokreslony = 2,

    [Caption("UOP-O (Umowa o pracę na czas określony)")]
    UmowaOkreslony = 3,

    [Caption("UOP-P (Umowa o pracę na okres próbny)")]
    UmowaProbny = 4,

    [Hidden]
    [Caption("")]
    Brak = 99
}
