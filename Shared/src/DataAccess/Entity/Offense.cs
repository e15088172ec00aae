/*
 * Holds one recorded offense with links to its enrollment, offense type, employee and sanctions,
 * and gives it equality by id plus a flag for marking a placeholder. Equals, GetHashCode and ==
 * all compare id. IsNull marks a placeholder instance that compares equal to null.
 */
namespace Shared.DataAccess.Entity;

using System;
using System.Collections.Generic;

public class Offense
{
    private Boolean _isNull = false;

    public Offense()
    {
        // Starting with an empty set keeps Sanctions non-null before anything is loaded; the set
        // relies on Sanction's own equality.
        Sanctions = new HashSet<Sanction>();
    }

    public Int64 id { get; set; }
    public String code { get; set; }
    public Int64 offenseTypeId { get; set; }
    public Int64 enrollmentId { get; set; }
    public DateTime date { get; set; }
    public String location { get; set; }
    public String status { get; set; }
    public String description { get; set; }
    public String severity { get; set; }
    public String reportedBy { get; set; }
    public DateTime? resolvedDate { get; set; }
    public Int64? resolvedBy { get; set; }
    public String notes { get; set; }
    public DateTime createdAt { get; set; }
    public DateTime? updatedAt { get; set; }

    public virtual Employee Employee { get; set; }
    public virtual Enrollment Enrollment { get; set; }
    public virtual ICollection<Sanction> Sanctions { get; set; }
    public virtual OffenseType OffenseType { get; set; }

    public Boolean IsNull
    {
        // Any positive id clears the stored flag and reports false; a value set through the setter
        // shows only while id is 0 or below.
        get => id > 0 ? _isNull = false : _isNull;
        set
        {
            _isNull = value;
            if (_isNull) id = 0;
        }
    }

    /// <summary>
    /// Unless IsNull, this reads Enrollment.Student and OffenseType, so both must be loaded.
    /// </summary>
    public override string ToString() => IsNull ? "---" : this.code + " :: " + Enrollment.Student.FullName + " :: " + this.OffenseType.title;

    public static Boolean operator ==(Offense offense, object other) => (offense is null || offense.IsNull) ? other is null || other is Offense && ((Offense)other).IsNull : offense.Equals(other);
    public static Boolean operator !=(Offense offense, object other) => !(offense == other);

    public override Boolean Equals(object obj)
    {
        if (ReferenceEquals(this, obj)) return true;
        if (obj is null || GetType() != obj.GetType()) return false;
        return this.id == ((Offense)obj).id;
    }

    public override Int32 GetHashCode() => id.GetHashCode();

    public Student Student { get => Enrollment.Student; }
    public SchoolClass SchoolClass { get => Enrollment.SchoolClass; }

}
