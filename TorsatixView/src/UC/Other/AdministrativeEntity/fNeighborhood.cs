/*
 * Sets up the shared administrative-entity form for neighborhoods or villages placed under
 * districts. The base gets the Neighborhood table and the French texts. The overrides send parent
 * and item loading, the districtId parent key, and insert, update and delete to the matching
 * DbManager calls.
 */
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Torsatix.View.UC.Other.AdministrativeEntity
{
    public class fNeighborhood : fAdministrativeEntity<Neighborhood, District>
    {
        /// <summary>The parent combo (cbParent), under the name its control has.</summary>
        private ComboBox cbDistrict;

        public fNeighborhood()
            : base(DbTableName.Neighborhood, "Quartier / Village", "District", "Veuillez choisir le district.", "Veuillez choisir un quartier / village.", "ce quartier / village")
        {
            // The base constructor has already run here. cbDistrict copies the current cbParent
            // reference and does not follow later reassignments.
            cbDistrict = cbParent;
        }

        /// <summary>
        /// The placeholder parent is a new District marked IsNull, not a stored row.
        /// </summary>
        protected override District NullParent() => new District() { IsNull = true };
        protected override List<District> GetParents() => DbManager.GetDistricts();
        protected override List<Neighborhood> GetItems() => DbManager.GetNeighborhoods();
        protected override long ParentId(Neighborhood item) => item.districtId;
        protected override bool Insert(string name, long parentId) => DbManager.InsertNeighborhood(name, parentId);
        protected override bool Update(long id, string name, long parentId) => DbManager.UpdateNeighborhood(id, name, parentId);
        protected override bool Delete(long id) => DbManager.DeleteNeighborhood(id);
    }
}
