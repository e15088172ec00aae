/*
 * Models one installment of a fee association: its number, due date, amount due, currency and
 * payment method. It holds the payments and the repartitions made against it. Display strings are
 * built from these fields and from the loaded FeeAssociation and Fee. A null-object state, kept
 * through IsNull and id, makes each designation return "---".
 */
using Shared.Common;
using Shared.Common.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.DataAccess.Entity
{
    public class InstallmentFA
    {
        /// <summary>
        /// Holds the null-object flag. It only counts while id is not positive; see IsNull.
        /// </summary>
        bool _isNull;
        public InstallmentFA()
        {
            FeePayments = new HashSet<FeePayment>();
            InstallmentFeeReparts = new HashSet<InstallmentFeeRepart>();
            InstallmentFeeRepartDetails = new HashSet<InstallmentFeeRepartDetail>();
        }
        public long id { get; set; }
        public string code { get; set; }
        public byte installmentNumber { get; set; }
        public System.DateTime dueDate { get; set; }
        public decimal amountDue { get; set; }
        public string currency { get; set; }
        public string paymentMethod { get; set; }
        public long feeAssociationId { get; set; }
        public string description { get; set; }
        public DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual FeeAssociation FeeAssociation { get; set; }
        public virtual ICollection<FeePayment> FeePayments { get; set; }
        public virtual ICollection<InstallmentFeeRepart> InstallmentFeeReparts { get; set; }
        public virtual ICollection<InstallmentFeeRepartDetail> InstallmentFeeRepartDetails { get; set; }



        /// <summary>
        /// A positive id always wins. The getter clears the flag once id &gt; 0, and setting true
        /// forces id to 0. A new instance has id 0 and the flag false, so IsNull is false. Set it
        /// to true and id becomes 0, so it reads true. Assign id = 5 and it then reads false for
        /// good.
        /// </summary>
        public bool IsNull
        {
            get
            {
                if (id > 0) _isNull = false;
                return _isNull;
            }
            set
            {
                _isNull = value;
                if (_isNull)
                {
                    this.id = 0;
                }
            }
        }

        public string InstallmentNoStr
        {
            get
            {
                // For installmentNumber 2 this reads "Tranche 2".
                return $"Tranche {installmentNumber}";
            }
        }

        public string DueDateStr
        {
            get
            {
                // ToShortDateString formats with the current thread culture, so the text depends
                // on the machine's locale.
                return this.dueDate.ToShortDateString();
            }
        }

        public string AmountDueStr
        {
            get
            {
                return amountDue.FormatCurrency(currency);
            }
        }

        public string Designation
        {
            get
            {
                if (IsNull)
                {
                    return "---";
                }

                return $"{code} :: Tranche No {installmentNumber} :: {AmountDueStr}";
            }
        }

        public string Designation2
        {
            get
            {
                if (IsNull)
                {
                    return "---";
                }
                // Unlike Designation, this reads FeeAssociation.Fee, so both navigations must be
                // loaded.
                return $"Tranche {installmentNumber} :: {AmountDueStr} :: {this.FeeAssociation.Fee.designation}";
            }
        }

        public string DesignationWithTotalAmount
        {
            get
            {
                if (IsNull)
                {
                    return "---";
                }

                // This uses TotalAmount, which includes the repartition extras, rather than the
                // plain amountDue.
                return $"{code} :: Tranche No {installmentNumber} :: {TotalAmount.FormatCurrency(currency)}";
            }
        }

        /// <summary>
        /// Représente le montant total d'une tranche
        /// </summary>
        public decimal TotalAmount
        {
            get
            {
                // The total is amountDue plus every additionalAmount in
                // InstallmentFeeRepartDetails. DefaultIfEmpty makes an empty set add 0. For 100
                // due with extras of 20 and 5, the total is 125. Any exception while reading the
                // details is caught and discarded, which leaves the total at amountDue.
                decimal total = amountDue;
                try
                {
                    total += InstallmentFeeRepartDetails.Select(d => d.additionalAmount).DefaultIfEmpty().Sum();
                }
                catch { }
                return total;
            }
        }

        public override string ToString()
        {
            if (IsNull)
            {
                return "---";
            }
            // This needs FeeAssociation, its Fee and its GeneralClass loaded; the class text comes
            // from GeneralClass's ToString.
            return $"{code} :: Tranche No {installmentNumber} :: {AmountDueStr} :: {this.FeeAssociation.Fee.designation} - {this.FeeAssociation.GeneralClass}";
        }
    }
}
