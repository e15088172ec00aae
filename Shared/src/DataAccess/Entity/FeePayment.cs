/*
 * Tracks what one enrollment owes for one installment, with the amount due, the running total paid
 * and the individual payment records. The display strings read through the Enrollment and
 * InstallmentFA navigations, which must be loaded first. AmountPaid sums the records, while
 * HasRemainingAmount and RemainingAmount use the stored totalPaid instead.
 */
using Shared.Common.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.DataAccess.Entity
{
    public class FeePayment
    {
        public FeePayment()
        {
            // Starts with an empty set so AmountPaid can sum over it before any record is added.
            FeePaymentRecords = new HashSet<FeePaymentRecord>();
        }

        // Primary key
        public long id { get; set; }

        // Basic information
        public string code { get; set; }
        public string payReceiptNo { get; set; }

        // Relations
        public long enrollmentId { get; set; }
        public long installmentId { get; set; }

        // Financial information
        public decimal amountDue { get; set; }
        public DateTime dueDate { get; set; }
        public decimal totalPaid { get; set; }
        public string currency { get; set; }
        public DateTime lastPaymentDate { get; set; }

        // Comments
        public string notes { get; set; }

        // System management
        public long createdBy { get; set; }
        public DateTime createdAt { get; set; }
        public long? updatedBy { get; set; }
        public DateTime? updatedAt { get; set; }

        // Navigation properties
        public virtual Enrollment Enrollment { get; set; }
        public virtual User UserCreatedBy { get; set; }
        public virtual InstallmentFA InstallmentFA { get; set; }
        public virtual User UserUpdatedBy { get; set; }
        public virtual ICollection<FeePaymentRecord> FeePaymentRecords { get; set; }

        public string StudentStr { get { return Enrollment.Student.ToString(); } }
        public string SchoolClassStr  { get { return Enrollment.SchoolClass.ToString(); } }
        public string InstallmentStr { get {  return $"{InstallmentFA.InstallmentNoStr} :: {InstallmentFA.AmountDueStr}"; } }
        /// <summary>
        /// Cache for AmountPaid; null means not yet computed.
        /// </summary>
        decimal? _amountPaid;
        public decimal AmountPaid
        {
            get { if (!_amountPaid.HasValue)
                {
                    // Computed once on first read, so records added or changed afterwards are not
                    // reflected; the setter only replaces the cached value.
                    _amountPaid = FeePaymentRecords.Sum(pr => pr.amountPaid);
                }
                return _amountPaid.GetValueOrDefault(); }
            set => _amountPaid = value;
        }
        public string AmountStr { get { return AmountPaid.FormatCurrency(currency);  } }
        public bool HasRemainingAmount
        {
            get
            {
                // True only for a partial payment: with amountDue 100, totalPaid 40 gives true,
                // but totalPaid 0 or 100 gives false.
                if (this.totalPaid > decimal.Zero && this.amountDue > this.totalPaid) return true;
                return false;
            }
        }
        public decimal RemainingAmount
        {
            get
            {
                // Not clamped, so an overpayment gives a negative result, e.g. 100 due and 120
                // paid gives -20.
                return this.amountDue - this.totalPaid;
            }
        }
    }
}
