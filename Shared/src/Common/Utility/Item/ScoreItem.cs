/*
 * Pairs an enrollment with an optional score for one student.
 */
using Shared.DataAccess.Entity;

namespace Shared.Common.Utility.Item
{
    public class ScoreItem
    {
        public ScoreItem()
        {
        }

        public Enrollment Enrollment { get; set; }

        public double? Score { get; set; }

        /// <summary>
        /// Reads through Enrollment.Student, so it throws if either is null.
        /// </summary>
        public string RegistrationNumber
        {
            get => Enrollment.Student.registrationNumber;
        }
        public string FullName
        {
            get => Enrollment.Student.FullName;
        }

    }
}
