/*
 * Registers StrukturaWniosekRow handlers for deletion, repacking, access rights and read-only
 * checks by combining each new delegate into the matching static field of the partial
 * StrukturaWniosekSchema, so handlers run in the order they were added.
 */
using System.CodeDom.Compiler;
using Soneta.Business;
using Soneta.Types;
using Soneta.Business.Db;
using Soneta.Kadry;

namespace dorbenor.timetracking.Core;

public partial class TimeTrackingCoreModule
{
    #region RowDefinition
    public static partial class StrukturaWniosekSchema
    {
        public static void AddOnDeleted(RowDelegate<TimeTrackingCoreModule.StrukturaWniosekRow> value)
        { OnDeleted = OnDeleted + value; }
        public static void AddOnRepacked(RowDelegate<TimeTrackingCoreModule.StrukturaWniosekRow> value)
        { OnRepacked = OnRepacked + value; }
        /// <summary>
        /// Combining onto a null field yields just the new delegate. A duplicate registration runs
        /// twice.
        /// </summary>
        public static void AddOnCalcObjectRight(RowAccessRightsDelegate<TimeTrackingCoreModule.StrukturaWniosekRow> value)
        { OnCalcObjectRight = OnCalcObjectRight + value; }
        public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<TimeTrackingCoreModule.StrukturaWniosekRow> value)
        { OnCalcParentsObjectRight = OnCalcParentsObjectRight + value; }
        public static void AddOnCalcReadOnly(RowReadOnlyDelegate<TimeTrackingCoreModule.StrukturaWniosekRow> value)
        { OnCalcReadOnly = OnCalcReadOnly + value; }
    }
    #endregion
}
