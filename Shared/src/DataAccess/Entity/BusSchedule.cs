/*
 * Defines a weekly bus line departure on a day number at a time of day, with an optional vehicle,
 * an optional duration and a service type stored as a database string behind a typed property.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.Common.Extension;
using Shared.Common.Extension.Enumeration;
using System;

namespace Shared.DataAccess.Entity
{
    public class BusSchedule
    {
        public long id { get; set; }
        public string code { get; set; }
        public long busLineId { get; set; }
        public int daySchedule { get; set; }
        public TimeSpan timeSchedule { get; set; }
        public long? vehicleId { get; set; }
        public bool active { get; set; }
        public TimeSpan? estimatedDuration { get; set; }
        public string serviceType { get; set; }
        public string description { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }

        public virtual BusLine BusLine { get; set; }
        public virtual Vehicle Vehicle { get; set; }

        /// <summary>
        /// A null or empty column reads as null rather than failing to convert; setting null clears
        /// the column.
        /// </summary>
        public BusScheduleServiceType? ServiceType { get => this.serviceType != null && this.serviceType != "" ? (BusScheduleServiceType?)this.serviceType.FromDbValue<BusScheduleServiceType>() : null; set => this.serviceType = value.HasValue ? value.GetDbValue()?.ToString() : null; }

        public override string ToString()
        {
            // Produces text such as "S1 :: <line text> :: <formatted day> - 07:30:00"; BusLine
            // must be loaded or this throws.
            return $"{this.code} :: {this.BusLine.ToString()} :: {Helper.GetDayOfWeek(this.daySchedule).FormatItem()} - {this.timeSchedule}";
        }
    }
}
