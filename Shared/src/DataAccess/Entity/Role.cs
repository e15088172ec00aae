/*
 * Represents a role with active, default and system flags and validity dates, linking its table
 * permissions, user assignments and custom permissions. Equality, hashing and == rest on id, and
 * IsNull marks a placeholder role.
 */
namespace Shared.DataAccess.Entity;

using System;
using System.Collections.Generic;

public class Role
{
    private Boolean _isNull = false;

    public Role()
    {
        // Initialising all three collections keeps the navigation sets non-null on new roles.
        DbTablePermissions = new HashSet<DbTablePermission>();
        UserRoles = new HashSet<UserRole>();
        RoleCustomPermissions = new HashSet<RoleCustomPermission>();
    }

    public Int64 id { get; set; }
    public String code { get; set; }
    public String name { get; set; }
    public Boolean isActive { get; set; }
    public String description { get; set; }
    public DateTime createdAt { get; set; }
    public DateTime? updatedAt { get; set; }
    public Boolean? isDefault { get; set; }
    public Boolean? isSystem { get; set; }
    public DateTime? validFrom { get; set; }
    public DateTime? validTo { get; set; }

    public virtual ICollection<DbTablePermission> DbTablePermissions { get; set; }
    public virtual ICollection<UserRole> UserRoles { get; set; }
    public virtual ICollection<RoleCustomPermission> RoleCustomPermissions { get; set; }

    public Boolean IsNull
    {
        get => id > 0 ? _isNull = false : _isNull;
        set
        {
            // Setting true clears id to 0; setting false never restores a previous id.
            _isNull = value;
            if (_isNull) id = 0;
        }
    }

    public override string ToString() => IsNull ? "---" : this.name;

    /// <summary>
    /// With a null or IsNull left side, the result is true only for null or another IsNull role;
    /// otherwise two separate roles with id 3 compare equal.
    /// </summary>
    public static Boolean operator ==(Role role, object other) => (role is null || role.IsNull) ? other is null || other is Role && ((Role)other).IsNull : role.Equals(other);

    public static Boolean operator !=(Role role, object other) => !(role == other);

    public override Boolean Equals(object obj)
    {
        if (ReferenceEquals(this, obj)) return true;
        if (obj is null || GetType() != obj.GetType()) return false;
        return this.id == ((Role)obj).id;
    }

    public override Int32 GetHashCode() => id.GetHashCode();
}
