/*
 * Request definition whose TypDefinicji is supplied by the caller; the RowCreator constructor
 * passes through to DefWniosku.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;

namespace dorbenor.timetracking.core.Model.DefinicjaWniosku;

public class DefWnioskuWnioskiHr : DefWniosku
{
    public DefWnioskuWnioskiHr(RowCreator creator) : base(creator)
    {
    }

    public DefWnioskuWnioskiHr(TypDefinicji typdefinicji) : base(typdefinicji)
    {
    }
}
