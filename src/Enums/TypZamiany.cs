/*
 * Enumerates three kinds with fixed values 0 to 2, each with a Caption.
 * PrzeniesienieNadgodzinPracownik is also marked Hidden, unlike the other two.
 */
using Soneta.Business;

namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// Typ zamiany
    /// </summary>
    public enum TypZamiany
    {
        [Soneta.Types.Caption("Zamiana nadgodzin")]
        Nadgodziny = 0,
        [Soneta.Types.Caption("Przeniesienie wyjść prywatnych")]
        WyjsciaPrywatne = 1,
        [Soneta.Types.Caption("Przeniesienie nadgodzin pracownik"), Soneta.Types.Hidden]
        PrzeniesienieNadgodzinPracownik = 2
    }
}
