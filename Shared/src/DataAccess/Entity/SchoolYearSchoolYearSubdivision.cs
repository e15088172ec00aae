using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    /// <summary>
    /// Link between a school year and one of its subdivisions (term, semester…), numbered by
    /// subdivisionNo within the year.
    /// </summary>
    public class SchoolYearSchoolYearSubdivision
    {
        public SchoolYearSchoolYearSubdivision()
        {
            this.GeneralClassEvaluationPeriods = new HashSet<GeneralClassEvaluationPeriod>();
        }

        public long id { get; set; }
        public int subdivisionNo { get; set; }
        public long schoolYearId { get; set; }
        public long schoolYearSubdivisionId { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual SchoolYear SchoolYear { get; set; }
        public virtual SchoolYearSubdivision SchoolYearSubdivision { get; set; }
        public virtual ICollection<GeneralClassEvaluationPeriod> GeneralClassEvaluationPeriods { get; set; }
    }
}
