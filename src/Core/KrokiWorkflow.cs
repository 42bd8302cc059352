/*
 * Lists the steps of a request workflow, each with an explicit integer and a Polish caption that
 * the Soneta.Types Caption attribute supplies as its shown label. The values run without gaps from
 * 0 to 28. They cover acceptance, rejection, cancellation, correction, request, termination and
 * change steps.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Core;

public enum KrokiWorkflow
{

    /// <summary>
    /// Brak is 0, so a field of this type that was never set reads as Brak.
    /// </summary>
    [Caption("Brak")]
    Brak = 0,

    /// <summary>
    /// DoAkceptacji is 1 here and in StatusWniosku, but most other pairs differ. For example,
    /// DoPoprawy is 13 here and 12 there, so map between the two by name, not by a cast.
    /// </summary>
    [Caption("Do akceptacji")]
    DoAkceptacji = 1,


    [Caption("Akceptacja")]
    Akceptacja = 2,

    [Caption("Akceptacja dodatkowa")]
    AkceptacjaDodatkowa = 3,

    [Caption("Odrzucenie")]
    Odrzucenie = 4,

    [Caption("Odrzucenie dodatkowe")]
    OdrzucenieDodatkowe = 5,

    [Caption("Wstępna akceptacja")]
    WstepnaAkceptacja = 6,

    [Caption("Do akceptacji anulowanie")]
    DoAkceptacjiAnulowanie = 7,

    [Caption("Anulowanie")]
    Anulowanie = 8,

    [Caption("Anulowanie dodatkowa akceptacja")]
    AnulowanieDodatkowe = 9,

    [Caption("Odrzucenie anulowania")]
    OdrzucenieAnulowania = 10,

    [Caption("Odrzucenie dodatkowe anulowania")]
    OdrzucenieDodatkoweAnulowania = 11,

    [Caption("Wstępna akceptacja anulowania")]
    WstepnaAkceptacjaAnulowania = 12,

    [Caption("Do poprawy")]
    DoPoprawy = 13,

    [Caption("Zakońcenie")]
    Zakonczenie = 14,

    [Caption("Do akceptacji poprawione")]
    DoAkceptacjiPoprawiony = 15,

    [Caption("Do akceptacji ponownie")]
    DoAkceptacjiPonownie = 16,

    [Caption("Potwierdzenie")]
    Potwierdzenie = 17,

    [Caption("Potwierdzenie anulowanie")]
    PotwierdzenieAnulowanie = 18,

    [Caption("Automatycznie zamkniety")]
    AutomatycznieZamkniety = 19,

    /// <summary>
    /// Nowy is 20 rather than 0, so a new step has to be set explicitly and is not the default.
    /// </summary>
    [Caption("Nowy")]
    Nowy = 20,

    [Caption("Prośba do akceptację")]
    ProsbaDoAkceptacji = 21,

    [Caption("Prośba akceptacja")]
    ProsbaAkceptacja = 22,

    [Caption("Prośba odrzucenie")]
    ProsbaOdrzucenie = 23,

    [Caption("Prośba odrzucenie pracownika")]
    ProsbaOdrzuceniePracownika = 24,

    [Caption("Terminowanie")]
    Terminowanie = 25,

    [Caption("Zmiana do akceptacji")]
    ZmianaDoAkceptacji = 26,

    [Caption("Zmiana akceptacja")]
    ZmianaAkceptacja = 27,

    [Caption("Zmiana odrzucenie")]
    ZmianaOdrzucenie = 28,
}
