/*
 * Holds one payment line of a BoardingFeePay, linked through bfpId, with the amount paid, optional
 * amounts in USD and CDF, the exchange rate and the pay date.
 */
using System;

namespace Shared.DataAccess.Entity
{
    public class BoardingFeePayDetail
    {
        public long id { get; set; }
        public string code { get; set; }
        public long bfpId { get; set; }
        public decimal amountPaid { get; set; }
        public decimal? amountPaidUSD { get; set; }
        public decimal? amountPaidCDF { get; set; }
        public decimal exchangeRate { get; set; }
        public DateTime payDate { get; set; }
        public string status { get; set; }
        public string comments { get; set; }
        public long createdBy { get; set; }
        public DateTime createdAt { get; set; }
        public long? updatedBy { get; set; }
        public DateTime? updatedAt { get; set; }

        public virtual User User { get; set; }
        public virtual User User1 { get; set; }
        public virtual BoardingFeePay BoardingFeePay { get; set; }

        /// <summary>
        /// A saved detail (id above 0) equals its reloaded copy; an unsaved one only itself, so
        /// two new lines (both id 0) stay distinct.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            // Compares exact runtime types, so an instance of a subclass never equals a base
            // instance.
            if (obj == null || GetType() != obj.GetType()) return false;

            return id > 0 && id == ((BoardingFeePayDetail)obj).id;
        }

        /// <summary>
        /// Equal saved details share an id, so their hashes match; unsaved ones all hash the same,
        /// but Equals keeps them apart. If id changes while a detail is in a hash set, the set can
        /// no longer find it.
        /// </summary>
        public override int GetHashCode()
        {
            return id.GetHashCode();
        }
    }
}
