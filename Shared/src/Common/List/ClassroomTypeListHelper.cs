/*
 * Holds the French names of classroom types in one shared list: 37 entries, 20 general rooms first
 * and then 17 specialised ones after the bonus marker.
 */
using System.Collections.Generic;

namespace Shared.Common.List
{
    public static class ClassroomTypeListHelper
    {
        /// <summary>
        /// This is a public, writable static field holding a mutable list. Any caller that adds,
        /// removes or reassigns entries changes it for every other caller in the process. Entries
        /// keep the order written here, which is the order callers see.
        /// </summary>
        public static List<string> Types = new List<string>
        {
            "Salle de classe générale",
            "Salle informatique",
            "Laboratoire de chimie",
            "Laboratoire de physique",
            "Laboratoire de biologie",
            "Salle de langues",
            "Salle d'arts plastiques",
            "Salle de musique",
            "Salle de théâtre",
            "Gymnase",
            "Atelier manuel",
            "Salle multimédia",
            "Centre de documentation",
            "Amphithéâtre",
            "Salle de classe modulaire",
            "Salle de classe en U",
            "Salle de travail en groupe",
            "Salle de classe inversée",
            "Salle immersive",
            "Classe en plein air",

            // ✅ Bonus spécialisées
            "Salle de classe maternelle",
            "Salle de classe primaire",
            "Salle de classe secondaire",
            "Salle pour besoins éducatifs spécifiques",
            "Salle de cours universitaire",
            "Atelier de technologie",
            "Atelier de menuiserie",
            "Atelier de couture",
            "Salle de conception",
            "Laboratoire de recherche",
            "Salle de robotique",
            "FabLab",
            "Salle polyvalente",
            "Salle de réunion",
            "Salle du conseil",
            "Salle de formation",
            "Salle de conférence"
        };
    }
}
