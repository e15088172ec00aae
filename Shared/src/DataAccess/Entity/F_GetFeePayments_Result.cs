/*
 * Holds one row of fee-payment data for a student and an installment. It carries the student's
 * identity and names, the fee association, fee and installment it concerns, the due date, the
 * amount due with its currency, and the amount paid so far. Every id and amount is nullable, so
 * readers must check for null before use.
 */
using Shared.Common;
using System;

namespace Shared.DataAccess.Entity
{
    public class F_GetFeePayments_Result
    {
        public string source { get; set; }
        public Nullable<int> studentId { get; set; }
        public string registrationNumber { get; set; }
        public string lastName { get; set; }
        public string middleName { get; set; }
        public string firstName { get; set; }
        public Nullable<int> feeAssociationId { get; set; }
        public Nullable<int> installmentId { get; set; }
        public Nullable<int> installmentNumber { get; set; }
        public Nullable<System.DateTime> dueDate { get; set; }
        public Nullable<decimal> amountDue { get; set; }
        public string currency { get; set; }
        /// <summary>
        /// No balance is worked out here. A caller subtracting totalPaid from amountDue gets null
        /// in C# if either side is null; 100 due and 40 paid gives 60.
        /// </summary>
        public Nullable<decimal> totalPaid { get; set; }
        public Nullable<int> schoolClassId { get; set; }
        public Nullable<int> enrollmentId { get; set; }
        public string feeAssociationCode { get; set; }
        public string feeCode { get; set; }
        public string feeDesignation { get; set; }
        public string installmentCode { get; set; }
        public Nullable<int> schoolYearId { get; set; }
    }
}
