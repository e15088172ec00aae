/*
 * Lists the tables known to the application as one enum, each member carrying a French Description
 * label that can be read by reflection on the member's field. No member has an explicit value, so
 * each takes its position counted from zero. StudentAttendanceBook is 0, Book is 2, and
 * FollowCourseResult, the last of the 127 members, is 126. Most enums beside it also carry a
 * DbValue attribute, but none here does. Besides the label, the only text form of a member is the
 * name that ToString returns.
 */
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    /// <summary>
    /// Values follow declaration order, so inserting or removing a member anywhere but the end
    /// shifts the number of every member after it. Any integer already saved or compared for one of
    /// those later members would then name a different table.
    /// </summary>
    public enum DbTableName
    {
        /// <summary>
        /// Labels are French display text and need not match the identifier; ToString still returns
        /// the English name, such as StudentAttendanceBook for value 0.
        /// </summary>
        [Description("Registre de présence des élèves")]
        StudentAttendanceBook,
        [Description("Détail registre de présence des élèves")]
        StudentAttendanceBookDetail,
        [Description("Livre")]
        Book,
        [Description("Ligne de bus")]
        BusLine,
        [Description("Véhicule - Ligne de bus")]
        BusLineVehicle,
        [Description("Horaire de bus")]
        BusSchedule,
        [Description("Souscription - Bus")]
        BusSubscription,
        [Description("Catégorie de cours")]
        CourseCategory,
        [Description("Classe scolaire")]
        SchoolClass,
        [Description("Journal présence - Classe scolaire")]
        StudentAttendanceSchoolClass,
        [Description("Configuration")]
        Configuration,
        [Description("Cours")]
        Course,
        [Description("Devise")]
        Currency,
        [Description("Permission personnalisée")]
        CustomPermission,
        [Description("Cycle")]
        Cycle,
        /// <summary>
        /// DbTable and DbTablePermission, values 15 and 16, sit among the other members. Going by
        /// their labels, the enum also names the records that describe tables and their
        /// permissions.
        /// </summary>
        [Description("Table de base de données")]
        DbTable,
        [Description("Permission de table de base de données")]
        DbTablePermission,
        [Description("Dérogation de paiement de frais")]
        FeePaymentDerogation,
        [Description("Véhicule - Conducteur")]
        DriverVehicle,
        [Description("Employé.e")]
        Employee,
        [Description("Type d'employé.e")]
        EmployeeType,
        [Description("Taux de change")]
        ExchangeRate,
        /// <summary>
        /// FailedLoginAttempt is 22, while LoginLog and ThreeAttemptsFailed come much later at 31
        /// and 57. The declaration order does not group members by topic.
        /// </summary>
        [Description("Tentative de connexion échouée")]
        FailedLoginAttempt,
        [Description("Inscription")]
        Enrollment,
        [Description("Frais")]
        Fee,
        [Description("Fais de classe")]
        FeeAssociation,
        [Description("Suivi de cours")]
        FollowCourse,
        [Description("Classe générale")]
        GeneralClass,
        [Description("Tranche de frais")]
        InstallmentFA,
        [Description("Mouvement livre")]
        IssueBook,
        [Description("Leçon")]
        Lesson,
        [Description("Journal de connexion")]
        LoginLog,
        [Description("Configuration Classe - Places")]
        OccupationClassConfig,
        [Description("Infraction")]
        Offense,
        [Description("Catégorie d'infraction")]
        OffenseCategory,
        [Description("Type d'infraction")]
        OffenseType,
        [Description("Journal des opérations")]
        OperationLog,
        [Description("Option")]
        Option,
        [Description("Tuteur")]
        Guardian,
        [Description("Affectation de tuteur")]
        GuardianAssignment,
        [Description("Paiement de frais")]
        FeePayment,
        [Description("Période de paie")]
        PayPeriod,
        [Description("Pointage de présence des élèves")]
        PresenceStudentPointing,
        [Description("Elève")]
        Student,
        [Description("Abandon d'élève")]
        StudentAbandonment,
        [Description("Rémunération")]
        Remuneration,
        /// <summary>
        /// A detail member can come before the one it details: InstallmentFeeRepartDetail is 46 and
        /// InstallmentFeeRepart is 47. Numeric order therefore says nothing about how tables
        /// relate.
        /// </summary>
        [Description("Détail, Répartition frais")]
        InstallmentFeeRepartDetail,
        [Description("Répartition frais")]
        InstallmentFeeRepart,
        [Description("Rôle utilisateur")]
        Role,
        [Description("Rôle - Permission personnalisée")]
        RoleCustomPermission,
        [Description("Sanction")]
        Sanction,
        [Description("Période d'horaire de cours")]
        CourseSchedulePeriod,
        [Description("École")]
        School,
        [Description("Année scolaire")]
        SchoolYear,
        [Description("Section")]
        Section,
        [Description("Enseignement cours")]
        TeachingCourse,
        [Description("Temps de cours")]
        TeachingSchedule,
        [Description("Trois tentatives échouées")]
        ThreeAttemptsFailed,
        [Description("Utilisateur")]
        User,
        [Description("Rôle - Utilisateur")]
        UserRole,
        [Description("Véhicule")]
        Vehicle,
        [Description("Catégorie dépense")]
        ExpenseCategory,
        [Description("Compte bancaire")]
        BankAccount,
        [Description("Dépense")]
        Expense,
        [Description("Poste de travail")]
        JobPosition,
        [Description("Journal de présence des employés")]
        EmployeeAttendanceLog,
        [Description("Événement scolaire")]
        SchoolEvent,
        [Description("Horaire de cours")]
        CourseSchedule,
        [Description("Période d'évaluation de l'année scolaire")]
        SchoolYearEvaluationPeriod,
        [Description("Subdivision de l'année scolaire")]
        SchoolYearSubdivision,
        [Description("Jour férié")]
        PublicHoliday,
        [Description("Enseignement cours - Evaluation")]
        TeachingCourseEvaluation,
        [Description("Salle de classe")]
        Classroom,
        [Description("Département")]
        Department,
        [Description("Groupe scolaire")]
        ScholarGroup,
        [Description("Classification Dewey")]
        DeweyClassification,
        [Description("Item Rémunération")]
        RemunerationItem,
        [Description("Pays")]
        Country,
        /// <summary>
        /// BoardingGender (78) through DormitoryGeneralClassConfig (94) form one contiguous block
        /// whose labels all concern boarding. Boarding itself, at 125, lies outside that range, so
        /// a range check over 78 to 94 would miss it.
        /// </summary>
        [Description("Genre (Internat)")]
        BoardingGender,
        /// <summary>
        /// Identifiers such as DormitoryStatuse and DormitoryRoomStatuse must be written exactly as
        /// they stand. Renaming one changes its ToString output and breaks any Enum.Parse of the
        /// old text.
        /// </summary>
        [Description("Statut dortoir")]
        DormitoryStatuse,
        [Description("Type dortoir")]
        DormitoryType,
        [Description("Dortoir")]
        Dormitory,
        [Description("Chambre dortoir")]
        DormitoryRoom,
        [Description("Statut chambre dortoir")]
        DormitoryRoomStatuse,
        [Description("Bâtiment d'internat")]
        BoardingBuilding,
        [Description("Lit d'internat")]
        BoardingBed,
        [Description("Frais d'internat")]
        BoardingFee,
        [Description("Frais d'internat par classe générale")]
        BoardingFeeGeneralClass,
        [Description("Échéance des frais d'internat")]
        BoardingFeeInstallment,
        [Description("Inscription à l'internat")]
        BoardingEnrollment,
        [Description("Paiement frais internat")]
        BoardingFeePay,
        [Description("Détail, paiement frais internat")]
        BoardingFeePayDetail,
        [Description("Type d'affectation Internat")]
        BoardingAffectationType,
        [Description("Affectation Internat")]
        BoardingAffectation,
        [Description("Configuration Dortoir - Classe")]
        DormitoryGeneralClassConfig,
        /// <summary>
        /// Language, Province, City, District and Neighborhood take consecutive values 95 to 99.
        /// </summary>
        [Description("Langue")]
        Language,
        [Description("Province")]
        Province,
        [Description("Ville")]
        City,
        [Description("District")]
        District,
        [Description("Quartier")]
        Neighborhood,
        [Description("Arrêt de bus")]
        BusStop,
        [Description("Période de frais (souscription bus)")]
        BusSubscriptionFeePeriod,
        [Description("Souscription bus - Ligne de bus")]
        BusSubscriptionFeeBusLine,
        [Description("Paiement frais souscription bus")]
        BusSubscriptionPay,
        [Description("Arrêt de ligne de bus")]
        BusLineStop,
        [Description("Type de congé")]
        LeaveType,
        [Description("Département employé")]
        EmployeeDepartment,
        [Description("Salaire du poste")]
        JobPositionSalary,
        [Description("Horaire de travail")]
        WorkSchedule,
        [Description("Horaire de travail des employés")]
        EmployeeWorkSchedule,
        [Description("Congé")]
        Leave,
        [Description("Enregistrement - Présence employé")]
        EmployeeAttendanceRecord,
        [Description("Détail, Horaire de travail")]
        WorkScheduleDetail,
        [Description("Employé, Journée de travail")]
        EmployeeWorkDay,
        [Description("Allocation et prime de l'employé")]
        EmployeeAllowanceBonuse,
        [Description("Déduction fiscale des employés")]
        EmployeeTaxDeduction,
        [Description("Type de frais")]
        FeeType,
        [Description("Enregistrement, Paiement frais")]
        FeePaymentRecord,
        [Description("Classe - Période d'évaluation")]
        GeneralClassEvaluationPeriod,
        /// <summary>
        /// SchoolYearSubdivision (69) and SchoolYearSchoolYearSubdivision (119) carry nearly
        /// identical labels, so a user may not tell them apart by label alone; the member value
        /// does.
        /// </summary>
        [Description("Subdivision Année Scolaire")]
        SchoolYearSchoolYearSubdivision,
        [Description("Bâtiment scolaire")]
        SchoolBuilding,
        [Description("Question évaluation de cours d'enseignement")]
        TeachingCourseEvaluationQuestion,
        [Description("Réponse évaluation de cours d'enseignement")]
        TeachingCourseEvaluationAnswer,
        [Description("Résultat évaluation de cours d'enseignement")]
        TeachingCourseEvaluationResult,
        [Description("Type sanction")]
        SanctionType,
        [Description("Internat")]
        Boarding,
        /// <summary>
        /// FollowCourseResult is last at 126, and appending after it is the only change that leaves
        /// every existing value unchanged.
        /// </summary>
        [Description("Résultat - Suivi de cours")]
        FollowCourseResult,
    }
}
