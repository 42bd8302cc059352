/*
 * Request definition of type RejestracjaPracyTworczej. The RowCreator constructor passes through
 * to DefWniosku, and the parameterless one fixes the definition type.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;

namespace dorbenor.timetracking.core.Model.DefinicjaWniosku;

public class DefWnioskuRejestracjaPracyTworczej : DefWniosku
{
    // ReSharper disable once UnusedMember.Global
    public DefWnioskuRejestracjaPracyTworczej(RowCreator creator) : base(creator)
    {
    }

    public DefWnioskuRejestracjaPracyTworczej() : base(TypDefinicji.RejestracjaPracyTworczej)
    {
    }
}
