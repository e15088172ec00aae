/*
 * Records one payment against a boarding fee installment for a boarding enrollment, with the
 * amount due, the amount paid so far, the currency and the first and last pay dates. Individual
 * payments are held as detail lines in BoardingFeePayDetails. The status is kept as a database
 * string and read or written through the typed Status property. The display properties walk the
 * navigation chain to the enrollment, student, class and fee, so those entities must be loaded
 * before any of them is read.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class BoardingFeePay
    {
        public BoardingFeePay()
        {
            // Starts with an empty set so details can be added at once; the set relies on
            // BoardingFeePayDetail.Equals and GetHashCode.
            BoardingFeePayDetails = new HashSet<BoardingFeePayDetail>();
        }
        public long id { get; set; }
        public string code { get; set; }
        public long boardingEnrollmentId { get; set; }
        public long installmentId { get; set; }
        public decimal amountDue { get; set; }
        public decimal amountPaid { get; set; }
        public string currency { get; set; }
        public DateTime firstPayDate { get; set; }
        public DateTime lastPayDate { get; set; }
        public string status { get; set; }
        public string comments { get; set; }
        public long createdBy { get; set; }
        public DateTime createdAt { get; set; }
        public long? updatedBy { get; set; }
        public DateTime? updatedAt { get; set; }

        public virtual BoardingEnrollment BoardingEnrollment { get; set; }
        public virtual BoardingFeeInstallment BoardingFeeInstallment { get; set; }
        public virtual User UserCreatedBy { get; set; }
        public virtual User UserUpdatedBy { get; set; }
        public virtual ICollection<BoardingFeePayDetail> BoardingFeePayDetails { get; set; }

        public BoardingFeePayStatus Status
        {
            set { 
                // The value is cast to a nullable enum to reach GetDbValue; if that gives no
                // value, the ?. leaves status null.
                this.status = ((BoardingFeePayStatus?)value).GetDbValue()?.ToString();
            }
            // Reads back the enum that GetDbValue stored, so both directions must use the same
            // mapping.
            get { return this.status.FromDbValue<BoardingFeePayStatus>(); }
        }
        public string StudentStr { get => BoardingEnrollment.Enrollment.Student.ToString(); }
        public string SchoolClassStr { get => BoardingEnrollment.Enrollment.SchoolClass.ToString(); }
        public string BoardingFeeStr
        {
            get => BoardingFeeInstallment.BoardingFeeGeneralClass.ToString();
        }
        public string InstallmentNo { get => BoardingFeeInstallment.installmentNo.ToString(); }
        /// <summary>
        /// For example, amountDue 1500 formats as "1,500.00" followed by the currency symbol, with
        /// separators taken from the current culture.
        /// </summary>
        public string AmountDueStr { get => this.amountDue.ToString("N2") + " " + Currency.GetCurrencySymbol(this.currency); }
        public string AmountPaidStr { get => this.amountPaid.ToString("N2") + " " + Currency.GetCurrencySymbol(this.currency); }
        /// <summary>
        /// Nothing clamps this, so a payment above the amount due shows a negative remainder.
        /// </summary>
        public string AmountRemainingStr { get => (amountDue - amountPaid).ToString("N2") + " " + Currency.GetCurrencySymbol(this.currency); }
    }
}
