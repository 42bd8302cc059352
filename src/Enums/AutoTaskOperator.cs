/*
 * Chooses the recipients of an automatic task's mail, as explicit values 0 to 8.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum AutoTaskOperator
{
    [Caption("Pracownik")]
    Pracownik = 0,

    [Caption("Kierownik")]
    Kierownik = 1,

    [Caption("Administrator")]
    Admin = 2,

    [Caption("Pracownik + Matix w CC")]
    PracownikMartixCC = 3,

    /// <summary>
    /// Values 3, 4, 5 and 8 each pair a main recipient with CC recipients as one value. They are
    /// not bit combinations of the other members.
    /// </summary>
    [Caption("Pracownik + LM w CC + Matix w CC")]
    PracownikLMCCMartixCC = 4,

    [Caption("Kierownik + Pracownik w CC")]
    KierownikPracownikCC = 5,

    [Caption("Hr")]
    Hr = 6,

    [Caption("Hr BP")]
    HrBP = 7,

    [Caption("Kierownik + Hr BP (dane dodatkowe) CC")]
    KierownikHrBPDaneDodCC = 8
}
