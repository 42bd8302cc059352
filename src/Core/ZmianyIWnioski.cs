/*
 * Declares the ZmianyIWnioski table class over ZmianyIWniosekTable, adding no members.
 */
using Soneta.Business;
using Soneta.Kadry;
using dorbenor.timetracking.Enums;
using Soneta.Types;
using dorbenor.timetracking.core.Helper;
using NLog;

namespace dorbenor.timetracking.Core
{
	public class ZmianyIWnioski : TimeTrackingCoreModule.ZmianyIWniosekTable
	{

	}
}
