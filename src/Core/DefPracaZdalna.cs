/*
 * Remote-work request definition row, with its role, pickers and visibility flags. The chosen role
 * is stored in the Rola string as a Guid. Reading RolaPz resolves it against the Business
 * configuration nodes. GetListRolaPz offers the selectable roles as DefRolaPz items from the same
 * node tree. ToString and PotwierdzeniaOswiadczenia adapt the displayed text to the web user's
 * culture or to the translation tools.
 */
using System;
using System.Linq;
using dorbenor.timetracking.Interface;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Web.Business;
using Soneta.Web.Business.Workers;

namespace dorbenor.timetracking.Core
{
    public class DefPracyZdalnej : TimeTrackingCoreModule.DefPracaZdalnaTable { }

    public class DefPracaZdalna : TimeTrackingCoreModule.DefPracaZdalnaRow
    {
        public DefPracaZdalna(RowCreator creator) : base(creator)
        {
        }

        public DefPracaZdalna(DefWniosku defwniosku) : base(defwniosku)
        {
        }

        /// <summary>
        /// Holds the last value built by the getter or passed to the setter; reads rebuild it from
        /// Rola rather than returning it.
        /// </summary>
        private DefRolaPz _rolaPz;

        public DefRolaPz RolaPz
        {
            get
            {
                // A non-empty Rola must parse as a Guid, or the Guid constructor throws before the
                // node lookup.
                if (!string.IsNullOrEmpty(Rola))
                {
                    var rola = Session.GetBusiness().CfgNodes[new Guid(Rola)];
                    _rolaPz = new DefRolaPz()
                    {
                        RolaGuid = rola.Guid,
                        RolaName = rola.Name
                    };
                }
                else
                {
                    _rolaPz = new DefRolaPz()
                    {
                        RolaGuid = new Guid(),
                        RolaName = ""
                    };
                }
                
                return _rolaPz;
            }
            set
            {
                _rolaPz = value;
                // A null assignment leaves Rola unchanged, so the next read still resolves the
                // earlier role.
                if (_rolaPz != null)
                {
                    Rola = _rolaPz.RolaGuid.ToString();
                }
            }
        }

        public object GetListRolaPz()
        {
            // Finds the configuration node named Roles directly under the node named Business; its
            // child nodes are the roles offered.
            var parent = new FieldCondition.Equal("Name", "Roles");
            parent &= new FieldCondition.Equal("Parent.Name", "Business");
            var roles = Session.GetBusiness().CfgNodes
                .WgParent[parent]
                .FirstOrDefault();

            var children = Session.GetBusiness().CfgNodes
                .WgParent[roles]
                .ToList();

            return children
                .Select(item => new DefRolaPz { RolaName = item.Name, RolaGuid = item.Guid })
                .ToList();
        }

        public bool WidocznoscOswiadczenia => !BrakOswiadczenia;
        
        public bool WidocznoscPotwierdzeniaOswiadczenia => !BrakPotwierdzeniaOswiadczenia;

        public bool WidocznoscOswiadczeniaGroup => !BrakOswiadczenia || !BrakPotwierdzeniaOswiadczenia;

        /// <summary>
        /// The role field is shown only for the two acceptance kinds that involve HR.
        /// </summary>
        public bool IsVisibilityRola => this.RodzajAkceptacji == RodzajAkceptacji.AkceptacjaHr || this.RodzajAkceptacji == RodzajAkceptacji.AkceptacjaHrKierownik;

        public override string ToString()
        {
            var worker = Session.Login.WebUserInstance;

            if (worker == null)
                return this.Nazwa;

            var pracownik = worker.Host as Pracownik;

            if (pracownik == null)
                return this.Nazwa;

            var workerInfo = new PracownikWebUserInfoWorker() { Pracownik = pracownik };

            var culture = workerInfo.UICulture;

            // Any culture other than Polish gets NazwaEn. A login with no web user, or one whose
            // host is not a Pracownik, gets Nazwa.
            if (!Equals(culture, Soneta.Tools.CoreTools.CulturePL))
            {
                return this.NazwaEn;
            }

            return this.Nazwa;
        }

        public new string PotwierdzeniaOswiadczenia
        {
            // Reads pass the stored text through the translation tool, while writes store the
            // value unchanged.
            get => Soneta.Tools.CoreTools.Translate(base.PotwierdzeniaOswiadczenia);
            set => base.PotwierdzeniaOswiadczenia = value;
        }
    }
}
