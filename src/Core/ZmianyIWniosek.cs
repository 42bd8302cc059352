/*
 * Adds two read-only display properties to a request-change row, each choosing between a linked or
 * enum value and a stored description text.
 */
using Soneta.Business;
using Soneta.Kadry;
using dorbenor.timetracking.Enums;
using Soneta.Types;
using dorbenor.timetracking.core.Helper;
using System;
using NLog;

namespace dorbenor.timetracking.Core
{
	public class ZmianyIWniosek : TimeTrackingCoreModule.ZmianyIWniosekRow
	{
		public string ZmieniajacyUi
		{
			get
			{
				// Falls back to ZmieniajacyOpis when Zmieniajacy is null or its ToString returns
				// null.
				return Zmieniajacy?.ToString() ?? ZmieniajacyOpis;
			}
		}
		public string StatusWnioskuUi
		{
			get
			{
				// An empty description counts as missing, so StatusWniosku's own text is shown
				// instead.
				if (!String.IsNullOrEmpty(StatusWnioskuOpis))
				{
					return StatusWnioskuOpis;
				} 
				else
				{
					return StatusWniosku.ToString();
				}
			}
		}
	}
}
