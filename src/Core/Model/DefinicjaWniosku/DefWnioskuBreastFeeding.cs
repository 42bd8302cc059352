/*
 * Request definition of type BreastFeeding. The RowCreator constructor passes through to
 * DefWniosku, and the parameterless one fixes the type.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;

namespace dorbenor.timetracking.core.Model.DefinicjaWniosku;

public class DefWnioskuBreastFeeding : DefWniosku
{
    // ReSharper disable once UnusedMember.Global
    public DefWnioskuBreastFeeding(RowCreator creator) : base(creator)
    {
    }

    public DefWnioskuBreastFeeding() : base(TypDefinicji.BreastFeeding)
    {
    }
}
