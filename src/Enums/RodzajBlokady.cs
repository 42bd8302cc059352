/*
 * Says when a month is blocked: from its start (0), before its end (1) or from the next month's
 * start (2).
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum RodzajBlokady
{
    [Caption("Od początku miesiąca")]
    OdPoczątku = 0,
    [Caption("Przed końcem miesiąca")]
    PrzedKońcem = 1,
    [Caption("Od początku następnego miesiąca")]
    OdPoczątkuNastępnego = 2
}
