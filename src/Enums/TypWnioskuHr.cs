/*
 * Two request kinds with fixed values 0 and 1, each labelled by a Soneta Caption.
 */
using System.ComponentModel.DataAnnotations;

namespace dorbenor.timetracking.Enums
{
    public enum TypWnioskuHr
    {
        [Soneta.Types.Caption("NWZ (Nowe warunki zatrudnienia)")]
        NoweWarunki = 0,
        [Soneta.Types.Caption("PZ (Przedłużenie zatrudnienia)")]
        Przedluzenie = 1

    }
}
