/*
 * Links one role to one custom permission by their ids, with a required agreement flag, an
 * optional isActive flag, a description and timestamps; Role and CustomPermission are the linked
 * records.
 */
using System;

namespace Shared.DataAccess.Entity
{
    public class RoleCustomPermission
    {
        public long id { get; set; }
        public string code { get; set; }
        public long roleId { get; set; }
        public long permissionId { get; set; }
        public bool agreement { get; set; }
        public bool? isActive { get; set; }
        public string description { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }
        public virtual CustomPermission CustomPermission { get; set; }
        public virtual Role Role { get; set; }
    }
}
