/*
 * Describes evaluation kinds as a two-level catalogue: EvaluationCategory groups EvaluationType
 * entries, each a name with an optional description. GetEvaluations builds the whole catalogue,
 * five categories holding 21 types in all, with French labels. Both classes expose read-only
 * properties set once in their constructors.
 */
using System.Collections.Generic;

namespace Shared.Common.List
{
    /// <summary>
    /// One evaluation kind; Name and Description cannot change after construction.
    /// </summary>
    public class EvaluationType
    {
        public string Name { get; }

        public string Description { get; }

        /// <summary>
        /// Description defaults to null, which most entries in the catalogue leave as is.
        /// </summary>
        public EvaluationType(string name, string description = null)
        {
            Name = name;
            Description = description;
        }
    }

    /// <summary>
    /// A named group of evaluation kinds with its own description.
    /// </summary>
    public class EvaluationCategory
    {
        public string Category { get; }

        public string Description { get; }

        /// <summary>
        /// The getter is read-only but returns the very list given to the constructor, so items can
        /// still be added or removed through it.
        /// </summary>
        public List<EvaluationType> Types { get; }

        public EvaluationCategory(string category, string description, List<EvaluationType> types)
        {
            Category = category;
            Description = description;
            Types = types;
        }
    }

    public static class EvaluationListHelper
    {
        /// <summary>
        /// A new catalogue is built on each call, so changes a caller makes to the returned lists
        /// or their Types do not reach later callers. Categories come in the order formative,
        /// summative, certificative, practical, diagnostic, and the types keep the order listed.
        /// </summary>
        public static List<EvaluationCategory> GetEvaluations()
        {
            return new List<EvaluationCategory>
            {


                    new EvaluationCategory(
        "Évaluations Formatives",
        "Aident les élèves à progresser et ne sont pas toujours notées.",
        new List<EvaluationType>
        {
            new EvaluationType("Interrogation orale"),
            new EvaluationType("Interrogation écrite"),
            new EvaluationType("Quiz", "Avec ou sans barème."),
            new EvaluationType("Contrôle continu"),
            new EvaluationType("Auto-évaluation", "L'élève évalue son propre travail.")
        }
    ),
    new EvaluationCategory(
        "Évaluations Sommatives",
        "Pour évaluer les acquis à la fin d'une période ou d'un chapitre.",
        new List<EvaluationType>
        {
            new EvaluationType("Devoir surveillé"),
            new EvaluationType("Devoir à domicile"),
            new EvaluationType("Contrôle trimestriel"),
            new EvaluationType("Examen blanc"),
            new EvaluationType("Test de fin de chapitre"),
            new EvaluationType("Examen final")
        }
    ),
    new EvaluationCategory(
        "Évaluations Certificatives",
        "Sanctionnées par un diplôme ou une certification.",
        new List<EvaluationType>
        {
            new EvaluationType("Baccalauréat"),
            new EvaluationType("Brevet des collèges"),
            new EvaluationType("Certificats de fin d’études")
        }
    ),
    new EvaluationCategory(
        "Évaluations Pratiques et Spécifiques",
        "Orientées vers des compétences particulières.",
        new List<EvaluationType>
        {
            new EvaluationType("Présentation orale", "Exposé ou discours préparé."),
            new EvaluationType("Projet personnel ou de recherche"),
            new EvaluationType("Épreuve pratique", "Ex. expériences en laboratoire."),
            new EvaluationType("Stage ou projet de terrain")
        }
    ),
    new EvaluationCategory(
        "Évaluations Diagnostiques",
        "Identifient le niveau initial ou des lacunes.",
        new List<EvaluationType>
        {
            new EvaluationType("Test de positionnement"),
            new EvaluationType("Test d'aptitude"),
            new EvaluationType("Test d'entrée", "Évaluation à l’inscription.")
        }
    )

            };
        }
    }
}
