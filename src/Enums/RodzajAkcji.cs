/*
 * Lists the action kinds, stored and as displayed.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;
public enum RodzajAkcji
{
    [Caption("Odbiór")]
    Odbior = 0,
    [Caption("Wypłata")]
    Wyplata = 1
}

/// <summary>
/// This shares 0 and 1 with RodzajAkcji, so a cast keeps Odbior and Wyplata, while 2 has no
/// counterpart there.
/// </summary>
public enum RodzajAkcjiWyswietlany
{
    [Caption("Odbiór")]
    Odbior = 0,
    [Caption("Wypłata")]
    Wyplata = 1,
    [Caption("Odbiór czasu wolnego")]
    OdbiorRozszerzony = 2,
}
