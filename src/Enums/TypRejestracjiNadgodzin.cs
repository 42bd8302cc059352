/*
 * Gives the overtime registration kind: basic request (1) or a request asking for registration
 * (3). No member is 0 or 2.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum TypRejestracjiNadgodzin
{

    [Caption("Wniosek o rejestracja nadgodzin")]
    PodstawoweNadgodziny = 1,

    [Caption("Wniosek z prośbą o rejestrację nadgodzin")]
    ProsbaNadgodziny = 3,
}
