/*
 * Builds a CustomException of a given type, filling in a French default message when none is
 * passed.
 */
using System;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;

namespace Shared.Common.Factory
{
    public static class CustomExceptionFactory
    {
        public static CustomException Create(CustomExceptionType exceptionType, string message = null, Exception innerException = null, DbTableName? dbTableName = null)
        {
            // Only a null message is replaced; an empty string is kept as given.
            if (message == null)
            {
                switch (exceptionType)
                {
                    case CustomExceptionType.NoConnectedUser:
                        message = "Aucun utilisateur n'est connecté au système. Impossible donc d'effectuer cette action !";
                        break;
                    case CustomExceptionType.Authorization:
                        // The resource part names the table through FormatItem, or shows '-' when
                        // no table is passed.
                        message = "Vous n'avez pas les autorisations pour effectuer cette action ! Ressource : " + (dbTableName.HasValue ? dbTableName.Value.FormatItem() : "-");
                        break;
                    case CustomExceptionType.Printing:
                        message = "Erreur lors de l'impression !";
                        break;
                    // Types with no set text get the '---' placeholder message.
                    default:
                        message = "---";
                        break;
                }
            }

            return new CustomException(message, exceptionType, innerException);
        }
    }
}
