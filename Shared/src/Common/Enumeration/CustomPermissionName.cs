/*
 * Names custom permissions, mostly statistics screens plus a few actions such as switching a
 * student's class or editing closed pay periods. Each member has a French Description label and no
 * DbValue, so code can tell permissions apart only by member name or by position number from 0.
 */
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    /// <summary>
    /// Because members have implicit values, inserting one anywhere but at the end renumbers every
    /// permission after it.
    /// </summary>
    public enum CustomPermissionName
    {
        [Description("Statistiques annuelles d'inscription")]
        EnrollmentAnnualStat,
        [Description("Statistiques par section d'inscription")]
        EnrollmentSectionStat,
        [Description("Statistiques par option d'inscription")]
        EnrollmentOptionStat,
        [Description("Statistiques par classe générale d'inscription")]
        EnrollmentGeneralClassStat,
        [Description("Statistiques résultats")]
        StatResult,
        [Description("Changer classe d'élève")]
        SwitchStudentClass,
        [Description("Statistiques des affectations de lignes de bus")]
        StatBusLineAssignements,
        [Description("Statistiques des souscriptions de lignes de bus")]
        StatBusLineSouscriptions,
        [Description("Statistiques générales de transport")]
        TransportGeneralStat,
        [Description("Statistiques de suivi des cours")]
        StatFollowCourse,
        [Description("Statistiques des présences")]
        StatPresence,

        [Description("Statistiques des infractions")]
        OffenseStat,

        [Description("Informations scolaires")]
        SchoolInfos,

        [Description("Statistiques des périodes de paie")]
        StatPayPeriod,

        /// <summary>
        /// StatLibrary and LibraryStat share the same label, so a lookup by Description cannot tell
        /// them apart.
        /// </summary>
        [Description("Statistiques bibliothèque")]
        StatLibrary,

        [Description("Statistiques par types d'employés")]
        StatEmployeeType,

        [Description("Statistiques des heures de cours")]
        StatHoursCourses,

        /// <summary>
        /// StatDepenses and ExpenseStat have nearly identical labels, differing only by "des".
        /// </summary>
        [Description("Statistiques des dépenses")]
        StatDepenses,

        [Description("Statistiques internat")]
        BoardingStat,
        [Description("Statistiques bibliothèque")]
        LibraryStat,
        [Description("Statistiques transport")]
        TransportStat,
        [Description("Édition périodes de paie fermées")]
        EditClosedPayPeriod,
        [Description("Paie")]
        Payroll,
        [Description("Statistiques RH")]
        HumanResourceStat,
        [Description("Palmares scolaire")]
        SchoolAwards,
        [Description("Statistiques paiements frais")]
        FeePaymentStat,
        [Description("Statistiques discipline")]
        DisciplineStat,
        [Description("Statistiques dépenses")]
        ExpenseStat,
        /// <summary>
        /// Unlike the other members, this name contains an underscore, and it must be matched
        /// exactly wherever names are compared.
        /// </summary>
        [Description("Configuration de l'entreprise")]
        Entreprise_Configuration
    }

}
