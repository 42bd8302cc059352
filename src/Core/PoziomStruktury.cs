/*
 * Empty subclass of the generated table that holds PoziomStruktura level rows.
 */
using Soneta.Business;

namespace dorbenor.timetracking.Core
{
    public class PoziomStruktury : TimeTrackingCoreModule.PoziomStrukturaTable {}
}
