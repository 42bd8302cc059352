/*
 * Lists the kinds of scheduled automatic job. These cover generation, closing and notification for
 * start hours, processes, schedules, ending contracts, absences, feeding declarations, overtime,
 * limits, creative-work registration, sick leave, leave requests and medical checks. Each value
 * carries a Polish caption as its label. The first three values are implicit and the rest
 * explicit, running from 4 to 28.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum AutoTaskType
{
    /// <summary>
    /// This takes the implicit value 0, followed by 1 and 2. Adding a member before these three
    /// would shift their integers, while the explicit values below would stay where they are.
    /// </summary>
    [Caption("Automatyczne generowanie start hour")]
    GenerowanieStartHour,

    [Caption("Automatyczne zamykanie start hour")]
    ZamykanieStartHour,

    [Caption("Automatyczne zamykanie procesów")]
    ZamykanieProcesses,

    /// <summary>
    /// Numbering resumes explicitly at 4, so no member has the value 3.
    /// </summary>
    [Caption("Automatyczna notyfikacja otwartych procesów menadżera")]
    OpenProcesessManager = 4,

    [Caption("Automatyczna notyfikacja start hours")]
    OpenStartHours = 5,

    [Caption("Automatyczna notyfikacja wyjściach prywatnych")]
    WyjsciaPrywatnych = 6,

    [Caption("Automatyczna notyfikacja o nieuzupełnionej godzinie od w star hours")]
    EmptyStartHoursDay = 7,

    [Caption("Automatyczne generowanie publikacji grafików")]
    PublikacjaGrafikow = 8,

    [Caption("Automatyczna notyfikacja o kończocej sie umowie")]
    NotyfikacjeKonczaceUmowy = 9,

    [Caption("Automatyczna notyfikacja nieobecnościach")]
    NotyfikacjeNieobecnosci = 10,

    [Caption("Automatyczny fix start hour")]
    FixStartHour = 11,

    [Caption("Fix Dzień pracy")]
    FixDzienPracy = 12,

    [Caption("Automatyczne generowanie deklaracji karmienia na następny okres")]
    GenerujDeklaracjeKarmienia = 13,

    [Caption("Automatyczne przekwalifikowanie nadgodzin")]
    AutomatycznePrzekwalifikowanieNadgodzin = 14,

    [Caption("Naliczanie limitu")]
    NaliczanieLimitow = 15,

    [Caption("Automatyczne przeniesienie zmian zapisów do nowej tabeli")]
    ZmianyZapisowMove = 16,

    /// <summary>
    /// Values 17 to 21 form the creative-work group: generating the registration, then a first
    /// notification and closing, then a second notification and closing.
    /// </summary>
    [Caption("Automatyczne generowanie rejestracji pracy twórczej")]
    RejestracjaPracyTworczej = 17,

    [Caption("Automatyczna pierwsza notyfikacja procesów pracy twórczej")]
    NotyfikacjaPracyTworczejPierwsza = 18,

    [Caption("Automatyczne pierwsze zamykanie procesów pracy twórczej")]
    ZamykaniePracyTworczejPierwsza = 19,

    [Caption("Automatyczne druga notyfikacja procesów pracy twórczej")]
    NotyfikacjaPracyTworczejDruga = 20,

    [Caption("Automatyczne drugie zamykanie procesów pracy twórczej")]
    ZamykaniePracyTworczejDrugie = 21,

    [Caption("Automatyczna notyfikacja otwartych procesów hr")]
    OpenProcesessHr = 22,

    [Caption("Automatyczna notyfikacja otwartych procesów pracownik")]
    OpenProcesessEmployee = 23,

    [Caption("Automatyczna notyfikacja wyjściach prywatnych menadżera")]
    WyjsciaPrywatnychManager = 24,

    /// <summary>
    /// Values 25 and 26 are the first and second sick-leave notifications.
    /// </summary>
    [Caption("Automatyczna pierwsza notyfikacja zwolnienie chorobowe")]
    SickLeaveFirstNotification = 25,

    [Caption("Automatyczna druga notyfikacja zwolnienie chorobowe")]
    SickLeaveSecendNotification = 26,

    [Caption("Automatyczne zamkniecie wniosków uropowych")]
    CloseVacationLeave = 27,

    [Caption("Automatyczne notyfikacja badań lekarskich")]
    NotyfikacjaBadanLekarskich = 28,
}
