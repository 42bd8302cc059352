/*
 * Request definition of type PracaZdalna. The RowCreator constructor passes through to DefWniosku,
 * and the parameterless one fixes the type.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;

namespace dorbenor.timetracking.core.Model.DefinicjaWniosku;

public class DefWnioskuPracaZdalna : DefWniosku
{
    // ReSharper disable once UnusedMember.Global
    public DefWnioskuPracaZdalna(RowCreator creator) : base(creator)
    {
    }

    public DefWnioskuPracaZdalna() : base(TypDefinicji.PracaZdalna)
    {
    }
}
