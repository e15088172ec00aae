/*
 * Links a general class to one evaluation period of a school year and to a school-year
 * subdivision.
 */
using Shared.Common;
using System;

namespace Shared.DataAccess.Entity
{
    public class GeneralClassEvaluationPeriod
    {
        public long id { get; set; }
        public string code { get; set; }
        public long generalClassId { get; set; }
        public long sysySubdivisionId { get; set; }
        public long schoolYearEvaluationPeriodId { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }



        public virtual GeneralClass GeneralClass { get; set; }
        public virtual SchoolYearEvaluationPeriod SchoolYearEvaluationPeriod { get; set; }
        public virtual SchoolYearSchoolYearSubdivision SchoolYearSchoolYearSubdivision { get; set; }
        /// <summary>
        /// The school year is not stored. It is read through the subdivision navigation, which
        /// throws NullReferenceException if SchoolYearSchoolYearSubdivision has not been loaded.
        /// </summary>
        public SchoolYear SchoolYear
        {
            get
            {
                return this.SchoolYearSchoolYearSubdivision.SchoolYear;
            }
        }
       
    }
}
