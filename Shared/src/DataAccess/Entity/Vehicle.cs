/*
 * Maps a vehicle row to an entity object with descriptive columns, three navigation collections
 * and the same identity rules as User. Equals, GetHashCode and the == operator compare id, and
 * IsNull marks an empty placeholder that equals null. VehicleType converts between the stored
 * lowercase text and the VehicleType enumeration, and VehicleTypeStr formats that value through
 * EnumExtension. ToString joins the non-blank registration number, brand and model for display.
 */
namespace Shared.DataAccess.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Spatial;
    using Shared.Common.Enumeration;
    using Shared.Common.Extension;
    using Shared.Common.Utility;
    
    [Serializable]
    public class Vehicle
    {
        /// <summary>
        /// Backing flag for IsNull; it is ignored whenever id is positive.
        /// </summary>
        private bool _isNull;

        /// <summary>
        /// Starts the three collections empty, so a new vehicle can be enumerated or added to
        /// without null checks.
        /// </summary>
        public Vehicle()
        {
            this.BusLineVehicles = new HashSet<BusLineVehicle>();
            this.BusSchedules = new HashSet<BusSchedule>();
            this.DriverVehicles = new HashSet<DriverVehicle>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string vehicleNumber { get; set; }
        public string registrationNumber { get; set; }
        public string vehicleType { get; set; }
        public Nullable<int> capacity { get; set; }
        public Nullable<System.DateTime> dateOfService { get; set; }
        public string brand { get; set; }
        public string model { get; set; }
        public bool active { get; set; }
        public Nullable<int> mileage { get; set; }
        public string chassisNumber { get; set; }
        public Nullable<System.DateTime> purchaseDate { get; set; }
        public string fuelType { get; set; }
        public Nullable<decimal> fuelEfficiency { get; set; }
        public string insurancePolicyNumber { get; set; }
        public Nullable<System.DateTime> insuranceExpirationDate { get; set; }
        public string color { get; set; }
        public Nullable<int> manufactureYear { get; set; }
        public string engineType { get; set; }
        public string transmissionType { get; set; }
        public string description { get; set; }
        public string observation { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual ICollection<BusLineVehicle> BusLineVehicles { get; set; }
        public virtual ICollection<BusSchedule> BusSchedules { get; set; }
        public virtual ICollection<DriverVehicle> DriverVehicles { get; set; }

        /// <summary>
        /// Same rule as User.IsNull: a positive id forces false and clears the flag. Setting true
        /// also resets id to 0, while setting false leaves id alone.
        /// </summary>
        public bool IsNull
        {
            get
            {
                if (id > 0)
                    _isNull = false;
                return _isNull;
            }
            set
            {
                _isNull = value;
                if (_isNull)
                    id = 0;
            }
        }

        /// <summary>
        /// Reads the stored text after trimming and matches it case-sensitively. " bus " maps to
        /// Bus, but "Bus", an empty string or null throws a CustomException of type Unsupported.
        /// </summary>
        public VehicleType VehicleType
        {
            get
            {
                switch (vehicleType?.Trim())
                {
                    case "bus":
                        return VehicleType.Bus;
                    case "minibus":
                        return VehicleType.Minibus;
                    case "other":
                        return VehicleType.Other;

                    default:
                        throw new CustomException("Type de véhicule non pris en charge.", CustomExceptionType.Unsupported);
                }
            }
            // An enumeration value without a mapping is logged as a CustomException through
            // ExceptionLogger, and the setter returns without changing vehicleType, so the old
            // text stays.
            set
            {
                switch (value)
                {
                    case VehicleType.Bus:
                        vehicleType = "bus";
                        break;
                    case VehicleType.Minibus:
                        vehicleType = "minibus";
                        break;
                    case VehicleType.Other:
                        vehicleType = "other";
                        break;

                    default:
                        ExceptionLogger.Log(new CustomException("Type de véhicule non pris en charge.", CustomExceptionType.Unsupported));
                        break;
                }
            }
        }

        /// <summary>
        /// Goes through the VehicleType getter, so it throws for any stored text that the getter
        /// does not accept.
        /// </summary>
        public string VehicleTypeStr
        {
            get => EnumExtension.FormatItem(VehicleType);
        }

        /// <summary>
        /// Tests id directly rather than IsNull; the two agree because marking IsNull sets id to 0.
        /// For example, registration "R1", a blank brand and model "M" give "R1 :: M". With all
        /// three blank, a vehicle with a positive id yields an empty string.
        /// </summary>
        public override string ToString()
        {
            if (this.id <= 0)
                return "---";

            string format = string.Empty;

            if (!string.IsNullOrWhiteSpace(this.registrationNumber))
                format = this.registrationNumber;

            if (!string.IsNullOrWhiteSpace(this.brand))
            {
                // The separator is added only when something precedes it, so blank parts leave no
                // stray " :: ".
                if (format != string.Empty)
                    format += " :: ";

                format += this.brand;
            }

            if (!string.IsNullOrWhiteSpace(this.model))
            {
                if (format != string.Empty)
                    format += " :: ";

                format += this.model;
            }

            return format;
        }

        /// <summary>
        /// Mirrors the User operator: null references and IsNull vehicles compare equal to each
        /// other; otherwise Equals decides by id.
        /// </summary>
        public static bool operator ==(Vehicle vehicle, object other)
        {
            if ((ReferenceEquals(vehicle, null) || vehicle.IsNull))
            {
                if (other == null)
                    return true;
                Vehicle coreServer = other as Vehicle;
                return !ReferenceEquals(coreServer, null) && coreServer.IsNull;
            }
            return vehicle.Equals(other);
        }

        public static bool operator !=(Vehicle vehicle, object other)
        {
            return !(vehicle == other);
        }

        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            // The exact runtime type must match; after that, only id is compared.
            if (obj == null || this.GetType() != obj.GetType()) return false;

            var vehicleObj = (Vehicle)obj;

            return this.id == vehicleObj.id;
        }

        public override int GetHashCode()
        {
            // Kept consistent with Equals by hashing id alone.
            return id.GetHashCode();
        }
    }
}
