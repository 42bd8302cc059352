/*
 * Lists the kinds of request definition, from the unset -1 through the basic 0 up to remote work
 * abroad at 10.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum TypDefinicji
{
    /// <summary>
    /// This is -1, so an unset field reads as Podstawowa.
    /// </summary>
    [Caption("Nieokreślona")]
    NIEKREŚLONA = -1,

    [Caption("Podstawowa")]
    Podstawowa = 0,

    [Caption("Publikacja Grafików")]
    Grafiki = 1,

    [Caption("Start Hour")]
    StartHour = 2,

    [Caption("Wnioski HR")]
    WnioskiHr = 3,

    [Caption("Obiegówka HR")]
    Obiegowka = 4,

    [Caption("Przerwa na karmienie")]
    BreastFeeding = 5,

    [Caption("Miesięczna rejestracja godzin pracy twórczej")]
    RejestracjaPracyTworczej = 6,

    /// <summary>
    /// These integers differ from TypWniosku. PracaZdalna is 7 here and 4 there, and
    /// RejestracjaNadgodzin is 8 here and 0 there, so map between them by name.
    /// </summary>
    [Caption("Praca zdalna")]
    PracaZdalna = 7,

    [Caption("Rejestracja nadgodzin")]
    RejestracjaNadgodzin = 8,

    [Caption("Przeniesienie nadgodzin")]
    PrzeniesienieNadgodzin = 9,

    [Caption("Praca zdalna z zagranicy")]
    PracaZdalnaZagranica = 10
}
