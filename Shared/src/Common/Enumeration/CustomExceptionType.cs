/*
 * Categories of application errors, each with a French Description label such as "Entité non
 * trouvée". There are no DbValues, so a category is identified only by its member name or its
 * position number from 0.
 */
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    /// <summary>
    /// EntityNotFound is declared first, so it is 0 and is the default for an unset field of this
    /// type.
    /// </summary>
    public enum CustomExceptionType
    {
        [Description("Entité non trouvée")]
        EntityNotFound,

        [Description("Opération invalide")]
        InvalidOperation,

        [Description("Argument invalide")]
        Argument,

        [Description("Erreur de base de données")]
        Database,

        [Description("Entité existante")]
        ExistingEntity,

        [Description("Non pris en charge")]
        Unsupported,

        [Description("Dépassement de capacité")]
        Overflow,

        [Description("Aucun utilisateur connecté")]
        NoConnectedUser,

        [Description("Autorisation")]
        Authorization,

        [Description("Impression")]
        Printing,

        [Description("Violation de clé étrangère")]
        ForeignKeyViolation,

        [Description("Entrée invalide")]
        InvalidInput,

        [Description("Validation")]
        Validation,

        [Description("Concurrence")]
        Concurrency,

        [Description("Contrainte d'unicité")]
        UniqueConstraint,

        /// <summary>
        /// Fatal is declared last, so adding a member after it leaves every existing number
        /// unchanged.
        /// </summary>
        [Description("Erreur fatale")]
        Fatal
    }
}
