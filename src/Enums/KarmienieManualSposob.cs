/*
 * Says where a feeding break falls in the working day, as implicit values 0 to 2: both ends, the
 * start or the end.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums;

public enum KarmienieManualSposob
{
    [Caption("na początku i na końcu dnia pracy (gdy będą 2 przerwy)")]
    PoczatekKoniec,

    [Caption("na początku dnia pracy")]
    Poczate,

    [Caption("na końcu dnia pracy")]
    Koniec
}
