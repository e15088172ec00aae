/*
 * Carries one flat grid row per employee for remuneration work, joining identity, department and
 * job position fields with day counts and payroll amounts. The nullable numbers let a row show a
 * missing value rather than zero. Two enum properties keep their strings in step: setting
 * RemunerationStatus or PaymentMethod stores the enum and rewrites status or paymentMethod with
 * FormatItem(true), and Checked holds the row's selection in the grid.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using System;

namespace Shared.DataAccess.Entity
{
    /// <summary>
    /// ✅ Classe représentant les employés sélectionnés pour les grids UI
    /// </summary>

    public class EmployeeRemunerationDetail_FG
    {
        public long employeeId { get; set; }
        public string emplCode { get; set; }
        public string employeeRegistNo { get; set; }
        public string employeeFullName { get; set; }
        public long etId { get; set; }
        public string etName { get; set; }
        public long? employeeDepartmentId { get; set; }
        public long? departmentId { get; set; }
        public string departmentName { get; set; }
        public long? jobPositionId { get; set; }
        public string jobPositionTitle { get; set; }
        public long? jpsId { get; set; }
        public string remItemCode { get; set; }
        public int? nbDaysWorked { get; set; }
        /// <summary>
        /// Amounts are nullable decimals, so any sum over rows has to handle null, which C# lifted
        /// arithmetic turns into a null result rather than zero.
        /// </summary>
        public decimal? baseSalary { get; set; }
        public decimal? retroactiveAdjustment { get; set; }
        public decimal? overtime { get; set; }
        public decimal? transportAllowances { get; set; }
        public decimal? housingAllowances { get; set; }
        public decimal? familyAllowances { get; set; }
        public decimal? otherBenefits { get; set; }
        public decimal? bonuses { get; set; }
        public decimal? incomeTax { get; set; }
        public decimal? otherDeductions { get; set; }
        public decimal? taxDeductions { get; set; }
        public decimal? otherDiscounts { get; set; }
        public decimal? taxRate { get; set; }
        public decimal? credit { get; set; }
        public decimal? advance { get; set; }
        public decimal? netPayable { get; set; }
        public decimal? netRounded { get; set; }
        public string currency { get; set; }
        public decimal? exchangeRate { get; set; }
        public DateTime? payDate { get; set; }
        public string paymentMethod { get; set; }
        /// <summary>
        /// Writing status directly leaves RemunerationStatus unchanged, so the string and the enum
        /// can differ; whichever of the two is set last decides the string.
        /// </summary>
        public string status { get; set; }
        public string notes { get; set; }
        public long? remunerationId { get; set; }
        public decimal? salaryAdjustment { get; set; }
        public int? overtimeHours { get; set; }
        public int? nbDaysOffCircumstance { get; set; }
        public int? nbDaysAnnualLeave { get; set; }
        public int? nbDaysOffSick { get; set; }
        public int? nbHolidaysWorked { get; set; }
        public int? nbDaysAbsent { get; set; }
        public decimal? reimbursementDeduction { get; set; }
        public decimal? employeeSocialSecurity { get; set; }
        public decimal? employerSocialSecurity { get; set; }
        public decimal? circumstantialLeave { get; set; }
        public decimal? annualLeave { get; set; }
        public decimal? publicHolidays { get; set; }
        public decimal? illnessPay { get; set; }
        /// <summary>
        /// The RemunerationStatus getter reads only this field and never status, so a row filled
        /// through status alone reports the enum's default value.
        /// </summary>
        private RemunerationItemStatus _remunerationStatus;
        public RemunerationItemStatus RemunerationStatus
        {
            get => _remunerationStatus;
            set
            {
                _remunerationStatus = value;
                this.status = _remunerationStatus.FormatItem(true);
            }
        }

        private PaymentMethod _paymentMethod;

        public PaymentMethod PaymentMethod
        {
            get => _paymentMethod;
            set
            {
                _paymentMethod = value;
                // Same pattern as the status setter: the enum is the source, and the string field
                // is overwritten on every assignment, even one with the current value.
                this.paymentMethod = _paymentMethod.FormatItem(true);
            }
        }


        #region Display datarow

        /// <summary>
        /// Checked is a plain flag that changes no other field of the row.
        /// </summary>
        public bool Checked { get; set; }
        
        #endregion Display datarow


    }

    
}
