/*
 * Plain row with the same core columns as FeePayment_FG, but with int-typed identifiers and no
 * additional amount, enrollment date, alwaysPay flag or computed members.
 */
using System;

namespace Shared.DataAccess.Entity
{
    public class FeePayments_FG
    {
        public string source { get; set; }
        /// <summary>
        /// These identifiers are int? here and long? in FeePayment_FG, so values must fit in 32
        /// bits when copied between the two.
        /// </summary>
        public int? studentId { get; set; }
        public string registrationNumber { get; set; }
        public string lastName { get; set; }
        public string middleName { get; set; }
        public string firstName { get; set; }
        public int? feeAssociationId { get; set; }
        public int? installmentId { get; set; }
        public int? installmentNumber { get; set; }
        public DateTime? dueDate { get; set; }
        public decimal? amountDue { get; set; }
        public string currency { get; set; }
        public decimal? totalPaid { get; set; }
        public int? schoolClassId { get; set; }
        public int? enrollmentId { get; set; }
        public string feeAssociationCode { get; set; }
        public string feeCode { get; set; }
        public string feeDesignation { get; set; }
        public string installmentCode { get; set; }
        public int? schoolYearId { get; set; }
    }
}
