/*
 * Holds overtime type codes 1, 11 and 12, and whether a department member is an employee or an
 * operator.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

/// <summary>
/// No member is 0, so an unset value matches none of them.
/// </summary>
public enum RodzajeTypow
{

    [Caption("Rejestracja nadgodzin")]
    RejestracjaNadgodzin = 1,

    [Caption("Odbiór nadgodzin")]
    OdbiorNadgodzin = 11,

    [Caption("Odbiór nadgodzin na wniosek pracownika")]
    OdbiorNadgodzinKierownik = 12,

}

public enum TypPracownikaDzialu
{

    [Caption("Pracownik")]
    Pracownik = 0,


    [Caption("Operator")]
    Operator = 1,

}
