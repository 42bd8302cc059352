/*
 * Request definition of type Grafiki. IsVisiblePracownicyAdd is true only when the definition's
 * Symbol is exactly "TSP".
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;

namespace dorbenor.timetracking.core.Model.DefinicjaWniosku;

public class DefWnioskuGrafiki : DefWniosku
{
    // ReSharper disable once UnusedMember.Global
    public DefWnioskuGrafiki(RowCreator creator) : base(creator)
    {
    }

    public DefWnioskuGrafiki() : base(TypDefinicji.Grafiki)
    {
    }

    public bool IsVisiblePracownicyAdd => Symbol == "TSP";
}
