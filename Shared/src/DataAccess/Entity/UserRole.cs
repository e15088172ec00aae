using System;

namespace Shared.DataAccess.Entity
{
    /// <summary>
    /// A role given to a user; createdBy is the user who gave it (User.UserRoles1).
    /// </summary>
    public class UserRole
    {
        public long id { get; set; }
        public long userId { get; set; }
        public long roleId { get; set; }
        public Nullable<long> createdBy { get; set; }
        public System.DateTime createdAt { get; set; }

        public virtual User User { get; set; }
        public virtual Role Role { get; set; }
        public virtual User User1 { get; set; }
    }
}
