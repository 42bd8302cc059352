/*
 * Request definition of type Podstawowa. IsVisibleZadaniowy is false when Symbol is "DWSS" or
 * "WN", and true for any other symbol, including null.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using System.Linq;

namespace dorbenor.timetracking.core.Model.DefinicjaWniosku;

public class DefWnioskuPodstawowa : DefWniosku
{
    // ReSharper disable once UnusedMember.Global
    public DefWnioskuPodstawowa(RowCreator creator) : base(creator)
    {
    }

    public DefWnioskuPodstawowa() : base(TypDefinicji.Podstawowa)
    {
    }

    public bool IsVisibleZadaniowy => !new[] { "DWSS", "WN" }.Contains(Symbol);
}
