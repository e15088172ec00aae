/*
 * Represents a category that groups offense types, with equality keyed on id and a flag that lets
 * an instance stand in for null.
 */
namespace Shared.DataAccess.Entity;


using System;
using System.Collections.Generic;


public class OffenseCategory
{
    private Boolean _isNull = false;

    public OffenseCategory()
    {
        this.OffenseTypes = new HashSet<OffenseType>();
    }

    public Int64 id { get; set; }
    public String code { get; set; }
    public String title { get; set; }
    public String description { get; set; }
    public Int32? displayOrder { get; set; }
    public String notes { get; set; }
    public DateTime createdAt { get; set; }
    public DateTime? updatedAt { get; set; }

    public virtual ICollection<OffenseType> OffenseTypes { get; set; }


    public Boolean IsNull
    {
        get => id > 0 ? _isNull = false : _isNull;
        set
        {
            // Setting true zeroes id; once a positive id is assigned again, the getter rewrites
            // the flag to false.
            _isNull = value;
            if (_isNull) id = 0;
        }
    }

    public override string ToString() => IsNull ? "---" : this.title;

    /// <summary>
    /// A null or IsNull category equals only null or another IsNull category; otherwise Equals
    /// decides, so two separate instances with id 7 compare equal.
    /// </summary>
    public static Boolean operator ==(OffenseCategory category, object other) => (category is null || category.IsNull) ? other is null || other is OffenseCategory && ((OffenseCategory)other).IsNull : category.Equals(other);

    public static Boolean operator !=(OffenseCategory category, object other) => !(category == other);

    public override Boolean Equals(object obj)
    {
        if (ReferenceEquals(this, obj)) return true;
        if (obj is null || GetType() != obj.GetType()) return false;
        return this.id == ((OffenseCategory)obj).id;
    }

    /// <summary>
    /// Because the hash follows id, changing id (including through IsNull = true) while the object
    /// sits in a hashed set puts it out of reach.
    /// </summary>
    public override Int32 GetHashCode() => id.GetHashCode();

}
