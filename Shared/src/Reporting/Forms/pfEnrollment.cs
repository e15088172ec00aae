/*
 * Fills the shared print layout with an enrolment's fields, passing the title and rows to the base
 * class.
 */
using Shared.DataAccess.Entity;
using System.Collections.Generic;

namespace Reporting.Forms
{
    /// <summary>
    /// Enrolment form: the pupil, the class, the school year and the guardian.
    /// </summary>
    public class pfEnrollment : PrintForm
    {
        /// <summary>
        /// The rows are built while the base constructor's arguments are evaluated, so Student,
        /// SchoolClass and SchoolYear must be loaded. A missing birth date or guardian becomes null
        /// and prints as "-".
        /// </summary>
        public pfEnrollment(Enrollment enrollment) : base("Fiche d'inscription", new List<KeyValuePair<string, string>>
        {
            new KeyValuePair<string, string>("Code", enrollment.code),
            new KeyValuePair<string, string>("Matricule", enrollment.RegistNoStudent),
            new KeyValuePair<string, string>("Élève", enrollment.FullNameStudent),
            new KeyValuePair<string, string>("Genre", enrollment.GenderStudent),
            new KeyValuePair<string, string>("Date de naissance", enrollment.Student.birthDate?.ToString("dd/MM/yyyy")),
            new KeyValuePair<string, string>("Classe", enrollment.SchoolClass.ToString()),
            new KeyValuePair<string, string>("Année scolaire", enrollment.SchoolYear.ToString()),
            new KeyValuePair<string, string>("Date d'inscription", enrollment.enrollmentDate.ToString("dd/MM/yyyy")),
            new KeyValuePair<string, string>("Tuteur", enrollment.Guardian?.ToString()),
        })
        {
        }
    }
}
