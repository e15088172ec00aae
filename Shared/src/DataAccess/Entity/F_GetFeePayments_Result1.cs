/*
 * Holds the same fee-payment columns as F_GetFeePayments_Result, but every id and the installment
 * number are 64-bit. That width matches the long keys of entities such as InstallmentFA and
 * FeeAssociation. Each field is nullable, as in the int-based row type.
 */
using Shared.Common;
using System;

namespace Shared.DataAccess.Entity
{
    public class F_GetFeePayments_Result1
    {
        public string source { get; set; }
        public Nullable<long> studentId { get; set; }
        public string registrationNumber { get; set; }
        public string lastName { get; set; }
        public string middleName { get; set; }
        public string firstName { get; set; }
        public Nullable<long> feeAssociationId { get; set; }
        public Nullable<long> installmentId { get; set; }
        /// <summary>
        /// Copying this long into InstallmentFA.installmentNumber, which is a byte, needs an
        /// explicit narrowing cast; values above 255 do not fit.
        /// </summary>
        public Nullable<long> installmentNumber { get; set; }
        public Nullable<System.DateTime> dueDate { get; set; }
        public Nullable<decimal> amountDue { get; set; }
        public string currency { get; set; }
        public Nullable<decimal> totalPaid { get; set; }
        public Nullable<long> schoolClassId { get; set; }
        public Nullable<long> enrollmentId { get; set; }
        public string feeAssociationCode { get; set; }
        public string feeCode { get; set; }
        public string feeDesignation { get; set; }
        public string installmentCode { get; set; }
        public Nullable<long> schoolYearId { get; set; }
    }
}
