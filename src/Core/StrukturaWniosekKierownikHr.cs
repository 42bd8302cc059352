using System.Diagnostics.CodeAnalysis;
using Soneta.Business;
using Soneta.Types;
using Soneta.Kadry;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Core
{
    /// <summary>
    /// HR line with a single manager per employee and no default/deputy or level rules.
    /// </summary>
    public class StrukturaWniosekKierownikHr : StrukturaWniosek
    {  
        #region Constructor
        [SuppressMessage("Minor Code Smell", "S1133:Deprecated code should be removed", Justification = "Required for magic methods")]
        public StrukturaWniosekKierownikHr(RowCreator creator) : base(creator)
        {

        }
        
        public StrukturaWniosekKierownikHr(Pracownik pracownik) : base(pracownik, TypStruktury.KierownikHr)
        {
        }
        #endregion
        #region Properties

        #region StrukturaWniosekKierownikHr
        #endregion
        #endregion Properties

        #region Methods

        /// <summary>
        /// Any KierownikHr row is taken as the manager; with several rows the first in index order
        /// wins.
        /// </summary>
        internal static Pracownik DomyslnyKierownikInternal(Pracownik pracownik) => TimeTrackingCoreModule.GetInstance(pracownik.Session).StrukturyWniosek.WgPracownikTyp[pracownik, TypStruktury.KierownikHr].FirstOrDefault()?.Kierownik;

        /// <summary>
        /// Every KierownikHr row counts, with the manager's own row excluded.
        /// </summary>
        internal static List<Pracownik> GetPodwładniKierInternal(Pracownik kierownik) => TimeTrackingCoreModule.GetInstance(kierownik.Session)
                .StrukturyWniosek.WgKierownikTyp[kierownik, TypStruktury.KierownikHr]
                .Select(x => x.Pracownik).Where(x=>x.ID!=kierownik.ID).ToList();
        #endregion
    }
}
