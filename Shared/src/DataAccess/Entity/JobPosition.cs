/*
 * Describes a job position within a department, with links to employee assignments and salary
 * entries. Unlike the IsNull-based classes, its ToString and == operator test id directly: any id
 * of zero or less counts as absent. Equality and hashing depend on id alone.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity {
    public class JobPosition {
        public JobPosition() {
            EmployeeDepartments = new HashSet<EmployeeDepartment>();
            JobPositionSalaries = new HashSet<JobPositionSalary>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string title { get; set; }
        public int positionLevel { get; set; }
        public long departmentId { get; set; }
        public string status { get; set; }
        public bool isActive { get; set; }
        public string description { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }

        public virtual Department Department { get; set; }
        public virtual ICollection<EmployeeDepartment> EmployeeDepartments { get; set; }
        public virtual ICollection<JobPositionSalary> JobPositionSalaries { get; set; }

        private bool _isNull;
        public bool IsNull {
            get {
                if (id > 0) _isNull = false;
                return _isNull;
            }
            set {
                _isNull = value;
                if (_isNull) id = 0;
            }
        }

        public override string ToString() {
            // Produces "code - title" only for saved rows with a positive id.
            if (id > 0) return $"{code} - {title}";
            return "---";
        }

        public static bool operator ==(JobPosition job, object other) {
            // The test is id <= 0, not IsNull, so a new position with id 0 equals null even though
            // its flag was never set. Two positions with the same positive id are equal through
            // Equals.
            if (ReferenceEquals(job, null) || job.id <= 0) {
                if (other == null)
                    return true;
                JobPosition position = other as JobPosition;
                return !ReferenceEquals(position, null) && position.id <= 0;
            }
            return job.Equals(other);
        }
        public static bool operator !=(JobPosition job, object other) => !(job == other);

        public override bool Equals(object obj) {
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null || GetType() != obj.GetType()) return false;
            var entity = (JobPosition)obj;
            return id == entity.id;
        }

        public override int GetHashCode() => id.GetHashCode();
    }
}
