/*
 * Lists three action modes, each carrying a French Description label.
 */
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    public enum ActionType
    {
        [Description("Aucune")]
        None,
        [Description("Afficher")]
        Show,
        [Description("Modifier")]
        Update
    }
}
