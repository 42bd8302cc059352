/*
 * Request definition of type PracaZdalnaZagranica. The RowCreator constructor passes through to
 * DefWniosku, and the parameterless one fixes the definition type.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;

namespace dorbenor.timetracking.core.Model.DefinicjaWniosku;

public class DefWnioskuPracaZdalnaZagranica : DefWniosku
{
    // ReSharper disable once UnusedMember.Global
    public DefWnioskuPracaZdalnaZagranica(RowCreator creator) : base(creator)
    {
    }

    public DefWnioskuPracaZdalnaZagranica() : base(TypDefinicji.PracaZdalnaZagranica)
    {
    }
}
