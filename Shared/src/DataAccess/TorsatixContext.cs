/*
 * Builds the EF Core model by reflection over the entity namespace instead of configuring each
 * entity by hand. OnModelCreating first collects the candidate entity types and drops the view and
 * function row shapes. It then removes every non-column property, and only after that calls
 * MapNavigations, so relationships are built from the surviving properties. MapNavigations pairs
 * each reference navigation with an inverse collection by rank and asks ForeignKeyOf for its key
 * column, which throws when none is found. Last, every foreign key in the finished model is set to
 * restrict deletes.
 */
using System;
using System.Linq;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Shared.Common;
using Shared.DataAccess.Entity;

namespace Shared.DataAccess
{
    /// <summary>
    /// The database of the program (PostgreSQL, through EF Core): every entity class of
    /// Shared.DataAccess.Entity mapped by its own name, its auto-implemented properties as
    /// columns. What the conventions cannot decide (two navigations to one type) is set here.
    /// </summary>
    public class TorsatixContext : DbContext
    {
        /// <summary>Row shapes of the old database's views and functions: computed, not tables.</summary>
        private static readonly Type[] NotMapped =
        {
            typeof(EntityModel), typeof(VFeePayment), typeof(VStudentResult), typeof(F_GetFeePayments_Result),
            typeof(F_GetFeePayments_Result1), typeof(F_GetResultsFollowCourse_Result), typeof(FeePayment_FG),
            typeof(FeePayments_FG), typeof(ResultFollowCourse_FG), typeof(EmployeeRemunerationDetail_FG),
        };

        /// <summary>Foreign keys whose names the conventions cannot match to their navigation.</summary>
        private static readonly string[] ForeignKeys =
        {
            "BoardingAffectation.BoardingAffectationType=typeId", "BoardingBed.DormitoryRoom=roomId",
            "BoardingFeeInstallment.BoardingFeeGeneralClass=bfgcId", "BoardingFeePay.BoardingFeeInstallment=installmentId",
            "BoardingFeePayDetail.BoardingFeePay=bfpId", "Book.DeweyClassification=deweyId",
            "BusSubscription.BusSubscriptionFeeBusLine=bsfblId", "BusSubscriptionFeeBusLine.BusSubscriptionFeePeriod=bsfPeriodId",
            "BusSubscriptionPay.BusSubscription=subscriptionId", "Country.Language=primaryLanguageId",
            "DbTablePermission.DbTable=tableId", "DbTablePermission.User=granterCreateUserId", "DbTablePermission.User1=granterReadUserId",
            "DbTablePermission.User2=granterUpdateUserId", "DbTablePermission.User3=granterDeleteUserId",
            "Department.Responsible=headDepartmentId", "Dormitory.BoardingBuilding=buildingId", "Dormitory.BoardingGender=genderId",
            "Dormitory.DormitoryType=typeId", "Dormitory.DormitoryStatuse=statusId", "DormitoryRoom.BoardingGender=genderId",
            "DormitoryRoom.DormitoryRoomStatuse=statusId", "DriverVehicle.Employee=driverId",
            "EmployeeAttendanceRecord.EmployeeAttendanceLog=attendanceId", "EmployeeDepartment.JobPosition=jobId",
            "EmployeeWorkSchedule.WorkSchedule=scheduleId", "Enrollment.School=schoolFromId", "FeePayment.InstallmentFA=installmentId",
            "FeePaymentRecord.FeePayment=paymentId", "FeeType.Currency=defaultCurrencyId",
            "GeneralClassEvaluationPeriod.SchoolYearSchoolYearSubdivision=sysySubdivisionId", "InstallmentFeeRepart.InstallmentFA=installmentId",
            "InstallmentFeeRepartDetail.InstallmentFA=installmentReceptId", "JobPositionSalary.JobPosition=positionId",
            "Offense.Employee=resolvedBy", "PresenceStudentPointing.Employee=teacherId",
            "PresenceStudentPointing.StudentAttendanceBookDetail=attendanceBookDetailId", "RemunerationItem.JobPositionSalary=positionSalaryId",
            "RoleCustomPermission.CustomPermission=permissionId", "Section.Employee=principalId",
            "StudentAttendanceBookDetail.StudentAttendanceBook=attendanceBookId", "StudentAttendanceSchoolClass.StudentAttendanceBookDetail=abdId",
            "TeachingCourseEvaluation.SchoolYearEvaluationPeriod=evaluationPeriodId",
            "TeachingCourseEvaluationAnswer.TeachingCourseEvaluationQuestion=questionId", "TeachingCourseEvaluationAnswer.TeachingCourseEvaluationResult=resultId",
            "TeachingCourseEvaluationQuestion.TeachingCourseEvaluation=evaluationId", "TeachingCourseEvaluationResult.TeachingCourseEvaluation=evaluationId",
            "TeachingSchedule.CourseSchedulePeriod=schedulePeriodId", "User.User2=createdBy", "UserRole.User1=createdBy",
            "IssueBook.UserIssued=issuedBy", "IssueBook.UserReturned=returnedBy", "EmployeeAttendanceLog.ClosedByUser=closedBy",
            "Leave.UserApprovedBy=approvedBy",
        };

        /// <summary>
        /// Every instance of this context uses PostgreSQL through Npgsql with the connection string
        /// MyConfig returns.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseNpgsql(MyConfig.GetSqlConnectionString());
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // DbGeography belongs to the older Entity Framework namespace; ignoring the type keeps
            // EF Core from mapping any property declared with it.
            modelBuilder.Ignore<System.Data.Entity.Spatial.DbGeography>();
            // Candidates are the concrete, top-level classes in User's assembly and namespace;
            // compiler-generated classes and the NotMapped row shapes are left out.
            var entityTypes = typeof(User).Assembly.GetTypes()
                .Where(t => t.Namespace == typeof(User).Namespace && t.IsClass && !t.IsAbstract && !t.IsNested && !NotMapped.Contains(t) && !t.IsDefined(typeof(System.Runtime.CompilerServices.CompilerGeneratedAttribute)))
                .ToList();
            // Ignoring the row shapes explicitly means a property typed with one of them cannot
            // pull it into the model by convention.
            foreach (var type in NotMapped)
                modelBuilder.Ignore(type);
            foreach (var type in entityTypes)
            {
                var entity = modelBuilder.Entity(type);
                // Table names are the class names verbatim, e.g. BoardingBed maps to table
                // BoardingBed, with no pluralization.
                entity.ToTable(type.Name);
                // Only auto-implemented properties are columns; computed ones such as IsNull are not.
                foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => !IsColumn(p)))
                    entity.Ignore(property.Name);
            }
            // Runs after the non-column properties are ignored, so the navigations and collections
            // MapNavigations names are the ones still in the model.
            MapNavigations(modelBuilder, entityTypes);
            // Runs once all relationships exist, so it covers every key, including any EF added by
            // convention; Restrict refuses deleting a row that others still reference instead of
            // cascading.
            foreach (var foreignKey in modelBuilder.Model.GetEntityTypes().SelectMany(e => e.GetForeignKeys()))
                foreignKey.DeleteBehavior = DeleteBehavior.Restrict;
        }

        /// <summary>Auto-implemented properties; of those typed with an entity, only the virtual ones (navigations).</summary>
        private static bool IsColumn(PropertyInfo property) =>
            property.CanWrite && (property.GetMethod.IsVirtual || property.PropertyType.Namespace != typeof(User).Namespace) && property.DeclaringType.GetField($"<{property.Name}>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance) != null;

        /// <summary>
        /// Each reference navigation gets its foreign key (the list above, then "navigation + Id",
        /// then the user columns), and the inverse collection of the same rank on the other side:
        /// User ↔ BankAccounts, User1 ↔ BankAccounts1. Collections left without a partner are not mapped.
        /// </summary>
        private static void MapNavigations(ModelBuilder modelBuilder, System.Collections.Generic.List<Type> entityTypes)
        {
            // Records each collection chosen as an inverse, so the final loop can tell which
            // collections stayed unpartnered.
            var paired = new System.Collections.Generic.HashSet<PropertyInfo>();
            foreach (var type in entityTypes)
            {
                // Ordered by metadata token, so a navigation's rank follows its position among the
                // type's properties; the same list is where ForeignKeyOf looks for key columns.
                var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(IsColumn).OrderBy(p => p.MetadataToken).ToList();
                // Grouping by target type makes ranks count separately per target: navigations
                // User, User1 and Student get ranks 0, 1 and 0.
                foreach (var group in properties.Where(p => entityTypes.Contains(p.PropertyType)).GroupBy(p => p.PropertyType))
                {
                    // Candidate inverses are the target's collections typed exactly ICollection of
                    // the current type, sorted by name length before name, so Xs2 comes before
                    // Xs10, which plain ordinal order would reverse.
                    var collections = group.Key.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(p => IsColumn(p) && p.PropertyType == typeof(System.Collections.Generic.ICollection<>).MakeGenericType(type))
                        .OrderBy(p => p.Name.Length).ThenBy(p => p.Name).ToList();
                    int rank = 0;
                    foreach (var navigation in group)
                    {
                        // With more navigations than collections, the extra navigations get a null
                        // inverse, and WithMany(null) makes their relationship one-directional.
                        var inverse = rank < collections.Count ? collections[rank] : null;
                        rank++;
                        if (inverse != null) paired.Add(inverse);
                        // Example: navigations User and User1 on X, with collections Xs and Xs1 on
                        // User, yield X.User paired with Xs and X.User1 with Xs1.
                        modelBuilder.Entity(type).HasOne(group.Key, navigation.Name).WithMany(inverse?.Name).HasForeignKey(ForeignKeyOf(type, navigation, properties));
                    }
                }
            }
            // This pass covers the collections of every entity type, not only the targets of some
            // navigation, and ignores unpaired ones whatever their element type.
            foreach (var type in entityTypes)
                foreach (var collection in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => IsColumn(p) && p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.ICollection<>) && !paired.Contains(p)))
                    modelBuilder.Entity(type).Ignore(collection.Name);
        }

        /// <summary>
        /// The ForeignKeys list wins even when a column named navigation plus Id exists; that
        /// column comes next, then the User fallbacks.
        /// </summary>
        private static string ForeignKeyOf(Type type, PropertyInfo navigation, System.Collections.Generic.List<PropertyInfo> properties)
        {
            // Matching ignores case but returns the property's own spelling, so looking up
            // schoolId on a property named SchoolId gives HasForeignKey "SchoolId".
            string Find(string name) => properties.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))?.Name;
            // The prefix ends with '=' so an entry for DbTablePermission.User cannot match the
            // navigation User1.
            var listed = ForeignKeys.FirstOrDefault(k => k.StartsWith(type.Name + "." + navigation.Name + "="));
            // The text after '=' is returned as written, without the lookup in properties; e.g.
            // Dormitory.BoardingGender yields genderId.
            if (listed != null) return listed.Substring(listed.IndexOf('=') + 1);
            string name = navigation.Name;
            string foreignKey = Find(name + "Id");
            // Only User-typed navigations get fallbacks; any other navigation with neither a
            // listed entry nor a navigation plus Id column reaches the throw.
            if (foreignKey == null && navigation.PropertyType == typeof(User))
            {
                // Checked in order: a name containing Created takes createdBy even if it also
                // contains Updated; bare User tries userId, then createdBy, then updatedBy; a name
                // such as User2 gets no fallback.
                if (name.Contains("Created")) foreignKey = Find("createdBy");
                else if (name.Contains("Updated") || name == "User1") foreignKey = Find("updatedBy");
                else if (name == "User") foreignKey = Find("userId") ?? Find("createdBy") ?? Find("updatedBy");
            }
            // Thrown while OnModelCreating runs, so one unresolved navigation stops the whole
            // model from being built.
            return foreignKey ?? throw new InvalidOperationException($"No foreign key for {type.Name}.{name}");
        }
    }
}
