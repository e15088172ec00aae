/*
 * Wraps boarding fee, installment, affectation and payment entities in objects for display, whose
 * properties read through the entity and its linked records to give dates, labels and formatted
 * strings. The fee, installment and affectation wrappers keep a reference to the entity and
 * compute values on every read, so edits to the entity show at once. BoardingFeePayDTO copies its
 * values once in its constructor, and BoardingFeePayDetailDTO holds only copied fields. Missing
 * dates, types and locations read as "N/A".
 */
using Shared.Common.Extension;
using Shared.DataAccess.Entity;
using System;

namespace Shared.Business.DTO
{
    /// <summary>
    /// Every computed property reads through BoardingFeeGeneralClass without a null check, so after
    /// the parameterless constructor that property must be set before any of them is read.
    /// </summary>
    public class BoardingFeeGeneralClassDTO
    {
        public BoardingFeeGeneralClass BoardingFeeGeneralClass { get; set; }
        public DateTime? DueDate
        {
            get { return BoardingFeeGeneralClass.dueDate; }
        }
        public string PeriodStr
        {
            // Each end falls back to "N/A" on its own: a start date with no end date gives
            // "<start> - N/A". Dates are formatted by ToShortDateString, which uses the current
            // culture.
            get { return "" + (BoardingFeeGeneralClass.startDatePeriod?.ToShortDateString() ?? "N/A") + " - " + (BoardingFeeGeneralClass.endDatePeriod?.ToShortDateString() ?? "N/A"); }
        }
        public string AmountStr
        {
            get { return BoardingFeeGeneralClass.AmountStr; }
        }
        public BoardingFee BoardingFee
        {
            get { return BoardingFeeGeneralClass.BoardingFee; }
        }
        /// <summary>
        /// Selection state kept only on this wrapper; it is never written to the entity.
        /// </summary>
        public bool Checked { get; set; }
        public BoardingFeeGeneralClassDTO() { }
        public BoardingFeeGeneralClassDTO(BoardingFeeGeneralClass boardingFeeGeneralClass)
        {
            this.BoardingFeeGeneralClass = boardingFeeGeneralClass;
        }
    }
    public class BoardingFeeInstallmentDTO
    {
        public BoardingFeeInstallment BoardingFeeInstallment { get; set; }
        public int InstallmentNo
        {
            get { return BoardingFeeInstallment.installmentNo; }
        }
        public string AmountStr
        {
            get { return BoardingFeeInstallment.AmountStr; }
        }
        public string PeriodStr
        {
            get { return "" + (BoardingFeeInstallment.startDatePeriod?.ToShortDateString() ?? "N/A") + " - " + (BoardingFeeInstallment.endDatePeriod?.ToShortDateString() ?? "N/A"); }
        }
        public DateTime? DueDate
        {
            get { return BoardingFeeInstallment.dueDate; }
        }
        /// <summary>
        /// Selection state held here only, as on the general-class wrapper.
        /// </summary>
        public bool Checked { get; set; }
        public BoardingFeeInstallmentDTO() { }
        public BoardingFeeInstallmentDTO(BoardingFeeInstallment boardingFeeInstallment)
        {
            this.BoardingFeeInstallment = boardingFeeInstallment;
        }
    }
    public class BoardingAffectationDTO
    {
        public BoardingAffectation BoardingAffectation { get; set; }
        public BoardingAffectationDTO(BoardingAffectation boardingAffectation)
        {
            BoardingAffectation = boardingAffectation;
        }
        public string Code
        {
            get { return BoardingAffectation.code; }
        }
        public DateTime? Date
        {
            get { return BoardingAffectation.affectationDate; }
        }
        public string Type
        {
            get { return BoardingAffectation.BoardingAffectationType?.title ?? "N/A"; }
        }
        public string Period
        {
            // The end shown is actualEndDate, so an affectation without one reads "<start> - N/A".
            get { return "" + (BoardingAffectation.startDate?.ToShortDateString() ?? "N/A") + " - " + (BoardingAffectation.actualEndDate?.ToShortDateString() ?? "N/A"); }
        }
        public bool? Active
        {
            get { return BoardingAffectation.active; }
        }
        public string Location
        {
            get
            {
                // The most specific placement wins: bed, then room, then dormitory. An affectation
                // with both a bed and a room shows only the bed.
                if (BoardingAffectation.BoardingBed != null) return BoardingAffectation.BoardingBed.ToString();
                else if (BoardingAffectation.DormitoryRoom != null) return BoardingAffectation.DormitoryRoom.ToString();
                else if (BoardingAffectation.Dormitory != null) return BoardingAffectation.Dormitory.ToString();
                else return "N/A";
            }
        }
        public string StudentStr
        {
            get
            {
                // The enrollment, student and class links are read without null checks, so they
                // must be loaded for this property and ClassStr.
                return BoardingAffectation.BoardingEnrollment.Enrollment.Student.ToString();
            }
        }
        public string ClassStr
        {
            get
            {
                return BoardingAffectation.BoardingEnrollment.Enrollment.SchoolClass.ToString();
            }
        }
    }
    public class BoardingFeePayDetailDTO
    {
        public long Id { get; set; }
        public decimal AmountPaid { get; set; }
        public DateTime PayDate { get; set; }
        public string Comments { get; set; }
        public BoardingFeePayDetailDTO() { }
        /// <summary>
        /// Stores plain values and keeps no link to the entity, so later entity changes are not
        /// seen.
        /// </summary>
        public BoardingFeePayDetailDTO(long id, decimal amountPaid, DateTime payDate, string comments) {
            Id = id;
            AmountPaid = amountPaid;
            PayDate = payDate;
            Comments = comments;
        }
        /// <summary>
        /// Chains to the four-value constructor, copying id, amount, pay date and comments once.
        /// </summary>
        public BoardingFeePayDetailDTO(BoardingFeePayDetail boardingFeePayDetail) : this(boardingFeePayDetail.id, boardingFeePayDetail.amountPaid, boardingFeePayDetail.payDate, boardingFeePayDetail.comments)
        {
        }
    }
    public class BoardingFeePayDTO
    {
        public BoardingFeePayDetail BoardingFeePayDetail { get; set; }
        public DateTime? PayDate { get; set; }
        public string StudentStr { get; set; }
        public string FeeStr { get; set; }
        public SchoolClass SchoolClass { get; set; }
        public string AmountStr { get; set; }
        public int InstallmentNo { get; set; }
        /// <summary>
        /// Values are captured once here, so later changes to the detail or its linked records are
        /// not reflected. The pay, enrollment, student, class, installment, general class and fee
        /// links must all be loaded.
        /// </summary>
        public BoardingFeePayDTO(BoardingFeePayDetail boardingFeePayDetail)
        {
            BoardingFeePayDetail = boardingFeePayDetail;
            PayDate = boardingFeePayDetail.payDate;
            StudentStr = boardingFeePayDetail.BoardingFeePay.BoardingEnrollment.Enrollment.Student.ToString();
            FeeStr = boardingFeePayDetail.BoardingFeePay.BoardingFeeInstallment.BoardingFeeGeneralClass.BoardingFee.ToString();
            SchoolClass = boardingFeePayDetail.BoardingFeePay.BoardingEnrollment.Enrollment.SchoolClass;
            // The amount is formatted with the currency of the parent BoardingFeePay rather than
            // one stored on the detail.
            AmountStr = boardingFeePayDetail.amountPaid.FormatCurrency(boardingFeePayDetail.BoardingFeePay.currency);
            InstallmentNo = boardingFeePayDetail.BoardingFeePay.BoardingFeeInstallment.installmentNo;
        }
    }
}
