/*
 * Places a bus stop on a bus line at a numbered position, with a transfer flag and an optional
 * estimated arrival time.
 */
using System;

namespace Shared.DataAccess.Entity
{
    public class BusLineStop
    {
        public long id { get; set; }
        public string code { get; set; }
        public long busLineId { get; set; }
        public long busStopId { get; set; }
        public int stopOrder { get; set; }
        public bool isTransferPoint { get; set; }
        public TimeSpan? estimatedArrivalTime { get; set; }
        public string description { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }

        public virtual BusLine BusLine { get; set; }
        public virtual BusStop BusStop { get; set; }
    
        /// <summary>
        /// Reads through the BusStop navigation, so a null BusStop throws here.
        /// </summary>
        public string BusStopName { get => this.BusStop.stopName; }
    }
}
