/*
 * Kinds of course evaluation, from guided work to exams, each tagged with a camelCase DbValue
 * string and a French Description label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum TeachingCourseEvaluationType
    {
        [DbValue("guidedWork")]
        [Description("Travail guidé")]
        GuidedWork,
        [DbValue("homework")]
        [Description("Devoirs")]
        Homework,
        [DbValue("practicalWork")]
        [Description("Travail pratique")]
        PracticalWork,
        [DbValue("project")]
        [Description("Projet")]
        Project,
        [DbValue("quiz")]
        [Description("Quiz")]
        Quiz,
        [DbValue("exam")]
        [Description("Examen")]
        Exam,
        /// <summary>
        /// Other, at value 6, covers any evaluation kind not listed above it.
        /// </summary>
        [DbValue("other")]
        [Description("Autre")]
        Other,
    }
}
