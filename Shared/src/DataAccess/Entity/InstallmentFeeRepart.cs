/*
 * Groups extra amounts added to one installment, keyed by installmentId. It exposes display
 * helpers that reach through InstallmentFA to its fee association, fee and class. Each helper
 * needs that navigation chain loaded.
 */
using Shared.Common;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class InstallmentFeeRepart
    {
        /// <summary>
        /// An empty detail set lets new repartitions take details before being saved.
        /// </summary>
        public InstallmentFeeRepart()
        {
            InstallmentFeeRepartDetails = new HashSet<InstallmentFeeRepartDetail>();
        }
        public long id { get; set; }
        public string code { get; set; }
        public long installmentId { get; set; }
        public string description { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }



        public virtual InstallmentFA InstallmentFA { get; set; }
        public virtual ICollection<InstallmentFeeRepartDetail> InstallmentFeeRepartDetails { get; set; }


        public string InstallmentDesignation
        {
            get
            {
                // This passes on Designation, so an installment in the null state shows "---"
                // rather than its code.
                return InstallmentFA.Designation;
            }
        }

        public string InstallmentFeeStr
        {
            get
            {
                return InstallmentFA.FeeAssociation.Fee.designation;
            }
        }

        public GeneralClass InstallmentGeneralClass
        {
            get
            {
                return InstallmentFA.FeeAssociation.GeneralClass;
            }
        }
    }
}
