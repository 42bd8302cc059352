/*
 * Lists the request types, as explicit values 0 to 11, each with a Polish caption.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum TypWniosku
{
    /// <summary>
    /// This is 0, so an unset field reads as RejestracjaNadgodzin.
    /// </summary>
    [Caption("Rejestracja nadgodzin")]
    RejestracjaNadgodzin = 0,

    [Caption("Odbior nadgodzin")]
    OdbiorNadgodzin = 1,

    [Caption("Wyjscie prywatne")]
    WyjsciePrywatne = 2,

    [Caption("Odpracowanie wyjscia prywatnego")]
    OdpracowanieWyjsciaPrywatnego = 3,

    /// <summary>
    /// This is marked Hidden, like RejestracjaPracyTworczej at 8, yet it remains a valid value of
    /// the type.
    /// </summary>
    [Caption("Praca zdalna")]
    [Hidden]
    PracaZdalna = 4,

    [Caption("Odbiór nadgodzin na wniosek kierownika")]
    OdbiorNadgodzinKier = 5,

    [Caption("Przeniesienie nadgodzin")]
    PrzeniesienieNadg = 6,

    [Caption("Rejestracja nieobecności")]
    RejestracjaNieobecnosci = 7,

    [Caption("Miesięczna rejestracja godzin pracy twórczej")]
    [Hidden]
    RejestracjaPracyTworczej = 8,

    [Caption("Start hour day")]
    StartHourDay = 9,

    [Caption("Podróż słuzbowa")]
    PodrozSluzbowa = 10,

    [Caption("Czas wolny za podróż służbową")]
    CzasWolnyPodrozSluzbowa = 11,
}
