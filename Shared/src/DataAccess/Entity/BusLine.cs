/*
 * Describes a bus line with its number, type, route, optional first and last stops, and the
 * vehicles, schedules, stops and subscription fees linked to it. Identity rests only on id: Equals
 * and GetHashCode compare ids, the == operator treats ids of 0 or less as null, and setting IsNull
 * to true clears id. Display helpers turn the active flag and the stored line type string into
 * text, the latter through the BusLineType enum.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class BusLine
    {
        bool _isNull;

        /// <summary>
        /// All four collections start empty so callers can add to them without null checks.
        /// </summary>
        public BusLine()
        {
            this.BusLineVehicles = new HashSet<BusLineVehicle>();
            this.BusSchedules = new HashSet<BusSchedule>();
            this.BusLineStops = new HashSet<BusLineStop>();
            this.BusSubscriptionFeeBusLines = new HashSet<BusSubscriptionFeeBusLine>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string lineNumber { get; set; }
        public string lineType { get; set; }
        public string route { get; set; }
        public bool active { get; set; }
        public double? distance { get; set; }
        public TimeSpan? estimatedDuration { get; set; }
        public string servedArea { get; set; }
        public long? firstStopId { get; set; }
        public long? lastStopId { get; set; }
        public string description { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }

        public virtual ICollection<BusLineVehicle> BusLineVehicles { get; set; }
        public virtual ICollection<BusSchedule> BusSchedules { get; set; }
        public virtual BusStop FirstStop { get; set; }
        public virtual BusStop LastStop { get; set; }
        public virtual ICollection<BusLineStop> BusLineStops { get; set; }
        public virtual ICollection<BusSubscriptionFeeBusLine> BusSubscriptionFeeBusLines { get; set; }

        public bool IsNull
        {
            get
            {
                // A positive id always forces IsNull to read false, whatever was set before.
                if (id > 0) _isNull = false;

                return _isNull;
            }
            set
            {
                _isNull = value;

                if (_isNull) id = 0;
            }
        }

        public override string ToString()
        {
            // Ids of 0 or less print "---"; otherwise code C and name N print "C :: N".
            if (id <= 0)
                return "---";
            else
                return $"{this.code} :: {this.name}";
        }

        /// <summary>
        /// The right side is object, so the null test inside compares references and does not
        /// recurse into this operator. Example: an unsaved line == null is true; a saved line with
        /// id 2 == null goes to Equals and returns false.
        /// </summary>
        public static bool operator ==(BusLine busLine, object other)
        {
            if (ReferenceEquals(busLine, null) || (busLine.id <= 0))
            {
                if (other == null)
                    return true;

                var b = other as BusLine;

                return !ReferenceEquals(b, null) && (!(b.id > 0));
            }
            else
            {
                return busLine.Equals(other);
            }
        }

        public static bool operator !=(BusLine busLine, object other)
        {
            return !(busLine == other);
        }

        /// <summary>
        /// Equal only for the same runtime type and the same id; two unsaved lines are equal
        /// because both ids are 0.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null || GetType() != obj.GetType()) return false;

            BusLine other = (BusLine)obj;

            return id == other.id;
        }

        public override int GetHashCode()
        {
            // The hash moves with id, so id must stay fixed while the line is stored in a hashed
            // collection.
            return id.GetHashCode();
        }

        public string ActiveStatusStr
        {
            get
            {
                // Depends only on the active flag; nothing else about the line is checked.
                if (this.active)
                    return "Active";
                else
                    return "Inactive";
            }
        }

        /// <summary>
        /// The getter parses the lineType string into the enum; the setter writes back the string
        /// form of the enum's DB value, or null when that value is null.
        /// </summary>
        public BusLineType BusLineType
        {
            get
            {
                return EnumExtension.FromDbValue<BusLineType>(this.lineType);
            }

            set
            {
                this.lineType = EnumExtension.GetDbValue(value)?.ToString();
            }
        }

        public string BusLineTypeStr
        {
            get
            {
                // Text comes from the enum formatting of the parsed lineType, so it follows
                // whatever BusLineType currently reads.
                return this.BusLineType.FormatItem();
            }
        }
    }
}
