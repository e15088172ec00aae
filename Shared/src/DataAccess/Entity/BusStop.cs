/*
 * Describes a bus stop by code, name and geographic location, optionally in a neighborhood, with
 * the bus lines and line stops that refer to it. Identity rests only on id: Equals and GetHashCode
 * compare ids, the == operator treats ids of 0 or less as null, and setting IsNull to true clears
 * id. Longitude and Latitude read the coordinates from the stored DbGeography value.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Spatial;

namespace Shared.DataAccess.Entity
{
    public class BusStop
    {
        bool _isNull;

        /// <summary>
        /// Each collection starts empty so callers can add to them without null checks.
        /// </summary>
        public BusStop()
        {
            this.BusLines = new HashSet<BusLine>();
            this.BusLines1 = new HashSet<BusLine>();
            this.BusLineStops = new HashSet<BusLineStop>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string stopName { get; set; }
        public DbGeography location { get; set; }
        public string description { get; set; }
        public long? neighborhoodId { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }
        public DateTime? deletedAt { get; set; }

        public virtual ICollection<BusLine> BusLines { get; set; }
        public virtual ICollection<BusLine> BusLines1 { get; set; }
        public virtual ICollection<BusLineStop> BusLineStops { get; set; }
        public virtual Neighborhood Neighborhood { get; set; }

        public bool IsNull
        {
            get
            {
                // A positive id overrides the flag, so IsNull reads true only while id is 0 or
                // less.
                if (id > 0) _isNull = false;

                return _isNull;
            }
            set
            {
                _isNull = value;

                if (_isNull) id = 0;
            }
        }

        /// <summary>
        /// Both are null when location is null; otherwise they come from the DbGeography value,
        /// which returns null for shapes that are not points.
        /// </summary>
        public double? Longitude => location?.Longitude;
        public double? Latitude => location?.Latitude;

        public override string ToString()
        {
            // Ids of 0 or less print "---"; otherwise code C and name S print "C :: S".
            if (id <= 0)
                return "---";
            else
                return $"{this.code} :: {this.stopName}";
        }
        /// <summary>
        /// Example: an unsaved stop == another unsaved BusStop is true; a saved stop goes to Equals
        /// and needs the same type and id.
        /// </summary>
        public static bool operator ==(BusStop busStop, object other)
        {
            if (ReferenceEquals(busStop, null) || (busStop.id <= 0))
            {
                if (other == null)
                    return true;

                var b = other as BusStop;

                return !ReferenceEquals(b, null) && (!(b.id > 0));
            }
            else
            {
                return busStop.Equals(other);
            }
        }

        public static bool operator !=(BusStop busStop, object other)
        {
            return !(busStop == other);
        }

        /// <summary>
        /// Runtime types must match exactly; two unsaved stops are equal because both ids are 0.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null || GetType() != obj.GetType()) return false;

            BusStop other = (BusStop)obj;

            return id == other.id;
        }

        public override int GetHashCode()
        {
            // The hash follows id, so id must not change while the stop is held in a hashed
            // collection.
            return id.GetHashCode();
        }
    }
}
