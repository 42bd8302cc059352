using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Core;

/// <summary>
/// Workflow actions and their validations. Each Walidacja value is usually the Akcja value plus
/// one, for example 30 and 31. The values are grouped in ranges: 10–61 for standard acceptance,
/// 80–87 for cancellation, 90–100 for HR forwarding and correction, 111–121 for HR acceptance and
/// cancellation, 122–126 for confirmation, 130–136 for overtime requests, and 140–145 for change
/// requests. The numbers are fixed explicitly, so new members need unused values and existing ones
/// should keep theirs.
/// </summary>
public enum AkcjeWniosku
{
    #region Akceptacja - Zwykła

    /// <summary>
    ///     Akcja "Do akceptacji" -> Akceptant
    /// </summary>
    DoAkceptacji = 10,

    /// <summary>
    ///     Walidacja - z akcji "Do akceptacji" -> Akceptant
    /// </summary>
    WalidacjaDoAkceptacji = 11,

    /// <summary>
    ///     Akcja "Do akceptacji" przez poziomy-> Akceptant
    /// </summary>
    AkcjaDoAkceptacjiPoziomy = 12,

    /// <summary>
    ///     Walidacja - z akcji "Do akceptacji" przez poziomy-> Akceptant
    /// </summary>
    WalidacjaDoAkceptacjiPoziomy = 13,

    /// <summary>
    ///     Akcja "Do akceptacji" przez poziomy z automatyczną delegacją-> Akceptant
    /// </summary>
    AkcjaDoAkceptacjiAutoPoziomy = 14,

    /// <summary>
    ///     Akcja "Do akceptacji" z kadrami -> Kadry
    /// </summary>
    AkcjaDoAkceptacjiKadry = 15,

    /// <summary>
    ///     Walidacja - z akcji "Do akceptacji" z kadrami -> Kadry
    /// </summary>
    WalidacjaDoAkceptacjiKadry = 16,


    /// <summary>
    ///     Akcja "Zaakceptuj" -> Akceptant
    /// </summary>
    AkcjaZaakceptuj = 30,

    /// <summary>
    ///     Walidacja - z akcji "Zaakceptuj" -> Akceptant
    /// </summary>
    WalidacjaZaakceptuj = 31,


    /// <summary>
    ///     Akcja "Zaakceptuj" -> Akceptant może zaakceptować dany wniosek
    /// </summary>
    AkcjaDodatkowoZaakceptuj = 40,

    /// <summary>
    ///     Walidacja - z akcji "Wymagana dodatkowa akceptacja" -> Akceptant może zaakceptować ten wniosek
    /// </summary>
    WalidacjaDodatkowoZaakceptuj = 41,

    /// <summary>
    ///     Walidacja - przez stronę Wniosek Zaakceptuj
    /// </summary>
    WalidacjaZaakceptujPage = 50,

    /// <summary>
    ///     Akcja "Odrzuć" -> Akceptant odrzuca wniosek
    /// </summary>
    AkcjaOdrzuc = 60,

    /// <summary>
    ///     Walidacja - z akcji "Odrzuć wniosek" -> Akceptant odrzuca wniosek
    /// </summary>
    WalidacjaOdrzuc = 61,

    #endregion Akceptacja - Zwykła

    /// <summary>
    ///     Akcja "Usuń odrzucenie" -> Akceptant może usunąć odrzucenie
    /// </summary>
    AkcjaUsunOdrzuc = 70,

    #region Akceptacja - Anulowanie

    /// <summary>
    ///     Akcja "Anuluj" -> Akceptant
    /// </summary>
    AkcjaAnulowanieDoAkceptacji = 80,

    /// <summary>
    ///     Walidacja - z akcji "Anuluj" -> Akceptant
    /// </summary>
    WalidacjaAnulowanieDoAkceptacji = 81,

    /// <summary>
    ///     Akcja "Anuluj akceptację" -> Akceptant
    /// </summary>
    AkcjaAnulujAkceptacja = 82,

    /// <summary>
    ///     Walidacja - Akcja "Anuluj akceptację" -> Akceptant
    /// </summary>
    WalidacjaAnulowanieAkceptacja = 83,


    /// <summary>
    ///     Akcja "Anuluj" -> Akceptant może anulować dany wniosek anulowania
    /// </summary>
    AkcjaAnulowanieDodatkowoZaakceptuj = 84,

    /// <summary>
    ///     Walidacja - z akcji "Wymagana dodatkowa akceptacja" -> Akceptant może zaakceptować ten wniosek
    /// </summary>
    WalidacjaAnulowanieDodatkowoZaakceptuj = 85,

    /// <summary>
    ///     Akcja "Anuluj odrzucenie" -> Akceptant odrzuca anulowanie wniosku
    /// </summary>
    AkcjaAnulujOdrzuć = 86,

    /// <summary>
    ///     Walidacja - z akcji "Anuluj odrzucenie" -> Akceptant odrzuca odrzucenie
    /// </summary>
    WalidacjaAnulowanieOdrzuc = 87,

    #endregion Akceptacja - Anulowanie

    #region HR

    /// <summary>
    ///     Akcja "W trakcie weryfikacji" -> Akceptant
    /// </summary>
    AkcjaDoAkceptacjiHr = 90,

    /// <summary>
    ///     Akcja "Przekaż dalej Kierownik"
    /// </summary>
    AkcjaPrzekazDalejKierownik = 91,

    /// <summary>
    ///     Wymagana aktializacja do pytania
    /// </summary>
    WalidacjaPrzekazDalejKierownik = 92,

    /// <summary>
    ///     Akcja "Przekaż dalej Dział IT"
    /// </summary>
    AkcjaPrzekazDalejDzialIT = 93,

    /// <summary>
    ///     Wymagana aktializacja do pytania
    /// </summary>
    WalidacjaPrzekazDalejDzialIT = 94,

    /// <summary>
    ///     Akcja "Przekaż dalej Dział Księgowości"
    /// </summary>
    AkcjaPrzekazDalejDzialKsiegowosci = 95,

    /// <summary>
    ///     Wymagana aktializacja do pytania
    /// </summary>
    WalidacjaPrzekazDalejDzialKsiegowosci = 96,

    /// <summary>
    ///     Akcja "Przekaż dalej Dział Magazynu"
    /// </summary>
    AkcjaPrzekazDalejDzialMagazynu = 97,

    /// <summary>
    ///     Wymagana aktializacja do pytania
    /// </summary>
    WalidacjaPrzekazDalejDzialMagazynu = 98,

    /// <summary>
    ///     Walidacja - Akcja "Do poprawy" -> Hr
    /// </summary>
    WalidacjaDoPoprawy = 99,

    /// <summary>
    ///     Akcja "Do poprawy" -> Akceptant
    /// </summary>
    AkcjaDoPoprawy = 100,

    #endregion

    #region Akceptacja HR - Zwykła

    /// <summary>
    ///     Walidacja - z akcji "Zaakceptuj (Kadry)" -> Akceptant
    /// </summary>
    WalidacjaDoAkceptacjiHr = 111,

    /// <summary>
    ///     Akcja "Zaakceptuj (Kadry)" -> Akceptant
    /// </summary>
    AkcjaZaakceptujHr = 112,

    /// <summary>
    ///     Walidacja - z akcji "Zaakceptuj (Kadry)" -> Akceptant
    /// </summary>
    WalidacjaZaakceptujHr = 113,

    /// <summary>
    ///     Akcja "Odrzuć wniosek (Kadry)" -> Akceptant
    /// </summary>
    AkcjaOdrzucHr = 114,

    /// <summary>
    ///     Walidacja - z akcji "Odrzuć wniosek (Kadry)" -> Akceptant
    /// </summary>
    WalidacjaOdrzucHr = 115,

    #endregion Akceptacja HR - Zwykła

    #region HR - Anulowanie

    /// <summary>
    ///     Akcja "Anuluj (Kadry)" -> Akceptant
    /// </summary>
    AkcjaAnulowanieDoAkceptacjiHr = 116,

    /// <summary>
    ///     Walidacja - z akcji "Anuluj (Kadry)" -> Akceptant
    /// </summary>
    WalidacjaAnulowanieDoAkceptacjiHr = 117,

    /// <summary>
    ///     Akcja "Anuluj akceptację (Kadry)" -> Akceptant
    /// </summary>
    AkcjaAnulujAkceptacjaHr = 118,

    /// <summary>
    ///     Walidacja - Akcja "Anuluj akceptację (Kadry)" -> Akceptant
    /// </summary>
    WalidacjaAnulowanieAkceptacjaHr = 119,

    /// <summary>
    ///     Akcja "Anuluj odrzucenie (Kadry)" -> Akceptant odrzuca anulowanie wniosku
    /// </summary>
    AkcjaAnulujOdrzucHr = 120,

    /// <summary>
    ///     Walidacja - z akcji "Anuluj odrzucenie (Kadry)" -> Akceptant odrzuca odrzucenie
    /// </summary>
    WalidacjaAnulowanieOdrzucHr = 121,

    #endregion HR - Anulowanie


    /// <summary>
    ///     Akcja "Potwierdź" - Zmiana na stan potwierdzony
    /// </summary>
    AkcjaPotwierdz = 122,

    /// <summary>
    ///     Walidacja - Akcja "Potwierdź" - Zmiana na stan potwierdzony
    /// </summary>
    WalidacjaDniPage = 123,

    /// <summary>
    ///     Walidacja - przez stronę daty i lokalizacje Potwierdź
    /// </summary>
    WalidacjaLokalizacjePage = 124,

    /// <summary>
    ///     Akcja "Anuluj potwierdzenie" - Powrót do statusu Zaakceptowany
    /// </summary>
    AkcjaAnulowaniePotwierdz = 125,

    /// <summary>
    ///     Walidacja - przez stronę daty oświadczenia
    /// </summary>
    WalidacjaOswiadczeniePage = 126,

    ///<summary>
    ///  Akcja "Przyjmij prośbę o nadgodziny" - przyjęcie prośby o nadgodziny
    /// </summary>
    AkcjaProsbaNadgodziny = 130,

    ///<summary>
    ///  Walidacja - prośba jeszcze nie została zaakceptowana, więc jest możliwa do przyjęcia
    /// </summary>
    WalidacjaProsbaNadgodziny = 131,
    ///<summary>
    ///  Akcja "Odrzuć prośbę o nadgodziny" - odrzucenie prośby o nadgodziny
    /// </summary>
    AkcjaOdrzucProsbaNadgodziny = 132,

    ///<summary>
    ///  Walidacja - prośba jeszcze nie została zaakceptowana, więc jest możliwa do odrzucenia
    /// </summary>
    WalidacjaOdrzucProsbaNadgodziny = 133,

    ///<summary>
    ///  Akcja "Akceptacja" - akceptacja prośby o nadgodziny
    /// </summary>
    AkcjaAkceptacjaProsbaNadgodziny = 134,

    ///<summary>
    ///  Walidacja - prośba jeszcze nie została zaakceptowana, więc jest możliwa do odrzucenia
    /// </summary>
    WalidacjaAkceptacjaProsbaNadgodziny = 135,

    ///<summary>
    ///  Akcja "Odrzuć prośbę o nadgodziny" - odrzucenie prośby o nadgodziny
    /// </summary>
    AkcjaOdrzucPracownik = 136,

    #region Akceptacja - Zwykła

    /// <summary>
    ///     Akcja "Do akceptacji" -> Akceptant
    /// </summary>
    AkcjaDoAkceptacjiZmiana = 140,

    /// <summary>
    ///     Walidacja - z akcji "Do akceptacji" -> Akceptant
    /// </summary>
    WalidacjaDoAkceptacjiZmiana = 141,


    /// <summary>
    ///     Akcja "Zaakceptuj" -> Akceptant
    /// </summary>
    AkcjaZaakceptujZmiane = 142,

    /// <summary>
    ///     Walidacja - z akcji "Zaakceptuj" -> Akceptant
    /// </summary>
    WalidacjaZaakceptujZmiane = 143,

    /// <summary>
    ///     Akcja "Odrzuć" -> Akceptant odrzuca wniosek
    /// </summary>
    AkcjaOdrzucZmiane = 144,

    /// <summary>
    ///     Walidacja - z akcji "Odrzuć wniosek" -> Akceptant odrzuca wniosek
    /// </summary>
    WalidacjaOdrzucZmiane = 145
    #endregion Akceptacja - Zwykła
}
