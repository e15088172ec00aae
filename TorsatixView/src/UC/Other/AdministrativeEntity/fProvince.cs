/*
 * Sets up the shared administrative-entity form for provinces placed under countries. The base
 * receives the Province table and the French labels and messages. The overrides send country and
 * province loading, the countryId parent key, and insert, update and delete to DbManager.
 */
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Torsatix.View.UC.Other.AdministrativeEntity
{
    public class fProvince : fAdministrativeEntity<Province, Country>
    {
        /// <summary>The parent combo (cbParent), under the name its control has.</summary>
        private ComboBox cbCountry;

        public fProvince()
            : base(DbTableName.Province, "Province", "Pays", "Veuillez choisir le pays.", "Veuillez choisir une province.", "cette province")
        {
            // Runs after the base constructor, so cbCountry holds the cbParent reference as it
            // stands then and is not kept in sync afterwards.
            cbCountry = cbParent;
        }

        /// <summary>
        /// Each call returns a new Country flagged IsNull instead of a database row.
        /// </summary>
        protected override Country NullParent() => new Country() { IsNull = true };
        protected override List<Country> GetParents() => DbManager.GetCountries();
        protected override List<Province> GetItems() => DbManager.GetProvinces();
        protected override long ParentId(Province item) => item.countryId;
        protected override bool Insert(string name, long parentId) => DbManager.InsertProvince(name, parentId);
        protected override bool Update(long id, string name, long parentId) => DbManager.UpdateProvince(id, name, parentId);
        protected override bool Delete(long id) => DbManager.DeleteProvince(id);
    }
}
