/*
 * Names four sign-in outcomes, labelled in French: unknown user, wrong password, inactive account
 * and first connection.
 */
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    public enum AuthResult
    {
        [Description("Utilisateur inexistant")]
        InexistantUser,
        [Description("Mot de passe incorrect")]
        IncorrectPassword,
        [Description("Compte non actif")]
        AccountNotActive,
        [Description("Première connexion")]
        FirstConnection,
    }
}
