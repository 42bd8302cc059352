/*
 * Says whether a request may be filed once (0), or many times with each later filing treated as a
 * change (1).
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum RodzajWnioskuDwss
{
    [Caption("Możliwe jedno zgłoszenie wniosku")]
    JedenoZgloszenie = 0,

    [Caption("Możliwe wielorazowe zgłoszenie wniosku - wniosek jako zmiana")]
    WieleZgloszen = 1
}
