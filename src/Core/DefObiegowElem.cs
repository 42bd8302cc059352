/*
 * Binds the generated definition-element table and row; a row is created either by the framework's
 * row creator or attached to a DefWniosku definition.
 */
using Soneta.Business;

namespace dorbenor.timetracking.Core
{
    public class DefObiegowElems : TimeTrackingCoreModule.DefObiegowkaElemTable{ }

    public class DefObiegowkaElem : TimeTrackingCoreModule.DefObiegowkaElemRow
    {
        public DefObiegowkaElem(RowCreator creator) : base(creator)
        {
            
        }

        public DefObiegowkaElem(DefWniosku defwniosku) : base(defwniosku)
        {
        }
    }


}
