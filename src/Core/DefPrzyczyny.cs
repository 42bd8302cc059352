/*
 * Binds the generated reason-definition table and row. Each reason belongs to a DefWniosku request
 * definition, and a row is shown in lists by its Nazwa.
 */
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Core;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Web.Business;

namespace dorbenor.timetracking.Core
{
    public class DefPrzyczyn : TimeTrackingCoreModule.DefPrzyczynyTable {}

    public class DefPrzyczyny : TimeTrackingCoreModule.DefPrzyczynyRow
    {
        public DefPrzyczyny(RowCreator creator) : base(creator)
        {
            
        }

        public DefPrzyczyny(DefWniosku definicja) : base(definicja)
        {
            
        }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
