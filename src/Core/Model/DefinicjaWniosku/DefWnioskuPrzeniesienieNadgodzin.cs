/*
 * Request definition of type PrzeniesienieNadgodzin. The RowCreator constructor passes through to
 * DefWniosku, and the parameterless one fixes the definition type.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;

namespace dorbenor.timetracking.core.Model.DefinicjaWniosku;

public class DefWnioskuPrzeniesienieNadgodzin : DefWniosku
{
    // ReSharper disable once UnusedMember.Global
    public DefWnioskuPrzeniesienieNadgodzin(RowCreator creator) : base(creator)
    {
    }

    public DefWnioskuPrzeniesienieNadgodzin() : base(TypDefinicji.PrzeniesienieNadgodzin)
    {
    }
}
