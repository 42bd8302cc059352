/*
 * Per-employee extension rows, which can be deleted only together with their host employee or
 * during an import.
 */
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;
using System.Diagnostics.CodeAnalysis;
using Soneta.Core;
using Soneta.Tools;

namespace dorbenor.timetracking.Core
{
    public class PracownicyExt : TimeTrackingCoreModule.PracownikExtTable
    { }

    [SuppressMessage("ReSharper", "RedundantOverriddenMember")]
    public class PracownikExt : TimeTrackingCoreModule.PracownikExtRow
    {
        public PracownikExt(RowCreator creator) : base(creator)
        {
        }

        public PracownikExt(Pracownik host) : base(host)
        {
        }

        /// <summary>
        /// Wykonywany przed skasowaniem tego wiersza.
        /// </summary>
        protected override void OnDeleting()
        {
            base.OnDeleting();
            // Deletion is refused with a RowException unless the host employee is already marked
            // deleted or the session is importing.
            if ((this.Host.Status & RowStatus.Deleted) == RowStatus.None && !this.Session.InImport)
                throw new RowException(this, "Dodatkowe informacje o pracowniku moga być kasowane tylko razem z pracownikiem.");
        }
    }
}
