/*
 * The four data operations, each with a DbValue string and a French label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum OperationCRUD
    {
        /// <summary>
        /// Create maps to the DbValue insert rather than create; the other three match their member
        /// names.
        /// </summary>
        [DbValue("insert")]
        [Description("Création")]
        Create,
        [DbValue("read")]
        [Description("Lecture")]
        Read,
        [DbValue("update")]
        [Description("Modification")]
        Update,
        [DbValue("delete")]
        [Description("Suppression")]
        Delete
    }
}
