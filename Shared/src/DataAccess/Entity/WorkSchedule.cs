/*
 * Entity for a coded, titled work schedule, linked to employee assignments and to per-day detail
 * rows. Identity rests on the numeric id: equality, hashing, display text and the null-object flag
 * all key on it. Computed properties summarize the detail rows into sorted day names and total
 * worked hours.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.DataAccess.Entity
{
    public class WorkSchedule
    {
        private bool _isNull;

        public WorkSchedule()
        {
            EmployeeWorkSchedules = new HashSet<EmployeeWorkSchedule>();
            WorkScheduleDetails = new HashSet<WorkScheduleDetail>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public string notes { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }
        public virtual ICollection<EmployeeWorkSchedule> EmployeeWorkSchedules { get; set; }
        public virtual ICollection<WorkScheduleDetail> WorkScheduleDetails { get; set; }

        public bool IsNull
        {
            get
            {
                // A positive id always clears the flag, so a saved schedule can never report
                // itself as null.
                if (id > 0)
                    _isNull = false;
                return _isNull;
            }
            // Marking the object null also resets id to 0, keeping the getter consistent.
            set { _isNull = value; if (_isNull) id = 0; }
        }

        public override string ToString()
        {
            return id <= 0 ? "---" : $"{code} - {title}";
        }

        public static bool operator ==(WorkSchedule workSchedule, object other)
        {
            // The cast to object avoids recursing into this operator; a null reference and an
            // IsNull instance count as the same empty value.
            if ((object)workSchedule == null || workSchedule.IsNull)
            {
                if (other == null)
                    return true;

                var o = other as WorkSchedule;
                return !ReferenceEquals(o, null) && o.IsNull;
            }

            // Two non-null schedules compare by id through Equals.
            return workSchedule.Equals(other);
        }

        public static bool operator !=(WorkSchedule workSchedule, object other)
        {
            return !(workSchedule == other);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            // Requires the exact runtime type, so a subclass instance never equals a base instance
            // with the same id.
            if (obj == null || GetType() != obj.GetType())
                return false;

            var other = (WorkSchedule)obj;
            return id == other.id;
        }

        public override int GetHashCode()
        {
            return id.GetHashCode();
        }

        // Propriétés calculées
        public string WorkDays
        {
            get
            {
                if (WorkScheduleDetails == null || !WorkScheduleDetails.Any())
                    return string.Empty;

                var dayNames = new[] { "Lundi", "Mardi", "Mercredi", "Jeudi", "Vendredi", "Samedi", "Dimanche" };
                // Days are deduplicated and sorted before mapping; values outside 1 to 7 are
                // dropped. Example: day values {3, 1, 1} give "Lundi, Mercredi".
                var days = WorkScheduleDetails.Select(d => d.dayOfWeek).Distinct().OrderBy(d => d);
                return string.Join(", ", days.Select(d => d >= 1 && d <= 7 ? dayNames[d - 1] : "Jour incorrect").Where(day => day != "Jour incorrect"));
            }
        }

        public decimal WorkHours
        {
            get
            {
                if (WorkScheduleDetails == null)
                    return 0m;

                decimal total = 0m;

                foreach (var detail in WorkScheduleDetails)
                {
                    // Details missing either time are skipped. Example: 08:00 to 17:00 with a
                    // one-hour break adds 8 hours.
                    if (detail.entryTime.HasValue && detail.exitTime.HasValue)
                    {
                        var duration = detail.exitTime.Value - detail.entryTime.Value;
                        if (detail.breakDuration.HasValue)
                            duration -= detail.breakDuration.Value;

                        total += (decimal)duration.TotalHours;
                    }
                }

                return total;
            }
        }
    }
}
