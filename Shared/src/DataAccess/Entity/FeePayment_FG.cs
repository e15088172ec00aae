/*
 * Flat row describing a fee installment owed by a student, with the amount due, the total paid, a
 * manual additional amount and identifying codes, plus computed totals and display labels.
 */
using Shared.Common.Extension;
using System;

namespace Shared.DataAccess.Entity
{
    public class FeePayment_FG
    {
        public string source { get; set; }
        public long? studentId { get; set; }
        public string registrationNumber { get; set; }
        public string lastName { get; set; }
        public string middleName { get; set; }
        public string firstName { get; set; }
        public long? feeAssociationId { get; set; }
        public long? installmentId { get; set; }
        public long? installmentNumber { get; set; }
        public DateTime? dueDate { get; set; }
        public decimal? amountDue { get; set; }
        public string currency { get; set; }
        public decimal? totalPaid { get; set; }
        public long? schoolClassId { get; set; }
        public long? enrollmentId { get; set; }
        public string feeAssociationCode { get; set; }
        public string feeCode { get; set; }
        public string feeDesignation { get; set; }
        public string installmentCode { get; set; }
        public long? schoolYearId { get; set;}
        public bool? alwaysPay { get; set; }
        public DateTime? enrollmentDate { get; set; }

        // Montant additionnel manuel ajouté
        public decimal? additionalAmount { get; set; }

        /// <summary>
        /// Alias that returns schoolYearId unchanged.
        /// </summary>
        public long? feeAssociationSchoolYearId { get { return schoolYearId; } }
        /// <summary>
        /// Missing values count as zero: amountDue 100 with totalPaid null gives 100, and with
        /// totalPaid 130 it gives -30.
        /// </summary>
        public decimal AmountRemaining { get { return amountDue.GetValueOrDefault() - totalPaid.GetValueOrDefault(); } }

        // Montant restant incluant le montant additionnel manuel
        public decimal AmountRemainingWithAdditionalAmount
        {
            get
            {
                // Adds the manual amount on top, with null treated as zero; e.g. 60 remaining plus
                // 15 additional gives 75.
                return AmountRemaining + additionalAmount.GetValueOrDefault();
            }
        }
        public string AmountRemainingStr { get { return AmountRemaining.FormatCurrency(currency); } }
        public string FullName
        {
            get
            {
                // The space after lastName is always added, so a null middleName leaves a trailing
                // space; firstName is appended only when it has visible text.
                var fullName = lastName + " " + middleName;
                if (!string.IsNullOrWhiteSpace(firstName)) 
                    fullName += " " + firstName;
                return fullName;
            }
        }
        public string Designation
        {
            get
            {
                // Builds the parts in order, joined with " :: ": installmentCode "T1", number 2,
                // feeDesignation "Scolarité" and source "Frais" give "T1 :: Tranche No 2 ::
                // Scolarité [Frais]". The installment number is added only when installmentCode
                // has text.
                var res = string.Empty;
                if (!string.IsNullOrWhiteSpace(installmentCode))
                    res += installmentCode;
                if (!string.IsNullOrWhiteSpace(installmentCode))
                {
                    if(string.Empty != res)
                        res += " :: ";
                    res += $"Tranche No {installmentNumber}"; 
                }
                if (!string.IsNullOrWhiteSpace(feeDesignation))
                {
                    if (string.Empty != res)
                        res += " :: ";
                    res += feeDesignation;
                }
                // The source is appended in brackets unless it equals "Autres"; a null source
                // yields "[]".
                if (source != "Autres")
                {
                    if (string.Empty != res)
                        res += " ";

                    res += "[" + source + "]";
                }
                return res;
            }
        }
    }
}
