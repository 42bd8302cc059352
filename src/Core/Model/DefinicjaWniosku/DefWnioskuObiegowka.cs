/*
 * Request definition of type Obiegowka. The RowCreator constructor passes through to DefWniosku,
 * and the parameterless one fixes the type.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;

namespace dorbenor.timetracking.core.Model.DefinicjaWniosku;

public class DefWnioskuObiegowka : DefWniosku
{
    // ReSharper disable once UnusedMember.Global
    public DefWnioskuObiegowka(RowCreator creator) : base(creator)
    {
    }

    public DefWnioskuObiegowka() : base(TypDefinicji.Obiegowka)
    {
    }
}
