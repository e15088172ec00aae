/*
 * Represents an offense type under one offense category and lists the offenses filed under it.
 * Equality, hashing and == all key on id, and IsNull marks a placeholder.
 */
namespace Shared.DataAccess.Entity;

using System;
using System.Collections.Generic;

public class OffenseType
{

    private Boolean _isNull = false;

    public OffenseType()
    {
        // Offenses is a HashSet using Offense equality by id, so two unsaved offenses both at id 0
        // count as one and the second Add returns false.
        Offenses = new HashSet<Offense>();
    }

    public Int64 id { get; set; }
    public String code { get; set; }
    public String title { get; set; }
    public Int64 offenseCategoryId { get; set; }
    public String severity { get; set; }
    public String description { get; set; }
    public Int32 displayOrder { get; set; }
    public String notes { get; set; }
    public DateTime createdAt { get; set; }
    public DateTime? updatedAt { get; set; }

    public virtual ICollection<Offense> Offenses { get; set; }
    public virtual OffenseCategory OffenseCategory { get; set; }

    public Boolean IsNull
    {
        get => id > 0 ? _isNull = false : _isNull;
        set
        {
            // Setting true also zeroes id, so the getter keeps reporting true until a positive id
            // is assigned.
            _isNull = value;
            if (_isNull) id = 0;
        }
    }

    public override string ToString() => IsNull ? "---" : this.title;

    public static Boolean operator ==(OffenseType offenseType, object other) => (offenseType is null || offenseType.IsNull) ? other is null || other is OffenseType && ((OffenseType)other).IsNull : offenseType.Equals(other);

    public static Boolean operator !=(OffenseType offenseType, object other) => !(offenseType == other);

    public override Boolean Equals(object obj)
    {
        if (ReferenceEquals(this, obj)) return true;
        // Comparing GetType() makes a subclass instance unequal to a base instance even when the
        // ids match.
        if (obj is null || GetType() != obj.GetType()) return false;
        return this.id == ((OffenseType)obj).id;
    }

    public override Int32 GetHashCode() => id.GetHashCode();

}
