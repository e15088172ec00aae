/*
 * Turns SQL Server, Entity Framework and Win32 exceptions into French text for users.
 * FormatSqlException switches on the SQL error number. FormatEntityException and
 * FormatEntityCommandExecutionException try it first on a SqlException inner exception and
 * otherwise search the inner message for keywords. FormatDbEntityValidationException lists every
 * failed property, and FormatWin32Exception maps system error codes. All five methods return null
 * when given null. Unrecognised cases get a generic or raw-message text, except an unmatched 5000
 * message, which gives null.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Linq;

namespace Shared.Common.Utility
{
    public static class Object2String
    {
        /// <summary>
        /// Listed numbers give fixed French text. An unlisted number such as 999 with message M
        /// gives 'Erreur SQL : M (Code 999)'.
        /// </summary>
        public static string FormatSqlException(SqlException sqlException)
        {
            string msg = null;
            if (sqlException != null) 
                switch (sqlException.Number)
                {
                    case 4060:
                        msg = "Impossible de se connecter à la base de données spécifiée.";
                        break;
                    case 18456:
                        msg = "Erreur d'authentification. Vérifiez votre nom d'utilisateur et votre mot de passe.";
                        break;
                    // Number 547 is split by message text, checked case-sensitively in order:
                    // FOREIGN KEY first, then CHECK, else a key-constraint message. Text
                    // containing both words therefore gets the foreign-key message.
                    case 547:
                        if (sqlException.Message.Contains("FOREIGN KEY"))
                            msg = "Problème de référence (clé étrangère).";
                        else if (sqlException.Message.Contains("CHECK"))
                            msg = "Violation de règle de validation.";
                        else
                            msg = "Violation de contrainte de clé.";
                        break;
                    case 2601:
                        msg = "Violation de contrainte d'unicité.";
                        break;
                    case 2627:
                        msg = "Violation de contrainte d'unicité. Une valeur dupliquée existe déjà.";
                        break;
                    // 40 and 53 share one connection message.
                    case 40:
                    case 53: // Connection
                        msg = "Impossible de se connecter au serveur SQL. Vérifiez le nom de l'instance, la connectivité réseau ou que SQL Server accepte les connexions distantes.";
                        break;
                    case 2:
                        msg = "Le serveur SQL n'est pas disponible. Vérifiez votre connexion réseau.";
                        break;
                    case 17:
                        msg = "Impossible d'établir une connexion au serveur SQL.";
                        break;
                    case 208:
                        msg = "L'objet spécifié n'existe pas dans la base de données.";
                        break;
                    case 229:
                        msg = "Autorisation refusée pour l'utilisateur courant.";
                        break;
                    case 170:
                        msg = "Erreur de syntaxe SQL.";
                        break;
                    case 121:
                        msg = "Timeout de connexion à la base de données.";
                        break;
                    case 8114:
                        msg = "Erreur de conversion de données.";
                        break;
                    case 3930:
                        msg = "Erreur de transaction.";
                        break;
                    case 1105:
                        msg = "Espace disque insuffisant sur le serveur SQL.";
                        break;
                    case 20:
                        msg = "Erreur de connexion SSL/TLS.";
                        break;
                    case 1206:
                        msg = "Erreur de configuration du serveur SQL.";
                        break;
                    case 1101:
                        msg = "Limite de taille de la base de données dépassée.";
                        break;
                    case 1222:
                        msg = "Erreur de verrouillage de table.";
                        break;
                    // Number 5000 is matched on its whole message, exactly and case-sensitively.
                    // Any other text leaves msg null instead of the generic text of the default
                    // branch, and the Entity formatters then fall back to their own checks.
                    case 5000:
                        switch (sqlException.Message)
                        {
                            case "Existing schedule":
                                msg = "Un horaire avec le même jour, période, classe et année scolaire existe déjà.";
                                break;
                            case "Existing registration number":
                                msg = "Matricule existant.";
                                break;
                            case "Existing abbreviation":
                                msg = "Abbréviation existante.";
                                break;
                            case "Existing phone number":
                                msg = "Numéro de téléphone existant.";
                                break;
                            case "Existing email":
                                msg = "Adresse e-mail existante.";
                                break;
                            case "Existing pay receipt no":
                                msg = "Numéro de reçu de paiment existant.";
                                break;
                            case "Cannot update SchedulePeriod: It is referenced in lecon or teachingSchedule tables":
                                msg = "Impossible de mettre à jour la période d'horaire : elle est référencée dans les uplets de leçon ou d'horaire de cours.";
                                break;
                            case "Failed attempts to generate a unique personnel number":
                                msg = "Tentatives infructueuses de génération d'un numéro de personne unique";
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        msg = $"Erreur SQL : {sqlException.Message} (Code {sqlException.Number})";
                        break;
                }
            // Null here means either a null argument or an unmatched 5000 message.
            return msg;
        }

        public static string FormatEntityException(EntityException entityException)
        {
            if (entityException == null) return null;

            // Only the direct inner exception is looked at; a SqlException nested deeper is not
            // unwrapped.
            Exception inner = entityException.InnerException;

            // Cas sans InnerException
            if (inner == null)
                return "Une erreur est survenue lors de l'accès à la base de données.";

            // 🔍 Si c'est un SqlException typé → message friendly
            if (inner is SqlException sqlEx)
            {
                // Checks run in order: no inner exception gives generic text, and a SqlException
                // inner gives FormatSqlException's text. A null result, as for an unmatched 5000
                // message, falls through to the keyword checks.
                string friendly = FormatSqlException(sqlEx);
                if (!string.IsNullOrEmpty(friendly))
                    return friendly;
            }

            // 📌 Sinon → fallback : fouiller dans le message brut
            string innerMessage = inner.Message.ToLower();

            // Connection is tested before timeout, so 'Connection Timeout Expired' gets the
            // connection message here.
            if (innerMessage.Contains("network-related") ||
                innerMessage.Contains("connection"))
                return "Impossible de se connecter à la base de données. Vérifiez votre connexion réseau et la configuration.";

            if (innerMessage.Contains("timeout"))
                return "Le délai de connexion à la base de données a expiré. Veuillez réessayer plus tard.";

            // Any other inner message gets the same generic text as the no-inner case.
            return "Une erreur est survenue lors de l'accès à la base de données.";
        }

        /// <summary>
        /// Flattens every validation error of every entity into one line '[Entity.Property]
        /// message', where the entity name is the runtime type name. For example, a Student whose
        /// name fails with 'Required' adds '[Student.name] Required'.
        /// </summary>
        public static string FormatDbEntityValidationException(DbEntityValidationException dbEx)
        {
            if (dbEx == null) return null;

            var errorMessages = new List<string>();

            // The outer loop walks entities and the inner loop their failed properties, so lines
            // are grouped by entity in the order they are reported.
            foreach (var validationResult in dbEx.EntityValidationErrors)
            {
                var entityName = validationResult.Entry.Entity.GetType().Name;

                foreach (var error in validationResult.ValidationErrors)
                {
                    var propertyName = error.PropertyName;
                    var message = error.ErrorMessage;

                    errorMessages.Add($"[{entityName}.{propertyName}] {message}");
                }
            }

            // With no errors, only the heading and its two line breaks are returned.
            return "Erreur(s) de validation lors de l'enregistrement des données :\n\n" +
                   string.Join("\n", errorMessages);
        }

        public static string FormatWin32Exception(System.ComponentModel.Win32Exception ex)
        {
            if (ex == null) return null;

            string message;
            // Listed NativeErrorCode values give fixed French text; 995 and 1223 both give a
            // cancellation text, and the latter names the user.
            switch (ex.NativeErrorCode)
            {
                case 2:
                    message = "Fichier ou application introuvable.";
                    break;
                case 3:
                    message = "Le chemin spécifié est introuvable.";
                    break;
                case 5:
                    message = "Accès refusé. Vérifiez vos autorisations.";
                    break;
                case 32:
                    message = "Le fichier est utilisé par un autre processus.";
                    break;
                case 87:
                    message = "Paramètre non valide.";
                    break;
                case 123:
                    message = "Nom de fichier ou chemin invalide.";
                    break;
                case 267:
                    message = "Le chemin d'accès spécifié n'est pas un répertoire valide.";
                    break;
                case 740:
                    message = "Cette opération nécessite des privilèges d’administrateur.";
                    break;
                case 995:
                    message = "L'opération a été annulée.";
                    break;
                case 996:
                    message = "Opération d'entrée/sortie incomplète.";
                    break;
                case 997:
                    message = "Opération d'entrée/sortie en attente.";
                    break;
                case 998:
                    message = "Mémoire inaccessible ou violation d'accès.";
                    break;
                case 1001:
                    message = "L'environnement est incorrect.";
                    break;
                case 1058:
                    message = "Le service demandé est désactivé.";
                    break;
                case 1060:
                    message = "Le service spécifié n'existe pas en tant que service installé.";
                    break;
                case 1100:
                    message = "Échec de l'ouverture du périphérique ou du fichier.";
                    break;
                case 1223:
                    message = "L'opération a été annulée par l'utilisateur.";
                    break;
                case 1326:
                    message = "Échec de l'ouverture de session : nom d'utilisateur ou mot de passe incorrect.";
                    break;
                case 1450:
                    message = "Ressources système insuffisantes pour terminer l'opération.";
                    break;
                case 193:
                    message = "Format de fichier exécutable non valide.";
                    break;
                default:
                    // The default keeps the system message and code, so unlisted errors remain
                    // traceable.
                    message = $"Erreur Win32 : {ex.Message} (Code {ex.NativeErrorCode})";
                    break;
            }

            return message;
        }

        /// <summary>
        /// Follows FormatEntityException's order, with its own texts and one extra keyword check;
        /// lowering here uses the invariant culture.
        /// </summary>
        public static string FormatEntityCommandExecutionException(EntityCommandExecutionException ex)
        {
            if (ex == null) return null;

            Exception inner = ex.InnerException;

            // Cas sans InnerException
            if (inner == null)
                return "Une erreur est survenue lors de l'exécution d'une commande vers la base de données.";

            // Cas erreur SQL typée
            if (inner is SqlException sqlEx)
            {
                // Uses the same SQL mapping as FormatEntityException, so both give identical texts
                // for a typed SQL error.
                string friendly = Object2String.FormatSqlException(sqlEx);
                if (!string.IsNullOrEmpty(friendly))
                    return friendly;
            }

            // Parsing du message brut pour détecter des erreurs fréquentes
            string innerMessage = inner.Message.ToLowerInvariant();

            // Timeout is tested before connection here, the reverse of FormatEntityException, so
            // 'Connection Timeout Expired' gets the timeout message.
            if (innerMessage.Contains("timeout"))
                return "La requête a mis trop de temps à s'exécuter. Veuillez réessayer plus tard.";

            if (innerMessage.Contains("network-related") || innerMessage.Contains("connection"))
                return "Impossible d'établir une connexion avec la base de données. Vérifiez votre réseau ou les paramètres de connexion.";

            // && binds tighter than ||: either 'datareader' together with 'déjà ouvert', or
            // 'already open' alone, selects this message.
            if (innerMessage.Contains("datareader") && innerMessage.Contains("déjà ouvert") ||
                innerMessage.Contains("already open"))
                return "Une propriété non chargée a été accédée pendant la lecture des données. Cela provoque un conflit avec le lecteur de données actif.";

            // Fallback générique
            return "Une erreur est survenue lors de l'exécution de la commande vers la base de données.";
        }
    }
}
