/*
 * Represents a category that employees belong to, holding its code, names and a system flag, with
 * the employees in that category. It uses the same id-based null flag and equality as the other
 * entities: an id above zero marks a saved row. ToString shows the normalized name.
 */
#region Using
using System;
using System.Collections.Generic;
#endregion

namespace Shared.DataAccess.Entity
{
    public class EmployeeType
    {
        #region Constructor
        public EmployeeType()
        {
            Employees = new HashSet<Employee>();
        }
        #endregion

        #region Properties
        public long id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string normalizedName { get; set; }
        public string description { get; set; }
        public string notes { get; set; }
        public DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
        /// <summary>
        /// isSystem is a stored flag. No logic in this class reads it.
        /// </summary>
        public bool isSystem { get; set; }
        public virtual ICollection<Employee> Employees { get; set; }
        #endregion

        #region GetData
        private bool _isNull;
        /// <summary>
        /// A positive id clears the flag on read. Setting it to true resets id to 0.
        /// </summary>
        public bool IsNull
        {
            get
            {
                if (this.id > 0)
                {
                    _isNull = false;
                }
                return _isNull;
            }
            set
            {
                _isNull = value;
                if (_isNull) this.id = 0;
            }
        }
        #endregion

        /// <summary>
        /// Checks id directly rather than IsNull. A saved type returns normalizedName as stored,
        /// which may be null, and an unsaved one returns "---".
        /// </summary>
        public override string ToString()
        {
            if (this.id > 0)
                return this.normalizedName;

            return "---";
        }

        /// <summary>
        /// Unsaved or null left operands equal null or another unsaved EmployeeType. Otherwise the
        /// result comes from Equals.
        /// </summary>
        public static bool operator ==(EmployeeType employeeType, object other)
        {
            if ((object)employeeType == null || (employeeType.id <= 0))
            {
                if (other == null)
                {
                    return true;
                }
                EmployeeType employeeType2 = other as EmployeeType;
                return (((object)employeeType2 != null) && (employeeType2.id <= 0));
            }

            return employeeType.Equals(other);
        }

        public static bool operator !=(EmployeeType employeeType, object other)
        {
            return !(employeeType == other);
        }


        /// <summary>
        /// Equality is by exact runtime type and id.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((object)this == obj)
            {
                return true;
            }

            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var preInscription = (EmployeeType)obj;

            return id == preInscription.id;
        }

        public override int GetHashCode()
        {
            return id.GetHashCode();
        }
    }
}
