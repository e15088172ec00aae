/*
 * Sets up a generic administrative-entity form for cities grouped under provinces. The constructor
 * hands the base the City table name and the French captions and messages. The overrides supply
 * the province and city lists, each city's province id, and the DbManager insert, update and
 * delete calls.
 */
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Torsatix.View.UC.Other.AdministrativeEntity
{
    public class fCity : fAdministrativeEntity<City, Province>
    {
        /// <summary>The parent combo (cbParent), under the name its control has.</summary>
        private ComboBox cbProvince;

        public fCity()
            : base(DbTableName.City, "Ville / Territoire", "Province", "Veuillez choisir la province.", "Veuillez choisir une ville / un territoire.", "cette ville / ce territoire")
        {
            cbProvince = cbParent;
        }

        /// <summary>
        /// Returns a Province flagged IsNull instead of a null reference.
        /// </summary>
        protected override Province NullParent() => new Province() { IsNull = true };
        protected override List<Province> GetParents() => DbManager.GetProvinces();
        protected override List<City> GetItems() => DbManager.GetCities();
        /// <summary>
        /// Links each city to its parent through the stored provinceId.
        /// </summary>
        protected override long ParentId(City item) => item.provinceId;
        protected override bool Insert(string name, long parentId) => DbManager.InsertCity(name, parentId);
        protected override bool Update(long id, string name, long parentId) => DbManager.UpdateCity(id, name, parentId);
        protected override bool Delete(long id) => DbManager.DeleteCity(id);
    }
}
