/*
 * Names the application's configuration settings, each with a French Description label.
 */
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    /// <summary>
    /// No member carries a DbValue, so only the member name or its position number from 0
    /// identifies a key.
    /// </summary>
    public enum ConfigurationKey
    {
        [Description("Premier jour de la semaine")]
        FirstDayOfWeek,
        [Description("Année scolaire courante")]
        CurrentScolarYear,
        [Description("Nombre maximal d'élèves")]
        MaxNumberOfStudents,
        [Description("Monnaie d'affichage")]
        DisplayCurrency,
        [Description("Mode de regroupement")]
        GroupingMode,
        [Description("Aucun tuteur choisi")]
        NoGuardianChoosen,
        [Description("Moindre privilège")]
        LessPrivilege,
    }

}
