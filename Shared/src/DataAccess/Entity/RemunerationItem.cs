/*
 * Holds one employee's pay line inside a remuneration: currency, exchange rate, overtime and the
 * salary components with net and rounded net amounts, payment method, status and audit fields. It
 * also exposes display values drawn from the linked Employee and the rounded net.
 */
using Shared.Common.Extension;
using System;

namespace Shared.DataAccess.Entity
{
    public class RemunerationItem
    {
        public long id { get; set; }

        public string code { get; set; }

        public long employeeId { get; set; }

        public long remunerationId { get; set; }

        public long? positionSalaryId { get; set; }

        public string currency { get; set; }

        public decimal exchangeRate { get; set; }

        public int? overtimeHours { get; set; }

        public decimal? baseSalary { get; set; }

        public decimal? retroactiveAdjustment { get; set; }

        public decimal? overtime { get; set; }

        public decimal? salaryAdjustment { get; set; }

        public decimal? circumstantialLeave { get; set; }

        public decimal? annualLeave { get; set; }

        public decimal? publicHolidays { get; set; }

        public decimal? illnessPay { get; set; }

        public decimal? netPayable { get; set; }

        public decimal? netRounded { get; set; }

        public string paymentMethod { get; set; }

        public string status { get; set; }

        public DateTime? payDate { get; set; }

        public string notes { get; set; }

        public long createdBy { get; set; }

        public DateTime createdAt { get; set; }

        public long? updatedBy { get; set; }

        public DateTime? updatedAt { get; set; }

        public virtual Employee Employee { get; set; }

        public virtual JobPositionSalary JobPositionSalary { get; set; }

        public virtual Remuneration Remuneration { get; set; }

        public virtual User User { get; set; }

        public virtual User User1 { get; set; }

        /// <summary>
        /// Employee must be loaded, as it is dereferenced directly; a missing registration number
        /// shows as "N/A".
        /// </summary>
        public string RegistrationNumber => Employee.registrationNumber ?? "N/A";

        /// <summary>
        /// Like RegistrationNumber, this throws if the Employee navigation is null.
        /// </summary>
        public string FullName => this.Employee.FullName;

        /// <summary>
        /// Null when netRounded is null; otherwise netRounded is formatted by the FormatCurrency
        /// extension with this row's currency, and netPayable is not used.
        /// </summary>
        public string SalaryStr => netRounded?.FormatCurrency(currency);
    }
}
