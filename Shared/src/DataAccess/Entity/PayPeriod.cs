/*
 * Represents a pay period with its date range, closed flag and day counts, linking the allowances,
 * tax deductions, remunerations and work days recorded for it. It offers equality by id and
 * display strings for the closed state and the date interval. Unlike IsNull, the == operator
 * treats any instance with id 0 or below as null, whatever the flag holds.
 */
namespace Shared.DataAccess.Entity;


using System;
using System.Collections.Generic;


public class PayPeriod
{
    private Boolean _isNull = false;

    public PayPeriod()
    {
        // All four collections start empty so they are never null before loading.
        EmployeeAllowanceBonuses = new HashSet<EmployeeAllowanceBonuse>();
        EmployeeTaxDeductions = new HashSet<EmployeeTaxDeduction>();
        Remunerations = new HashSet<Remuneration>();
        EmployeeWorkDays = new HashSet<EmployeeWorkDay>();
    }

    public Int64 id { get; set; }
    public String code { get; set; }
    public String designation { get; set; }
    public DateTime startDate { get; set; }
    public DateTime endDate { get; set; }
    public Boolean closed { get; set; }
    public Int32? totalWorkableDays { get; set; }
    public Int32? daysWorked { get; set; }
    public Int32? publicHolidays { get; set; }
    public Int32? nonWorkableDays { get; set; }
    public String notes { get; set; }
    public DateTime createdAt { get; set; }
    public Int64 createdBy { get; set; }
    public DateTime? updatedAt { get; set; }
    public Int64? updatedBy { get; set; }

    public virtual ICollection<EmployeeAllowanceBonuse> EmployeeAllowanceBonuses { get; set; }
    public virtual ICollection<EmployeeTaxDeduction> EmployeeTaxDeductions { get; set; }
    public virtual User User { get; set; }
    public virtual User User1 { get; set; }
    public virtual ICollection<Remuneration> Remunerations { get; set; }
    public virtual ICollection<EmployeeWorkDay> EmployeeWorkDays { get; set; }


    public Boolean IsNull
    {
        // A positive id always wins over the stored flag and resets it to false.
        get => id > 0 ? _isNull = false : _isNull;
        set
        {
            _isNull = value;
            if (_isNull) id = 0;
        }
    }

    /// <summary>
    /// Yields "Oui" or "Non" from closed.
    /// </summary>
    public String Cloture { get => closed ? "Oui" : "Non"; }
    /// <summary>
    /// Formats both dates with the current culture's short date pattern, joined by a dash, and
    /// returns an empty string for an IsNull period.
    /// </summary>
    public String IntervalleDate { get => IsNull ? "" : (this.startDate.ToShortDateString() ?? "N/A") + " - " + (this.endDate.ToShortDateString() ?? "N/A"); }

    public override string ToString() => IsNull ? "---" : this.designation;

    /// <summary>
    /// Tests id directly rather than IsNull: a new period with id 0 and IsNull false still equals
    /// null here.
    /// </summary>
    public static Boolean operator ==(PayPeriod payPeriod, object other) => (payPeriod is null || payPeriod.id <= 0) ? other is null || other is PayPeriod && !(((PayPeriod)other).id > 0) : payPeriod.Equals(other);

    public static Boolean operator !=(PayPeriod payPeriod, object other) => !(payPeriod == other);

    public override Boolean Equals(object obj)
    {
        if (ReferenceEquals(this, obj)) return true;
        if (obj is null || GetType() != obj.GetType()) return false;
        return this.id == ((PayPeriod)obj).id;
    }

    public override Int32 GetHashCode() => id.GetHashCode();

}
