/*
 * Chooses which acceptance a request needs.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Core;

public enum RodzajAkceptacji
{
    [Caption("Bez akceptacji")]
    BezAkceptacji = 0,

    [Caption("Akceptacja Hr")]
    AkceptacjaHr = 1,

    [Caption("Akceptacja kierownika")]
    AkceptacjaKierownik = 2,

    [Caption("Potwierdzenie kierownika")]
    PotwierdzenieKierownik = 3,

    /// <summary>
    /// This is a value of its own, not a combination: 1 | 2 gives 3, which is
    /// PotwierdzenieKierownik.
    /// </summary>
    [Caption("Akceptacja HR i kierownika")]
    AkceptacjaHrKierownik = 4
}
