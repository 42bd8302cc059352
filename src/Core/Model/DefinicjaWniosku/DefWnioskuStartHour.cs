/*
 * Request definition whose TypDefinicji is chosen by the creating code, so one class serves any
 * type passed in; RowCreator goes straight to DefWniosku.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;

namespace dorbenor.timetracking.core.Model.DefinicjaWniosku;

public class DefWnioskuStartHour : DefWniosku
{
    // ReSharper disable once UnusedMember.Global
    public DefWnioskuStartHour(RowCreator creator) : base(creator)
    {
    }

    public DefWnioskuStartHour(TypDefinicji typdefinicji) : base(typdefinicji)
    {
    }
}
