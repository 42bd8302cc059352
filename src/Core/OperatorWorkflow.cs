/*
 * Names who acts at a workflow step, as explicit values 0 to 8: the employee, managers, a role,
 * the requester, and IT, accounting, warehouse and HR staff.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Core;

public enum OperatorWorkflow
{
    [Caption("Pracownik")]
    Pracownik = 0,

    [Caption("Kierownik")]
    Kierownik = 1,

    [Caption("Dodatkowy kierownik")]
    DodatkowyKierownik = 2,

    [Caption("Rola")]
    Rola = 3,


    [Caption("Wnioskujacy")]
    Wnioskujacy = 4,

    [Caption("Pracownicy Działu IT")]
    DzialIt = 5,

    [Caption("Pracownicy Działu Księgowości")]
    DzialKsiegowosci = 6,

    [Caption("Pracownicy Działu Magazunu")]
    DzialMagazynu = 7,

    [Caption("Pracownik HR")]
    PracownikHR = 8
}
