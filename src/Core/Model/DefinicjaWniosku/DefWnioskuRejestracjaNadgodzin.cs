/*
 * Request definition of type RejestracjaNadgodzin. The RowCreator constructor passes through to
 * DefWniosku, and the parameterless one fixes the definition type.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;

namespace dorbenor.timetracking.core.Model.DefinicjaWniosku;

public class DefWnioskuRejestracjaNadgodzin : DefWniosku
{
    // ReSharper disable once UnusedMember.Global
    public DefWnioskuRejestracjaNadgodzin(RowCreator creator) : base(creator)
    {
    }

    public DefWnioskuRejestracjaNadgodzin() : base(TypDefinicji.RejestracjaNadgodzin)
    {
    }
}
