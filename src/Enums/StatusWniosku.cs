/*
 * Holds the request statuses in two lists, a full one and a simple one of three values. The full
 * list runs from -1 to 25. It covers new, acceptance, rejection, cancellation, HR, correction,
 * confirmation, auto-closing, request, termination and change states.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum StatusWniosku
{
    /// <summary>
    /// Brak is -1, so an unset field reads as Nowy (0), not Brak.
    /// </summary>
    [Caption("Brak")]
    Brak = -1,
    [Caption("Nowy")]
    Nowy = 0,
    [Caption("Do akceptacji")]
    DoAkceptacji = 1,
    [Caption("Zaakceptowany")]
    Zaakceptowany = 2,
    [Caption("Odrzucony")]
    Odrzucony = 3,
    [Caption("Nowy anulowanie")]
    NowyAnulowanie = 4,

    [Caption("Do akceptacji anulowanie")]
    DoAkceptacjiAnulowanie = 5,

    [Caption("Odrzucony anulowanie")]
    OdrzuconyAnulowanie = 6,

    [Caption("Anulowany")]
    Anulowany = 7,

    [Caption("Dodatkowa akceptacja")]
    DoDodatkowejAkceptacji = 8,

    [Caption("Zmieniony")]
    Zmieniony = 9,

    [Caption("Dodatkowa akceptacja anulowania")]
    DoDodatkowejAkceptacjiAnulowanie = 10,

    [Caption("Do akceptacji HR")]
    DoAkceptacjiHr = 11,

    [Caption("Do poprawy")]
    DoPoprawy = 12,

    [Caption("Do akceptacji poprawiony")]
    DoAkceptacjiPoprawiony = 13,

    [Caption("Do akceptacji ponownie")]
    DoAkceptacjiPonownie = 14,

    [Caption("Do akceptacji anulowanie HR")]
    DoAkceptacjiHrAnulowanie = 15,

    [Caption("Potwierdzony")]
    Potwierdzony = 16,

    [Caption("Automatycznie zamkniety")]
    AutomatycznieZamkniety = 17,

    [Caption("NowyPonownie")]
    NowyPonownie = 18,

    [Caption("Prośba o akceptację")]
    ProsbaAkceptacja = 19,

    [Caption("Prośba zaakceptowana")]
    ProsbaZaakceptowama = 20,

    [Caption("Prośba odrzucona")]
    ProsbaOdrzucona = 21,

    [Caption("Terminowany")]
    Terminowany = 22,

    /// <summary>
    /// Values 23 to 25 are the change counterparts of the new, to-accept and rejected states.
    /// </summary>
    [Caption("Nowy zmiana")]
    NowyZmiana = 23,

    [Caption("Do akceptacji zmiana")]
    DoAkceptacjiZmiana = 24,

    [Caption("Odrzucony zmiana")]
    OdrzuconyZmiana = 25,
}



/// <summary>
/// These integers do not follow StatusWniosku. Zaakceptowamy is 1 here but Zaakceptowany is 2
/// there, and 1 there is DoAkceptacji, so convert between the two by name.
/// </summary>
public enum StatusWnioskuSimple
{
    [Caption("Nowy")]
    Nowy = 0,

    [Caption("Zaakceptowany")]
    Zaakceptowamy = 1,

    [Caption("Anulowany")]
    Anulowany = 2,
}
