using System;

namespace Shared.DataAccess.Entity
{
    /// <summary>
    /// Disciplinary sanction attached to an offense, whose enrollment supplies the student and
    /// class shown.
    /// </summary>
    public class Sanction
    {
        /// <summary>
        /// Identifiant
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// Code
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// Identifiant de la faute
        /// </summary>
        public long offenseId { get; set; }

        /// <summary>
        /// Identifiant du type de sanctions
        /// </summary>
        public long? sanctionTypeId { get; set; }

        /// <summary>
        /// Date de la sanction
        /// </summary>
        public DateTime date { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// Durée
        /// </summary>
        public string duration { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// Indique si la suivi de la sanctuionon est reussie
        /// </summary>
        public bool isSuccessFollowed { get; set; }

        /// <summary>
        /// Commentaires
        /// </summary>
        public string comments { get; set; }

        /// <summary>
        /// Date création 
        /// </summary>
        public DateTime createdAt { get; set; }

        /// <summary>
        /// Date modification
        /// </summary>
        public DateTime? updatedAt { get; set; }

        /// <summary>
        /// Faute
        /// </summary>
        public virtual Offense Offense { get; set; }

        /// <summary>
        /// Type de sanction
        /// </summary>
        public virtual SanctionType SanctionType { get; set; }

        /// <summary>
        /// Elève 
        /// </summary>
        public string StudentStr => Offense.Enrollment.Student.ToString();

        /// <summary>
        /// Classe de l'élève
        /// </summary>
        public string SchoolClassStr => Offense.Enrollment.SchoolClass.ToString();
    }
}
