/*
 * Assigns a vehicle to a bus line, with an active flag, an optional assignment and end date, and a
 * free-text role.
 */
using System;

namespace Shared.DataAccess.Entity
{
    public class BusLineVehicle
    {
        public long id { get; set; }
        public string code { get; set; }
        public long busLineId { get; set; }
        public long vehicleId { get; set; }
        public bool active { get; set; }
        public DateTime? assignmentDate { get; set; }
        /// <summary>
        /// Both dates are nullable, so an assignment can be open-ended on either side.
        /// </summary>
        public DateTime? endDate { get; set; }
        public string vehicleRole { get; set; }
        public string description { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }

        public virtual BusLine BusLine { get; set; }
        public virtual Vehicle Vehicle { get; set; }
    }
}
