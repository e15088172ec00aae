/*
 * Holds one remuneration for a pay period together with its items and who created or updated it,
 * and builds display strings for the creation and update audit and the item count.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class Remuneration
    {
        /// <summary>
        /// Starting with an empty set lets NbItems and item additions work on a new instance before
        /// anything is loaded.
        /// </summary>
        public Remuneration()
        {
            RemunerationItems = new HashSet<RemunerationItem>(); 
        }
        public long id { get; set; }

        public string code { get; set; }

        public long payPeriodId { get; set; }

        public string notes { get; set; }

        public DateTime createdAt { get; set; }

        public long createdBy { get; set; }

        public DateTime? updatedAt { get; set; }

        public long? updatedBy { get; set; }

        public virtual PayPeriod PayPeriod { get; set; }

        public virtual User UserCreatedBy { get; set; }

        public virtual User UserUpdatedBy { get; set; }

        public virtual ICollection<RemunerationItem> RemunerationItems { get; set; }

        public string CreatedStr
        {
            get
            {
                // Needs UserCreatedBy loaded, since it is dereferenced without a null check.
                return UserCreatedBy.ToString() + " - " + createdAt.ToString("dd/MM/yyyy HH:mm:ss");
            }
        }

        public string UpdatedStr
        {
            get
            {
                // "-" only when both are missing; if just one is set, the other shows "N/A", e.g.
                // a user with no updatedAt gives "user - N/A".
                if (updatedBy == null && updatedAt == null)
                {
                    return "-";
                }
                else
                {
                    return (UserUpdatedBy?.ToString() ?? "N/A") + " - " + (updatedAt?.ToString("dd/MM/yyyy HH:mm:ss") ?? "N/A");
                }
            }
        }

        public int NbItems { get { return RemunerationItems.Count; } }
    }
}
