/*
 * Empty subclass of the generated table that holds PowiadomienieWniosek notification rows.
 */
using Soneta.Business;

namespace dorbenor.timetracking.Core
{
    public class PowiadomWnioski : TimeTrackingCoreModule.PowiadomienieWniosekTable
    { }
}
