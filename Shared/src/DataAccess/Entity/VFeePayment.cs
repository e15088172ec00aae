#region Usings

using System;
using System.ComponentModel.DataAnnotations;
using Shared.Common.Extension;

#endregion

namespace Shared.DataAccess.Entity;

/// <inheritdoc />
public class VFeePayment
    {
        /// <inheritdoc cref="studentId" />
        public long studentId { get; set; }

        /// <inheritdoc cref="registrationNumber" />
        public string registrationNumber { get; set; }

        /// <inheritdoc cref="lastName" />
        public string lastName { get; set; }

        /// <inheritdoc cref="middleName" />
        public string middleName { get; set; }

        /// <inheritdoc cref="firstName" />
        public string firstName { get; set; }

        /// <inheritdoc cref="feeAssociationId" />
        public long feeAssociationId { get; set; }

        /// <inheritdoc cref="installmentId" />
        public long installmentId { get; set; }

        /// <inheritdoc cref="installmentNumber" />
        public byte installmentNumber { get; set; }

        /// <inheritdoc cref="dueDate" />
        public DateTime dueDate { get; set; }

        /// <inheritdoc cref="amountDue" />
        public decimal amountDue { get; set; }

        /// <inheritdoc cref="currency" />
        public string currency { get; set; }

        /// <inheritdoc cref="totalPaid" />
        public decimal? totalPaid { get; set; }

        /// <inheritdoc cref="schoolClassId" />
        public long schoolClassId { get; set; }
        
        /// <inheritdoc cref="enrollmentId" />
        public long enrollmentId { get; set; }

        /// <inheritdoc cref="FullName" />
        public string FullName
            => $"{lastName} {middleName}" + (string.IsNullOrWhiteSpace(firstName) ? "" : " " + firstName);

        /// <inheritdoc cref="StudentStr" />
        public string StudentStr
            =>
                (!string.IsNullOrWhiteSpace(registrationNumber) ? $"{registrationNumber} - {FullName}" : $"{FullName}");

        /// <inheritdoc cref="feeAssociationCode" />
        [MaxLength(20)]
        public string feeAssociationCode { get; set; }

        /// <inheritdoc cref="feeCode" />
        [MaxLength(20)]
        public string feeCode { get; set; }

        /// <inheritdoc cref="feeDesignation" />
        [MaxLength(100)]
        public string feeDesignation { get; set; }

        /// <inheritdoc cref="installmentCode" />
        [MaxLength(20)]
        public string installmentCode { get; set; }

        /// <inheritdoc cref="feeAssociationSchoolYearId" />
        public long feeAssociationSchoolYearId { get; set; }

        /// <inheritdoc cref="alwaysPay" />
        public bool? alwaysPay { get; set; }
        
        /// <inheritdoc />
        public DateTime enrollmentDate { get; set; }
        
        /// <inheritdoc />
        public long? feePaymentId { get; set; }
        
        /// <inheritdoc />
        public decimal? additionalAmount { get; set; }
        
        /// <inheritdoc />
        public decimal AmountRemaining
            => amountDue - (totalPaid ?? 0);

        /// <inheritdoc cref="AmountRemainingStr" />
        public string AmountRemainingStr
            => (amountDue - (totalPaid ?? 0)).FormatCurrency(currency);
    }
