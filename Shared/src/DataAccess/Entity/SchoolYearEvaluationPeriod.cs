/*
 * Models an evaluation period with its display order and a periodType string. PeriodType maps that
 * string to and from the SchoolYearEvaluationPeriodType enumeration through EnumExtension. The
 * helper region adds the usual null-object mode, where IsNull and the == and != operators treat an
 * instance with the flag set and no positive id like a null reference. It also provides id-based
 * equality and hashing.
 */
using Shared.Common.Extension;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class SchoolYearEvaluationPeriod
    {
        private bool _isNull;
        public SchoolYearEvaluationPeriod()
        {
            this.GeneralClassEvaluationPeriods = new HashSet<GeneralClassEvaluationPeriod>();
            this.TeachingCourseEvaluations = new HashSet<TeachingCourseEvaluation>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string periodType { get; set; }
        public int displayOrder { get; set; }
        public string description { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }
        public virtual ICollection<GeneralClassEvaluationPeriod> GeneralClassEvaluationPeriods { get; set; }
        public virtual ICollection<TeachingCourseEvaluation> TeachingCourseEvaluations { get; set; }

        #region Facilitateur
        public bool IsNull
        {
            get
            {
                // A positive id clears the flag, so only instances with id 0 or less can report
                // IsNull.
                if (id > 0) { _isNull = false; }
                return _isNull;
            }
            set
            {
                _isNull = value;
                // Zeroing id keeps the getter from clearing the flag again.
                if (_isNull) { id = 0; }
            }
        }

        public override string ToString()
        {
            // ?? binds tighter than ?:, so this reads IsNull ? "---" : (name ?? ""). A real period
            // without a name prints as an empty string.
            return this.IsNull ? "---" : this.name ?? ""; 
        }
        public static bool operator ==(SchoolYearEvaluationPeriod syp, object other)
        {
            // A null or IsNull left side equals only null or another IsNull period. Any other case
            // goes to Equals, which compares runtime type and id.
            if (ReferenceEquals(syp, null) || syp.IsNull)
            {
                if (ReferenceEquals(other, null)) { return true; }

                SchoolYearEvaluationPeriod otherSyp = other as SchoolYearEvaluationPeriod;
                return ((!ReferenceEquals(otherSyp, null)) && (otherSyp.IsNull));
            }
            else { return (syp.Equals(other)); }
        }

        public static bool operator !=(SchoolYearEvaluationPeriod syp, object other)
        {
            return (!(syp == other));
        }

        public override bool Equals(object obj)
        {
            // Vérifier si les deux pointeurs sont identiques et c'est exact si viennent tous les deux d'être créés = juste après un new
            if (ReferenceEquals(this, obj)) { return true; }

            // Gérer le cas ou ce n'est pas la bonne entité
            if (obj == null || GetType() != obj.GetType()) { return false; }

            // Comparaison dans le vrai sens de equals...
            SchoolYearEvaluationPeriod other = (SchoolYearEvaluationPeriod)obj;
            return (this.id == other.id);
        }
        public override int GetHashCode()
        {
            // Hashing on id matches Equals. id must not change while the period is held in a
            // hash-based collection.
            return this.id.GetHashCode();
        }

        public Shared.Common.Enumeration.SchoolYearEvaluationPeriodType PeriodType
        {
            get { return Shared.Common.Extension.EnumExtension.FromDbValue<Shared.Common.Enumeration.SchoolYearEvaluationPeriodType>(this.periodType); }
            // Stores null when GetDbValue returns null, because of the ?. operator.
            set { this.periodType = value.GetDbValue()?.ToString(); }
        }

        /// <summary>
        /// The text comes from FormatItem on the current PeriodType, so it changes whenever
        /// periodType is reassigned.
        /// </summary>
        public string PeriodTypeStr => this.PeriodType.FormatItem(false);

        #endregion

    }     
}
