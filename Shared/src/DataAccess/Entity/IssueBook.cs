using Shared.Common;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using System;

namespace Shared.DataAccess.Entity
{
    /// <summary>
    /// One book loan to an enrollment; the student, class and year shown all come from that
    /// enrollment.
    /// </summary>
    public class IssueBook
    {
        public long id { get; set; }
        public string code { get; set; }
        public long bookId { get; set; }
        public long enrollmentId { get; set; }
        public System.DateTime issueDate { get; set; }
        /// <summary>
        /// Both return dates may be null; actualReturnDate and returnedBy are presumably filled
        /// when the book comes back.
        /// </summary>
        public Nullable<System.DateTime> expectedReturnDate { get; set; }
        public Nullable<System.DateTime> actualReturnDate { get; set; }
        public string status { get; set; }
        public long issuedBy { get; set; }
        public Nullable<long> returnedBy { get; set; }
        public string observation { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual Book Book { get; set; }
        public virtual Enrollment Enrollment { get; set; }
        public virtual User UserIssued { get; set; }
        public virtual User UserReturned { get; set; }


        /// <summary>
        /// Variable qui stocke le nom et le prenom d'un student
        /// </summary>
        public string StudentStr
        {
            get
            {
                // Needs Enrollment and its Student loaded; without them this throws.
                return this.Enrollment.Student.ToString();
            }
        }

        /// <summary>
        /// Variable qui stocke le nom de classe du student
        /// </summary>
        public string ClassStr
        {
            get
            {
                return this.Enrollment.SchoolClass.ToString();
            }
        }

        /// <summary>
        /// Variable qui stocke l'annee scolaire de l'inscription
        /// </summary>
        public string SchoolYearStr
        {
            get
            {
                return this.Enrollment.SchoolYear.ToString();
            }
        }

        /// <summary>
        /// Nom du utilisateur etant le gestionnaire du pret
        /// </summary>
        public string UserIssuedStr
        {
            get
            {
                // Null-conditional access returns null when the user is not loaded or not set,
                // which matters for returns not yet recorded.
                return UserIssued?.username;
            }
        }

        /// <summary>
        /// Nom du utilisateur etant le gestionnaire du retour de pret
        /// </summary>
        public string UserReturnedStr
        {
            get
            {
                return UserReturned?.username;
            }
        }

        /// <summary>
        /// Etat de l'emprunt
        /// </summary>
        public IssueBookStatus Status
        {
            get
            {
                return status.FromDbValue<IssueBookStatus>();
            }
            set
            {
                // A null database value leaves status null rather than writing an empty string.
                status = value.GetDbValue()?.ToString();
            }
        }

        public string StatusStr
        {
            get
            {
                // Display text for the enum value, built on the Status getter, so an unmatched
                // stored string behaves as FromDbValue decides.
                return Status.FormatItem();
            }
        }
    }
}
