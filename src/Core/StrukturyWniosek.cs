/*
 * Declares the StrukturyWniosek table class over StrukturaWniosekTable, with two empty subclasses
 * named for Dzial and KierownikHr.
 */
using Soneta.Business;
using Soneta.Kadry;
using dorbenor.timetracking.Enums;
using Soneta.Types;
using dorbenor.timetracking.core.Helper;
using NLog;

namespace dorbenor.timetracking.Core
{
	public class StrukturyWniosek : TimeTrackingCoreModule.StrukturaWniosekTable
	{

	}

	public class StrukturyWniosekDzial : StrukturyWniosek
	{

	}

	public class StrukturyWniosekKierownikHr : StrukturyWniosek
	{

	}
}
