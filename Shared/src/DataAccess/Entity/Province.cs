/*
 * Represents a province within a country that owns its cities and schools, with equality keyed on
 * id.
 */
namespace Shared.DataAccess.Entity;

using System;
using System.Collections.Generic;

public class Province
{
    private Boolean _isNull = false;

    public Province()
    {
        Cities = new HashSet<City>();
        Schools = new HashSet<School>();
    }

    public Int64 id { get; set; }
    public String code { get; set; }
    public String name { get; set; }
    public Int64 countryId { get; set; }
    public DateTime createdAt { get; set; }
    public DateTime? updatedAt { get; set; }

    public virtual ICollection<City> Cities { get; set; }
    public virtual Country Country { get; set; }
    public virtual ICollection<School> Schools { get; set; }

    public Boolean IsNull
    {
        // The stored flag matters only while id is 0 or below.
        get => id > 0 ? _isNull = false : _isNull;
        set
        {
            _isNull = value;
            if (_isNull) id = 0;
        }

    }

    /// <summary>
    /// Checks id rather than IsNull, so any province without a positive id prints as the
    /// placeholder whatever the flag says.
    /// </summary>
    public override string ToString() => id > 0 ? this.name : "---";

    /// <summary>
    /// Also tests id &lt;= 0 instead of IsNull; for example, province == null is true for an
    /// unsaved province with id 0.
    /// </summary>
    public static Boolean operator ==(Province Province, object other) => (Province is null || Province.id <= 0) ? other is null || other is Province && !(((Province)other).id > 0) : Province.Equals(other);

    public static Boolean operator !=(Province Province, object other) => !(Province == other);

    public override Boolean Equals(object obj)
    {
        if (ReferenceEquals(this, obj)) return true;
        if (obj is null || GetType() != obj.GetType()) return false;
        return this.id == ((Province)obj).id;
    }

    public override Int32 GetHashCode() => id.GetHashCode();

}
