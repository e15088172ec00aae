/*
 * Holds one boarding building, with its manager and its dormitories, and turns the stored class
 * text into an enum. As with the other entities, a positive id means a stored record. Zero or
 * below is a null-like placeholder, which == matches against null. BuildingClass reads the raw
 * buildingClass string on every access and throws on any value outside its fixed set. Code that
 * shows or filters by class must therefore only store one of the accepted spellings.
 */
using System;
using System.Collections.Generic;
using Shared.Common.Enumeration;
using Shared.Common.Utility;

namespace Shared.DataAccess.Entity
{
    public class BoardingBuilding
    {
        public BoardingBuilding()
        {
            // Starts with no dormitories, so a new building can be filled before it is saved.
            this.Dormitories = new HashSet<Dormitory>();

        }

        public long id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string location { get; set; }
        public Nullable<int> capacity { get; set; }
        public Nullable<int> numberOfDormitories { get; set; }
        public string buildingType { get; set; }
        public string buildingClass { get; set; }
        public string maintenanceStatus { get; set; }
        public Nullable<long> managerId { get; set; }
        public Nullable<System.DateTime> commissioningDate { get; set; }
        public Nullable<System.DateTime> lastInspectionDate { get; set; }
        public string description { get; set; }
        public string facilities { get; set; }
        public string additionnalInfos { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual Employee Manager { get; set; }
        public virtual ICollection<Dormitory> Dormitories { get; set; }


        private bool _isNull;
        public bool IsNull
        {
            get
            {
                if (id > 0) _isNull = false;
                return _isNull;
            }
            set
            {
                _isNull = value;
                if (_isNull == true)
                {
                    id = 0;
                }
            }
        }

        public override string ToString()
        {
            // Prints as code and name separated by " - ". For example, "BLD1" and "North" give
            // "BLD1 - North". Placeholder buildings print "---".
            if (id > 0)
                return code + " - " + name;
            else
                return "---";
        }

        public static bool operator ==(BoardingBuilding building, object other)
        {
            if (ReferenceEquals(building, null) || building.id <= 0)
            {
                if (other == null)
                {
                    return true;
                }
                else
                {
                    BoardingBuilding other_ = other as BoardingBuilding;
                    // An unsaved building only matches another BoardingBuilding that is unsaved
                    // too.
                    return !ReferenceEquals(other_, null) && !(other_.id > 0);
                }
            }
            else
            {
                return building.Equals(other);
            }
        }

        public static bool operator !=(BoardingBuilding building, object other)
        {
            return !(building == other);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (ReferenceEquals(obj, null)) return false;
            if (GetType() != obj.GetType()) return false;

            BoardingBuilding other = (BoardingBuilding)obj;
            return id == other.id;
        }

        public override int GetHashCode()
        {
            return id.GetHashCode();
        }

        /// <summary>
        /// Returns null when the stored text is null, empty or whitespace. Otherwise the text is
        /// matched exactly and with case. For example, "premium" maps to Premium, but "Premium" or
        /// "vip" raise CustomException with type Unsupported. Any new class value must be added to
        /// the switch before it reaches the database, or reading this property fails.
        /// </summary>
        public BoardingBuildingClass? BuildingClass
        {
            get
            {
                if (string.IsNullOrWhiteSpace(buildingClass))
                    return null;

                return buildingClass switch
                {
                    "premium" => BoardingBuildingClass.Premium,
                    "economy" => BoardingBuildingClass.Economy,
                    "standard" => BoardingBuildingClass.Standard,
                    "VIP" => BoardingBuildingClass.VIP,
                    _ => throw new CustomException("Classe de bâtiment d'internat non pris en charge.", CustomExceptionType.Unsupported)
                };
            }
        }
    }
}
