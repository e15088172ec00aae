/*
 * Sets up the shared administrative-entity form for districts placed under cities. The constructor
 * passes the District table and the French labels and messages to the base. The overrides send
 * parent loading, item loading, the cityId parent key, and insert, update and delete to the
 * matching DbManager calls.
 */
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Torsatix.View.UC.Other.AdministrativeEntity
{
    public class fDistrict : fAdministrativeEntity<District, City>
    {
        /// <summary>The parent combo (cbParent), under the name its control has.</summary>
        private ComboBox cbCity;

        public fDistrict()
            : base(DbTableName.District, "District", "Ville / Territoire", "Veuillez choisir la ville / le territoire.", "Veuillez choisir un district.", "ce district")
        {
            // The base constructor has already run at this point. cbCity takes whatever cbParent
            // holds now and does not follow it if cbParent is replaced later.
            cbCity = cbParent;
        }

        /// <summary>
        /// A fresh City is built on each call and marked IsNull rather than read from the database.
        /// </summary>
        protected override City NullParent() => new City() { IsNull = true };
        protected override List<City> GetParents() => DbManager.GetCities();
        protected override List<District> GetItems() => DbManager.GetDistricts();
        protected override long ParentId(District item) => item.cityId;
        protected override bool Insert(string name, long parentId) => DbManager.InsertDistrict(name, parentId);
        protected override bool Update(long id, string name, long parentId) => DbManager.UpdateDistrict(id, name, parentId);
        protected override bool Delete(long id) => DbManager.DeleteDistrict(id);
    }
}
