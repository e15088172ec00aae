/*
 * Defines the employee record of the data model: its stored columns, its links to related records,
 * and computed display text built from those columns. Text columns are converted to and from
 * enums: hiring status and gender are kept as lowercase strings and exposed through the
 * HiringStatus and Gender properties. The display helpers reduce to FullName and the date
 * properties. An id above zero marks a saved record. IsNull, ToString, FullName and the equality
 * operators all use that test, so an unsaved instance with id 0 compares equal to null and shows
 * as "---".
 */
#region Using
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
#endregion

namespace Shared.DataAccess.Entity
{
    public class Employee
    {
        private bool _isNull;

        private Gender _gender;

        #region Constructor
        /// <summary>
        /// Creates every navigation collection as an empty set, so a new instance can be enumerated
        /// or added to before any related rows are loaded.
        /// </summary>
        public Employee()
        {
            BoardingBuildings = new HashSet<BoardingBuilding>();
            Departments = new HashSet<Department>();
            DriverVehicles = new HashSet<DriverVehicle>();
            EmployeeAllowanceBonuses = new HashSet<EmployeeAllowanceBonuse>();
            EmployeeAttendanceRecords = new HashSet<EmployeeAttendanceRecord>();
            EmployeeDepartments = new HashSet<EmployeeDepartment>();
            EmployeeDepartments1 = new HashSet<EmployeeDepartment>();
            EmployeeTaxDeductions = new HashSet<EmployeeTaxDeduction>();
            EmployeeWorkSchedules = new HashSet<EmployeeWorkSchedule>();
            Leaves = new HashSet<Leave>();
            Lessons = new HashSet<Lesson>();
            Offenses = new HashSet<Offense>();
            PresenceStudentPointings = new HashSet<PresenceStudentPointing>();
            RemunerationItems = new HashSet<RemunerationItem>();
            Schools = new HashSet<School>();
            SchoolClasses = new HashSet<SchoolClass>();
            SchoolEvents = new HashSet<SchoolEvent>();
            Sections = new HashSet<Section>();
            TeachingCourseEvaluations = new HashSet<TeachingCourseEvaluation>();
            TeachingCourses = new HashSet<TeachingCourse>();
            ScholarGroups = new HashSet<ScholarGroup>();
            EmployeeWorkDays = new HashSet<EmployeeWorkDay>();
            Boardings = new HashSet<Boarding>();
        }
        #endregion

        #region Properties
        public long id { get; set; }
        public string code { get; set; }
        public string registrationNumber { get; set; }
        public string lastName { get; set; }
        public string middleName { get; set; }
        public string firstName { get; set; }
        public DateTime? birthDate { get; set; }
        public string gender { get; set; }
        public long employeeTypeId { get; set; }
        public string residenceAddress { get; set; }
        public string languagesSpoken { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public string contactInfo { get; set; }
        public DateTime? hiringDate { get; set; }
        public DateTime? terminationDate { get; set; }
        public string hiringStatus { get; set; }
        public string contractType { get; set; }
        public string nationality { get; set; }
        public string ethnicity { get; set; }
        public string maritalStatus { get; set; }
        public string sanguinGroup { get; set; }
        public int? numberOfDependents { get; set; }
        public string driverLicenseNumber { get; set; }
        public string bankAccountDetails { get; set; }
        public string jobDescription { get; set; }
        public string additionalResponsibilities { get; set; }
        public string emergencyContactName { get; set; }
        public string emergencyContactPhone { get; set; }
        public string officeLocation { get; set; }
        public string socialSecurityNumber { get; set; }
        public string qualifications { get; set; }
        public string specialisations { get; set; }
        public string professionalExperiences { get; set; }
        public string trainingCourses { get; set; }
        public string certifications { get; set; }
        public string performanceReviews { get; set; }
        public long? userId { get; set; }
        public string comments { get; set; }
        public string notes { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }

        public virtual ICollection<BoardingBuilding> BoardingBuildings { get; set; }
        public virtual ICollection<Department> Departments { get; set; }
        public virtual ICollection<DriverVehicle> DriverVehicles { get; set; }
        public virtual EmployeeType EmployeeType { get; set; }
        public virtual User User { get; set; }
        public virtual ICollection<EmployeeAllowanceBonuse> EmployeeAllowanceBonuses { get; set; }
        public virtual ICollection<EmployeeAttendanceRecord> EmployeeAttendanceRecords { get; set; }
        public virtual ICollection<EmployeeDepartment> EmployeeDepartments { get; set; }
        public virtual ICollection<EmployeeDepartment> EmployeeDepartments1 { get; set; }
        public virtual ICollection<EmployeeTaxDeduction> EmployeeTaxDeductions { get; set; }
        public virtual ICollection<EmployeeWorkSchedule> EmployeeWorkSchedules { get; set; }
        public virtual ICollection<Leave> Leaves { get; set; }
        public virtual ICollection<Lesson> Lessons { get; set; }
        public virtual ICollection<Offense> Offenses { get; set; }
        public virtual ICollection<PresenceStudentPointing> PresenceStudentPointings { get; set; }
        public virtual ICollection<RemunerationItem> RemunerationItems { get; set; }
        public virtual ICollection<School> Schools { get; set; }
        public virtual ICollection<SchoolClass> SchoolClasses { get; set; }
        public virtual ICollection<SchoolEvent> SchoolEvents { get; set; }
        public virtual ICollection<Section> Sections { get; set; }
        public virtual ICollection<TeachingCourseEvaluation> TeachingCourseEvaluations { get; set; }
        public virtual ICollection<TeachingCourse> TeachingCourses { get; set; }
        public virtual ICollection<ScholarGroup> ScholarGroups { get; set; }
        public virtual ICollection<EmployeeWorkDay> EmployeeWorkDays { get; set; }
        public virtual ICollection<Boarding> Boardings { get; set; }
        #endregion

        #region GetData
        /// <summary>
        /// A positive id always clears the flag on read. With id 0 or less, the getter returns
        /// whatever was last set, which is false for a new instance. Setting it to true also resets
        /// id to 0, so FullName and the equality operators treat the record as empty too.
        /// </summary>
        public bool IsNull
        {
            get
            {
                if (this.id > 0)
                {
                    _isNull = false;
                }
                return _isNull;
            }
            set
            {
                _isNull = value;
                if (_isNull) this.id = 0;
            }
        }

        /// <summary>
        /// Joins the names of the active department links, in collection order, separated by ", ".
        /// For example, active "Math" and "Science" give "Math, Science". Inactive links are
        /// skipped, so an employee with no active link gets an empty string. Each active link's
        /// Department must be loaded for its name to be read.
        /// </summary>
        public string DepartmentsStr
        {
            get
            {
                var response = string.Empty;

                foreach (var empDept in EmployeeDepartments)
                {
                    if (empDept.isActive)
                    {
                        // The separator is added only once something is already in the result, so
                        // there is no leading or trailing comma.
                        if (response != string.Empty) response += ", ";
                        response += empDept.Department.name;
                    }
                }

                return response ?? "N/A";
            }
            
        }

        #endregion

        /// <summary>
        /// Output is "REG - FullName" when a registration number is present, otherwise just
        /// FullName. Because FullName returns "---" when id is 0 or less, an unsaved instance whose
        /// IsNull is false still shows "---".
        /// </summary>
        public override string ToString()
        {
            if (!IsNull)
            {
                if (!string.IsNullOrWhiteSpace(this.registrationNumber)) return (this.registrationNumber + " - " + this.FullName);

                return FullName;
            }
            return "---";
        }

        /// <summary>
        /// A null or unsaved left operand counts as empty. It equals null, or any Employee whose id
        /// is also 0 or less, so `emp == null` is true for an unsaved entity. A saved left operand
        /// falls through to Equals and is compared by id.
        /// </summary>
        public static bool operator ==(Employee _employee, object other)
        {
            if ((object)_employee == null || (_employee.id <= 0))
            {
                if (other == null)
                {
                    return true;
                }
                Employee employee = other as Employee;
                return (((object)employee != null) && (employee.id <= 0));
            }

            return _employee.Equals(other);
        }

        public static bool operator !=(Employee employee, object other)
        {
            return !(employee == other);
        }


        /// <summary>
        /// Two instances are equal only when their runtime types match exactly and their ids match.
        /// So two unsaved instances, both with id 0, are equal here.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((object)this == obj)
            {
                return true;
            }

            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var preInscription = (Employee)obj;

            return id == preInscription.id;
        }

        /// <summary>
        /// Hashes only the id, which matches Equals. Changing id after the instance is placed in a
        /// hashed set makes it unfindable there.
        /// </summary>
        public override int GetHashCode()
        {
            return id.GetHashCode();
        }


        /// <summary>
        /// Maps the stored text after trimming, and the match is case-sensitive. " fired " maps to
        /// Fired, but "Fired", null or any other text throws. Because of that, HiringStatusStr
        /// throws too when the stored text is not recognized.
        /// </summary>
        public HiringStatus HiringStatus
        {
            get
            {
                switch (this.hiringStatus?.Trim())
                {
                    case "ongoing": return HiringStatus.Ongoing;
                    case "suspended": return HiringStatus.Suspended;
                    case "dismissed": return HiringStatus.Dismissed;
                    case "fired": return HiringStatus.Fired;

                    default: throw new CustomException("Statut d'engagement non pris en charge.", CustomExceptionType.InvalidOperation);
                }
            }
            set
            {
                switch (value)
                {
                    case HiringStatus.Ongoing: this.hiringStatus = "ongoing"; break;
                    case HiringStatus.Suspended: this.hiringStatus = "suspended"; break;
                    case HiringStatus.Dismissed: this.hiringStatus = "dismissed"; break;
                    case HiringStatus.Fired: this.hiringStatus = "fired"; break;

                    // An enum value outside the four handled ones is only logged. No exception
                    // reaches the caller, and the stored text keeps its previous value.
                    default: ExceptionLogger.Log(new CustomException("Statut d'engagement non pris en charge.", CustomExceptionType.InvalidOperation)); break;
                }
            }
        }

        public string HiringStatusStr => this.HiringStatus.FormatItem();

        /// <summary>
        /// The stored text must be non-null, because Trim is called on it directly. Text other than
        /// "male" or "female" returns the last cached value, which is the enum's default until
        /// something is assigned.
        /// </summary>
        public Gender Gender
        {
            get
            {
                switch (this.gender.Trim())
                {
                    case "male": this._gender = Gender.Male; break;
                    case "female": this._gender = Gender.Female; break;
                }

                return this._gender;
            }
            set
            {
                // Male and Female also update the stored gender text. Any other value changes
                // only the cached value, and the stored text stays as it was.
                this._gender = value;
                switch (value)
                {
                    case Gender.Male: this.gender = "male"; break;
                    case Gender.Female: this.gender = "female"; break;
                }
            }
        }

        public string GenderStr => this.Gender.FormatItem();

        /// <summary>
        /// Builds "lastName middleName", then adds " firstName" only when firstName has content.
        /// For example, "Doe", "K", "Jane" give "Doe K Jane". A null middleName still keeps its
        /// separating space. Unsaved records give "---".
        /// </summary>
        [NotMapped]
        public string FullName
        {
            get
            {
                if (this.id > 0)
                {
                    var fullName = this.lastName + " " + this.middleName;

                    if (!string.IsNullOrWhiteSpace(this.firstName)) fullName += " " + this.firstName;

                    return fullName;
                }
                return "---";
            }
        }

        /// <summary>
        /// Returns "-" when there is no date; otherwise the text follows the current culture. For
        /// example, 5 March 2020 under English gives "Thu, 05 March 2020".
        /// </summary>
        public string BirthDate
        {
            get
            {
                var birthDateStr = "-";

                if (birthDate != null && birthDate.HasValue) birthDateStr = birthDate.Value.ToString("ddd, dd MMMM yyyy");

                return birthDateStr;
            }
        }

        /// <summary>
        /// Uses the same format and the same "-" fallback as BirthDate, applied to hiringDate.
        /// </summary>
        public string HiringDate
        {
            get
            {
                var hiringDateStr = "-";

                if (hiringDate != null && hiringDate.HasValue) hiringDateStr = hiringDate.Value.ToString("ddd, dd MMMM yyyy");

                return hiringDateStr;
            }
        }

        /// <summary>
        /// Same text as ToString, exposed as a property.
        /// </summary>
        public string DesignationStr => this.ToString();
    }
}
