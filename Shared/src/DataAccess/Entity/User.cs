/*
 * Maps a user row to an entity object with scalar columns, a self-reference and many navigation
 * collections, plus identity rules and display helpers. Identity rests on id: Equals, GetHashCode
 * and the == operator all compare ids. IsNull marks an instance as an empty placeholder that
 * compares equal to null. The constructor gives each collection property an empty HashSet, so
 * FormatRoles and other enumerations work on a new instance without null checks. ToString, Active
 * and FormatRoles build display strings, with "---" standing for an empty user or for no roles.
 */
namespace Shared.DataAccess.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Spatial;
    using System.Linq;
    
    /// <summary>
    /// Marked serializable, so runtime serialization carries the private _isNull flag along with
    /// the columns and the collection properties.
    /// </summary>
    [Serializable]
    public class User
    {
        /// <summary>
        /// Backing flag for IsNull; it only matters while id is 0 or less, because the IsNull
        /// getter clears it whenever id is positive.
        /// </summary>
        private bool _isNull;

        /// <summary>
        /// Starts every navigation collection as an empty HashSet, so a freshly created user can be
        /// enumerated or added to before any data is loaded; User2 is a single reference and stays
        /// null.
        /// </summary>
        public User()
        {
            this.BankAccounts = new HashSet<BankAccount>();
            this.BankAccounts1 = new HashSet<BankAccount>();
            this.BoardingAffectations = new HashSet<BoardingAffectation>();
            this.BoardingAffectations1 = new HashSet<BoardingAffectation>();
            this.BoardingEnrollments = new HashSet<BoardingEnrollment>();
            this.BoardingEnrollments1 = new HashSet<BoardingEnrollment>();
            this.BoardingFeeInstallments = new HashSet<BoardingFeeInstallment>();
            this.BoardingFeeInstallments1 = new HashSet<BoardingFeeInstallment>();
            this.BoardingFeePayDetails = new HashSet<BoardingFeePayDetail>();
            this.BoardingFeePayDetails1 = new HashSet<BoardingFeePayDetail>();
            this.BusSubscriptions = new HashSet<BusSubscription>();
            this.BusSubscriptions1 = new HashSet<BusSubscription>();
            this.BusSubscriptionFeeBusLines = new HashSet<BusSubscriptionFeeBusLine>();
            this.BusSubscriptionFeeBusLines1 = new HashSet<BusSubscriptionFeeBusLine>();
            this.BusSubscriptionFeePeriods = new HashSet<BusSubscriptionFeePeriod>();
            this.BusSubscriptionFeePeriods1 = new HashSet<BusSubscriptionFeePeriod>();
            this.BusSubscriptionPays = new HashSet<BusSubscriptionPay>();
            this.BusSubscriptionPays1 = new HashSet<BusSubscriptionPay>();
            this.CourseSchedules = new HashSet<CourseSchedule>();
            this.DbTablePermissions = new HashSet<DbTablePermission>();
            this.DbTablePermissions1 = new HashSet<DbTablePermission>();
            this.DbTablePermissions2 = new HashSet<DbTablePermission>();
            this.DbTablePermissions3 = new HashSet<DbTablePermission>();
            this.Employees = new HashSet<Employee>();
            this.EmployeeAttendanceLogs = new HashSet<EmployeeAttendanceLog>();
            this.EmployeeAttendanceLogs1 = new HashSet<EmployeeAttendanceLog>();
            this.EmployeeAttendanceLogs2 = new HashSet<EmployeeAttendanceLog>();
            this.EmployeeAttendanceRecords = new HashSet<EmployeeAttendanceRecord>();
            this.EmployeeAttendanceRecords1 = new HashSet<EmployeeAttendanceRecord>();
            this.Enrollments = new HashSet<Enrollment>();
            this.FeePayments = new HashSet<FeePayment>();
            this.FeePayments1 = new HashSet<FeePayment>();
            this.FeePaymentDerogations = new HashSet<FeePaymentDerogation>();
            this.FeePaymentDerogations1 = new HashSet<FeePaymentDerogation>();
            this.FeePaymentRecords = new HashSet<FeePaymentRecord>();
            this.FeePaymentRecords1 = new HashSet<FeePaymentRecord>();
            this.IssueBooks = new HashSet<IssueBook>();
            this.IssueBooks1 = new HashSet<IssueBook>();
            this.JobPositionSalaries = new HashSet<JobPositionSalary>();
            this.JobPositionSalaries1 = new HashSet<JobPositionSalary>();
            this.Leaves = new HashSet<Leave>();
            this.Leaves1 = new HashSet<Leave>();
            this.Leaves2 = new HashSet<Leave>();
            this.LoginLogs = new HashSet<LoginLog>();
            this.OperationLogs = new HashSet<OperationLog>();
            this.PayPeriods = new HashSet<PayPeriod>();
            this.PayPeriods1 = new HashSet<PayPeriod>();
            this.PresenceStudentPointings = new HashSet<PresenceStudentPointing>();
            this.PresenceStudentPointings1 = new HashSet<PresenceStudentPointing>();
            this.Remunerations = new HashSet<Remuneration>();
            this.Remunerations1 = new HashSet<Remuneration>();
            this.RemunerationItems = new HashSet<RemunerationItem>();
            this.RemunerationItems1 = new HashSet<RemunerationItem>();
            this.SchoolYearSubdivisions = new HashSet<SchoolYearSubdivision>();
            this.SchoolYearSubdivisions1 = new HashSet<SchoolYearSubdivision>();
            this.StudentAbandonments = new HashSet<StudentAbandonment>();
            this.StudentAttendanceBooks = new HashSet<StudentAttendanceBook>();
            this.StudentAttendanceBooks1 = new HashSet<StudentAttendanceBook>();
            this.StudentAttendanceBookDetails = new HashSet<StudentAttendanceBookDetail>();
            this.StudentAttendanceBookDetails1 = new HashSet<StudentAttendanceBookDetail>();
            this.User1 = new HashSet<User>();
            this.UserRoles = new HashSet<UserRole>();
            this.UserRoles1 = new HashSet<UserRole>();
            this.BoardingFeePays = new HashSet<BoardingFeePay>();
            this.BoardingFeePays1 = new HashSet<BoardingFeePay>();
            this.BoardingFeeGeneralClasses = new HashSet<BoardingFeeGeneralClass>();
            this.BoardingFeeGeneralClasses1 = new HashSet<BoardingFeeGeneralClass>();
            this.FollowCourseResults = new HashSet<FollowCourseResult>();
            this.FollowCourseResults1 = new HashSet<FollowCourseResult>();
        }

        /// <summary>
        /// Key for all equality: Equals, GetHashCode and the == operator read it, and a value of 0
        /// or less lets IsNull report the stored flag instead of false.
        /// </summary>
        public long id { get; set; }
        public string code { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public string pwdSalt { get; set; }
        public bool active { get; set; }
        public string securityQuestion1 { get; set; }
        public string securityAnswer1 { get; set; }
        public string securityQuestion2 { get; set; }
        public string securityAnswer2 { get; set; }
        public string securityQuestion3 { get; set; }
        public string securityAnswer3 { get; set; }
        public Nullable<bool> isSuperAdmin { get; set; }
        public string fullName { get; set; }
        public string gender { get; set; }
        public Nullable<System.DateTime> birthDate { get; set; }
        public string email { get; set; }
        public string phoneNumber { get; set; }
        public string address { get; set; }
        public string role { get; set; }
        public Nullable<System.DateTime> lastLogin { get; set; }
        public string profilePicture { get; set; }
        public string bio { get; set; }
        public string language { get; set; }
        public string timezone { get; set; }
        public string description { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<long> createdBy { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
        public Nullable<bool> isSystem { get; set; }

        /// <summary>
        /// Properties with a numeric suffix, such as BankAccounts1 or DbTablePermissions2, hold the
        /// same entity type as their unsuffixed sibling but are separate properties with separate
        /// contents. Being virtual, they can be overridden by Entity Framework for lazy loading.
        /// </summary>
        public virtual ICollection<BankAccount> BankAccounts { get; set; }
        public virtual ICollection<BankAccount> BankAccounts1 { get; set; }
        public virtual ICollection<BoardingAffectation> BoardingAffectations { get; set; }
        public virtual ICollection<BoardingAffectation> BoardingAffectations1 { get; set; }
        public virtual ICollection<BoardingEnrollment> BoardingEnrollments { get; set; }
        public virtual ICollection<BoardingEnrollment> BoardingEnrollments1 { get; set; }
        public virtual ICollection<BoardingFeeInstallment> BoardingFeeInstallments { get; set; }
        public virtual ICollection<BoardingFeeInstallment> BoardingFeeInstallments1 { get; set; }
        public virtual ICollection<BoardingFeePayDetail> BoardingFeePayDetails { get; set; }
        public virtual ICollection<BoardingFeePayDetail> BoardingFeePayDetails1 { get; set; }
        public virtual ICollection<BusSubscription> BusSubscriptions { get; set; }
        public virtual ICollection<BusSubscription> BusSubscriptions1 { get; set; }
        public virtual ICollection<BusSubscriptionFeeBusLine> BusSubscriptionFeeBusLines { get; set; }
        public virtual ICollection<BusSubscriptionFeeBusLine> BusSubscriptionFeeBusLines1 { get; set; }
        public virtual ICollection<BusSubscriptionFeePeriod> BusSubscriptionFeePeriods { get; set; }
        public virtual ICollection<BusSubscriptionFeePeriod> BusSubscriptionFeePeriods1 { get; set; }
        public virtual ICollection<BusSubscriptionPay> BusSubscriptionPays { get; set; }
        public virtual ICollection<BusSubscriptionPay> BusSubscriptionPays1 { get; set; }
        public virtual ICollection<CourseSchedule> CourseSchedules { get; set; }
        public virtual ICollection<DbTablePermission> DbTablePermissions { get; set; }
        public virtual ICollection<DbTablePermission> DbTablePermissions1 { get; set; }
        public virtual ICollection<DbTablePermission> DbTablePermissions2 { get; set; }
        public virtual ICollection<DbTablePermission> DbTablePermissions3 { get; set; }
        public virtual ICollection<Employee> Employees { get; set; }
        public virtual ICollection<EmployeeAttendanceLog> EmployeeAttendanceLogs { get; set; }
        public virtual ICollection<EmployeeAttendanceLog> EmployeeAttendanceLogs1 { get; set; }
        public virtual ICollection<EmployeeAttendanceLog> EmployeeAttendanceLogs2 { get; set; }
        public virtual ICollection<EmployeeAttendanceRecord> EmployeeAttendanceRecords { get; set; }
        public virtual ICollection<EmployeeAttendanceRecord> EmployeeAttendanceRecords1 { get; set; }
        public virtual ICollection<Enrollment> Enrollments { get; set; }
        public virtual ICollection<FeePayment> FeePayments { get; set; }
        public virtual ICollection<FeePayment> FeePayments1 { get; set; }
        public virtual ICollection<FeePaymentDerogation> FeePaymentDerogations { get; set; }
        public virtual ICollection<FeePaymentDerogation> FeePaymentDerogations1 { get; set; }
        public virtual ICollection<FeePaymentRecord> FeePaymentRecords { get; set; }
        public virtual ICollection<FeePaymentRecord> FeePaymentRecords1 { get; set; }
        public virtual ICollection<IssueBook> IssueBooks { get; set; }
        public virtual ICollection<IssueBook> IssueBooks1 { get; set; }
        public virtual ICollection<JobPositionSalary> JobPositionSalaries { get; set; }
        public virtual ICollection<JobPositionSalary> JobPositionSalaries1 { get; set; }
        public virtual ICollection<Leave> Leaves { get; set; }
        public virtual ICollection<Leave> Leaves1 { get; set; }
        public virtual ICollection<Leave> Leaves2 { get; set; }
        public virtual ICollection<LoginLog> LoginLogs { get; set; }
        public virtual ICollection<OperationLog> OperationLogs { get; set; }
        public virtual ICollection<PayPeriod> PayPeriods { get; set; }
        public virtual ICollection<PayPeriod> PayPeriods1 { get; set; }
        public virtual ICollection<PresenceStudentPointing> PresenceStudentPointings { get; set; }
        public virtual ICollection<PresenceStudentPointing> PresenceStudentPointings1 { get; set; }
        public virtual ICollection<Remuneration> Remunerations { get; set; }
        public virtual ICollection<Remuneration> Remunerations1 { get; set; }
        public virtual ICollection<RemunerationItem> RemunerationItems { get; set; }
        public virtual ICollection<RemunerationItem> RemunerationItems1 { get; set; }
        public virtual ICollection<SchoolYearSubdivision> SchoolYearSubdivisions { get; set; }
        public virtual ICollection<SchoolYearSubdivision> SchoolYearSubdivisions1 { get; set; }
        public virtual ICollection<StudentAbandonment> StudentAbandonments { get; set; }
        public virtual ICollection<StudentAttendanceBook> StudentAttendanceBooks { get; set; }
        public virtual ICollection<StudentAttendanceBook> StudentAttendanceBooks1 { get; set; }
        public virtual ICollection<StudentAttendanceBookDetail> StudentAttendanceBookDetails { get; set; }
        public virtual ICollection<StudentAttendanceBookDetail> StudentAttendanceBookDetails1 { get; set; }
        /// <summary>
        /// User1 and User2 link users to other users, one as a collection and one as a single
        /// reference of the same type.
        /// </summary>
        public virtual ICollection<User> User1 { get; set; }
        public virtual User User2 { get; set; }
        public virtual ICollection<UserRole> UserRoles { get; set; }
        public virtual ICollection<UserRole> UserRoles1 { get; set; }
        public virtual ICollection<BoardingFeePay> BoardingFeePays { get; set; }
        public virtual ICollection<BoardingFeePay> BoardingFeePays1 { get; set; }
        public virtual ICollection<BoardingFeeGeneralClass> BoardingFeeGeneralClasses { get; set; }
        public virtual ICollection<BoardingFeeGeneralClass> BoardingFeeGeneralClasses1 { get; set; }
        public virtual ICollection<FollowCourseResult> FollowCourseResults { get; set; }
        public virtual ICollection<FollowCourseResult> FollowCourseResults1 { get; set; }

        /// <summary>
        /// Reports whether this instance stands for no user. For example, a user with id 5 that is
        /// given IsNull = true gets id 0 and then reads true; assigning id 7 afterwards makes the
        /// getter clear the flag and read false. A new user (id 0, flag false) reads false, so an
        /// unsaved user is not treated as empty unless it is marked.
        /// </summary>
        public bool IsNull
        {
            // The getter writes as well as reads: a positive id always wins and resets the stored
            // flag, so IsNull is never true for a user whose id is above 0.
            get { if (id > 0)
                    _isNull = false;
                return _isNull;
            }
            set
            {
                // Setting false only clears the flag and leaves id as it is; setting true also
                // wipes the id.
                _isNull = value;
                if (_isNull)
                    id = 0;
            }
        }

        /// <summary>
        /// Shows "code - username" for a non-empty user. A null code or username contributes an
        /// empty string through concatenation.
        /// </summary>
        public override string ToString()
        {
            if (!IsNull)
            {
                return this.code + " - " + this.username;
            }
            else
                return "---";
        }

        /// <summary>
        /// Lets a null reference and a user marked IsNull compare equal, so user == null is true
        /// for both. ReferenceEquals is used on the left operand so the check does not recurse into
        /// this operator. Because the right operand is typed object, other == null is a plain
        /// reference test.
        /// </summary>
        public static bool operator ==(User user, object other)
        {
            if ((ReferenceEquals(user, null) || user.IsNull))
            {
                if (other == null)
                    return true;
                User user2 = other as User;
                // A non-null right operand counts only if it is a User whose IsNull is true; any
                // other object gives false.
                return !ReferenceEquals(user2, null) && user2.IsNull;
            }
            // When the left side is a real user, Equals decides by id. For example, two separate
            // instances with id 3 compare equal, and two unsaved, unflagged users both with id 0
            // also compare equal.
            return user.Equals(other);
        }

        public static bool operator !=(User user, object other)
        {
            // Defined as the negation of ==, so the two operators always agree.
            return !(user == other);
        }

        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            // Requires the exact same runtime type, so a User compared with an instance of a type
            // derived from User is not equal even when the ids match.
            if (obj == null || this.GetType() != obj.GetType()) return false;

            var userObj = (User)obj;

            // Only id is compared; differences in any other column are ignored.
            return this.id == userObj.id;
        }

        public override int GetHashCode()
        {
            // Hashes id to stay consistent with Equals. Changing id while a user sits in a HashSet
            // or a dictionary key, including through IsNull = true, leaves it filed under the old
            // hash.
            return id.GetHashCode();
        }

        public string Active
        {
            // Display text for the active flag: "Oui" when true, "Non" when false.
            get { if (!active) return "Non"; else return "Oui"; }
        }

        /// <summary>
        /// Builds a display list of role names from UserRoles. No roles gives "---", one role gives
        /// its name, and several are joined with ", " in the collection's enumeration order, so
        /// roles named A and B give "A, B". Each UserRole's Role must be loaded or set, since
        /// item.Role.name is read directly.
        /// </summary>
        public string FormatRoles()
        {
            if (!UserRoles.Any())
                return "---";

            // On an ICollection, Count() uses the collection's Count rather than enumerating.
            if (UserRoles.Count() == 1)
                return UserRoles.FirstOrDefault().Role.name;
            else
            {
                string roles = string.Empty;

                foreach (var item in UserRoles)
                {
                    // The separator is added before every name except the first, so the result
                    // never starts or ends with a comma.
                    if (roles != string.Empty)
                        roles += ", ";

                    roles += item.Role.name;
                }

                return roles;
            }
        }
    }
}
