/*
 * Records the pay terms of a job position from a start date, with an optional end date. It holds a
 * required base salary, nullable allowances, benefits and bonuses in one currency, plus creator
 * and updater audit fields. It also holds the remuneration items attached to this salary record.
 */
using Shared.Common;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class JobPositionSalary
    {
        public JobPositionSalary()
        {
            // Starting with an empty set lets items be added before the record is saved.
            RemunerationItems = new HashSet<RemunerationItem>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public long positionId { get; set; }
        public System.DateTime startDate { get; set; }
        public Nullable<System.DateTime> endDate { get; set; }
        public string currency { get; set; }
        /// <summary>
        /// No total is computed here. Anyone summing the pay has to handle the nullable parts: with
        /// base 1000, transport 50 and housing null, adding with ?? 0 gives 1050, while plain
        /// addition gives null.
        /// </summary>
        public decimal baseSalary { get; set; }
        public Nullable<decimal> transportAllowances { get; set; }
        public Nullable<decimal> housingAllowances { get; set; }
        public Nullable<decimal> familyAllowances { get; set; }
        public Nullable<decimal> otherBenefits { get; set; }
        public Nullable<decimal> bonuses { get; set; }
        public string notes { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
        public long createdBy { get; set; }
        public Nullable<long> updatedBy { get; set; }

        public virtual JobPosition JobPosition { get; set; }
        public virtual User CreatedByUser { get; set; }
        public virtual User UpdatedByUser { get; set; }
        public virtual ICollection<RemunerationItem> RemunerationItems { get; set; }
    }
}
