/*
 * Represents a kind of sanction with its display order and active flag, linked to the sanctions of
 * that kind and compared by id.
 */
namespace Shared.DataAccess.Entity;

using System;
using System.Collections.Generic;

public class SanctionType
{
    private Boolean _isNull = false;

    public SanctionType()
    {
        this.Sanctions = new HashSet<Sanction>();
    }

    public Int64 id { get; set; }
    public String code { get; set; }
    public String title { get; set; }
    public String description { get; set; }
    public Int32 displayOrder { get; set; }
    public DateTime createdAt { get; set; }
    public DateTime? updatedAt { get; set; }
    public Boolean active { get; set; }

    public virtual ICollection<Sanction> Sanctions { get; set; }


    public Boolean IsNull
    {
        // Reading IsNull can change state: with a positive id it resets the stored flag.
        get => id > 0 ? _isNull = false : _isNull;
        set
        {
            _isNull = value;
            if (_isNull) id = 0;
        }
    }

    public override string ToString() => IsNull ? "---" : this.title;

    /// <summary>
    /// Null and IsNull instances match each other; any other instance defers to Equals, which
    /// requires the same runtime type and id.
    /// </summary>
    public static Boolean operator ==(SanctionType type, object other) => (type is null || type.IsNull) ? other is null || other is SanctionType && ((SanctionType)other).IsNull : type.Equals(other);

    public static Boolean operator !=(SanctionType type, object other) => !(type == other);

    public override Boolean Equals(object obj)
    {
        if (ReferenceEquals(this, obj)) return true;
        if (obj is null || GetType() != obj.GetType()) return false;
        return this.id == ((SanctionType)obj).id;
    }

    /// <summary>
    /// The hash changes whenever id does, so keep id stable while the instance is in a HashSet.
    /// </summary>
    public override Int32 GetHashCode() => id.GetHashCode();

}
