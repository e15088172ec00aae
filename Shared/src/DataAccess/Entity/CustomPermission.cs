/*
 * Entity row for a named custom permission with status and category, linked to role assignments.
 * Its name column is exposed as the CustomPermissionName enum.
 */
namespace Shared.DataAccess.Entity
{
    using Shared.Common.Enumeration;
    using Shared.Common.Extension;
    using Shared.Common.Utility;
    using System;
    using System.Collections.Generic;
    public class CustomPermission
    {
        public CustomPermission()
        {
            RoleCustomPermissions = new HashSet<RoleCustomPermission>();
        }
        public long id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string status { get; set; }
        public string category { get; set; }
        public System.DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }

        public virtual ICollection<RoleCustomPermission> RoleCustomPermissions { get; set; }

        public CustomPermissionName CustomPermissionName
        {
            get
            {
                // Parsing ignores case. A null or unrecognised name throws CustomException of type
                // Unsupported rather than returning a default.
                if (Enum.TryParse(name, true, out CustomPermissionName customPermissionName))
                    return customPermissionName;
                throw new CustomException("Nom de permission non pris en charge.", CustomExceptionType.Unsupported, null);
            }
            set
            {
                // Stores the enum member name converted with ConvertToCamelCase. The getter's
                // case-insensitive parse must be able to read that stored form back.
                this.name = value.ToString().ConvertToCamelCase();
            }
        }
    }
}
