/*
 * Structure level rows. Each new row is numbered one above the highest existing level, for example
 * levels 1 to 3 give 4.
 */
using System.Linq;
using Soneta.Business;
using Soneta.Tools;

namespace dorbenor.timetracking.Core
{
    public class PoziomStruktura : TimeTrackingCoreModule.PoziomStrukturaRow
    {
        public override string ToString()
        {
            return Nazwa;
        }
        protected override void OnAdded()
        {
            base.OnAdded();
            Poziom = TimeTrackingCoreModule.GetInstance(Session).PoziomStruktury.Cast<PoziomStruktura>().Max(x => x.Poziom) + 1;
        }
    }
}
