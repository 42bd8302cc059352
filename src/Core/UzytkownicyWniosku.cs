/*
 * Picks a request's user group with values 1 to 4, where 0 matches no member.
 */
namespace dorbenor.timetracking.Core;

public enum UzytkownicyWniosku
{
    TaskKierownik = 1,
    TaskDzialIT = 2,
    GetTaskDzialKsiegowosci = 3,
    GetTaskDzialMagazynu = 4,
}
