/*
 * Holds one evaluation period's selection flag, optional date range and group id for editing.
 */
using Shared.DataAccess.Entity;
using System;

namespace Shared.DataAccess.ToolClass
{
    public class ItemSchoolYearPeriodConfig
    {
        public bool Checked { get; set; }
        public SchoolYearEvaluationPeriod SchoolYearPeriod { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public long? GroupId { get; set; }
        /// <summary>
        /// Returns a shallow copy typed as object, so callers must cast it back. The
        /// SchoolYearPeriod entity is shared with the source, while the flag, dates and group id
        /// are copied by value.
        /// </summary>
        public object Clone()
        {
            return new ItemSchoolYearPeriodConfig()
            {
                Checked = Checked,
                SchoolYearPeriod = SchoolYearPeriod,
                StartDate = StartDate,
                EndDate = EndDate,
                GroupId = GroupId,
            };
        }
    }
}
