/*
 * Reads and writes human-resources data through TorsatixContext. Reads open a short-lived context
 * and materialise before returning. Most writes hand Save a delegate; a few keep their own
 * try/catch so they can return an entity or chain two contexts, logging errors and returning null
 * or false. Payroll moves in two steps: GetEmployeeRemunerationDetail_FGs joins employees,
 * memberships, salaries and the amounts stored for a period into rows, and UpdateRemunerations
 * writes edited rows back to those same tables. GetPayPeriodDays computes the day counts that a
 * pay period stores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Shared.Business.DTO;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;

namespace Shared.DataAccess.Manager
{
    /// <summary>
    /// Data access of the human resources module (part 007): employee types, employees,
    /// departments, job positions, attendance, work schedules, leaves, public holidays, pay periods
    /// and remunerations.
    /// </summary>
    public static partial class DbManager
    {
        /// <summary>
        /// The date and time of the database server.
        /// </summary>
        public static DateTime GetServerDateTime()
        {
            using (var db = new TorsatixContext())
            {
                // The command runs on the context's own connection, which must be open before
                // ExecuteScalar.
                var connection = db.Database.GetDbConnection();
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    // LOCALTIMESTAMP is the database's current date and time without a time zone,
                    // so the result does not depend on the client's clock. The scalar is cast
                    // directly to DateTime.
                    command.CommandText = "SELECT LOCALTIMESTAMP";
                    return (DateTime)command.ExecuteScalar();
                }
            }
        }

        #region Ressources humaines - Types d'employé et employés

        public static List<EmployeeType> GetEmployeeTypes()
        {
            using (var db = new TorsatixContext())
            {
                // Sorted by name, with id keeping equal names in a stable order.
                return db.Set<EmployeeType>().OrderBy(x => x.name).ThenBy(x => x.id).ToList();
            }
        }

        /// <summary>
        /// The new employee type, or null when it could not be saved.
        /// </summary>
        public static EmployeeType InsertEmployeeType(string name, string normalizedName, string description, string notes)
        {
            // Handled here instead of through Save because the caller gets the saved entity back;
            // any failure is logged and gives null.
            try
            {
                using (var db = new TorsatixContext())
                {
                    var employeeType = new EmployeeType
                    {
                        code = GetNextCode(DbTableName.EmployeeType),
                        name = name,
                        normalizedName = normalizedName,
                        description = description,
                        notes = notes,
                        createdAt = DateTime.Now
                    };
                    db.Set<EmployeeType>().Add(employeeType);
                    // After SaveChanges the entity carries its database-generated id, so the
                    // returned object can be used as an existing type.
                    db.SaveChanges();
                    return employeeType;
                }
            }
            catch (Exception e)
            {
                ExceptionLogger.Log(e);
                return null;
            }
        }

        public static bool UpdateEmployeeType(long id, string name, string normalizedName, string description, string notes)
        {
            return Save(db =>
            {
                // First throws inside Save when the id does not exist, so the update fails instead
                // of creating a type.
                var employeeType = db.Set<EmployeeType>().First(x => x.id == id);
                employeeType.name = name;
                employeeType.normalizedName = normalizedName;
                employeeType.description = description;
                employeeType.notes = notes;
                employeeType.updatedAt = DateTime.Now;
            });
        }

        /// <summary>
        /// Fails (logged, false) while an employee still has this type.
        /// </summary>
        public static bool DeleteEmployeeType(long id)
        {
            return Save(db =>
            {
                // First throws inside Save when the id is unknown; nothing else is checked before
                // Remove.
                db.Set<EmployeeType>().Remove(db.Set<EmployeeType>().First(x => x.id == id));
            });
        }

        /// <summary>
        /// The employee with the type and the departments (DepartmentsStr), or null.
        /// </summary>
        public static Employee GetEmployee(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Loads the type and every department membership, active or not, each with its
                // department.
                return db.Set<Employee>()
                    .Include(x => x.EmployeeType)
                    .Include(x => x.EmployeeDepartments).ThenInclude(x => x.Department)
                    .FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertEmployee(string registrationNumber, string lastName, string middleName, string firstName, Gender? gender, DateTime? birthDate, string phone, string email,
            long employeeTypeId, DateTime? hiringDate, HiringStatus? hiringStatus, long? departmentId, long? jobPositionId)
        {
            return SaveEmployee(null, registrationNumber, lastName, middleName, firstName, gender, birthDate, phone, email, employeeTypeId, hiringDate, hiringStatus, departmentId, jobPositionId);
        }

        public static bool UpdateEmployee(long id, string registrationNumber, string lastName, string middleName, string firstName, Gender? gender, DateTime? birthDate, string phone, string email,
            long employeeTypeId, DateTime? hiringDate, HiringStatus? hiringStatus, long? departmentId, long? jobPositionId)
        {
            return SaveEmployee(id, registrationNumber, lastName, middleName, firstName, gender, birthDate, phone, email, employeeTypeId, hiringDate, hiringStatus, departmentId, jobPositionId);
        }

        /// <summary>
        /// Inserts (id null) or updates an employee with the main department membership and job
        /// position that the payroll reads: changed in place, or removed when no department is given.
        /// </summary>
        private static bool SaveEmployee(long? id, string registrationNumber, string lastName, string middleName, string firstName, Gender? gender, DateTime? birthDate, string phone, string email,
            long employeeTypeId, DateTime? hiringDate, HiringStatus? hiringStatus, long? departmentId, long? jobPositionId)
        {
            return Save(db =>
            {
                // A new employee is added before its fields are set. The entity is tracked either
                // way, so this order does not change what is saved.
                var employee = id == null ? new Employee { code = GetNextCode(DbTableName.Employee), createdAt = DateTime.Now } : db.Set<Employee>().First(x => x.id == id);
                if (id == null)
                    db.Set<Employee>().Add(employee);
                else
                    employee.updatedAt = DateTime.Now;
                employee.registrationNumber = registrationNumber;
                employee.lastName = lastName;
                employee.middleName = middleName;
                employee.firstName = firstName;
                // A null enum stores null; otherwise its database value is stored as text.
                employee.gender = gender?.GetDbValue()?.ToString();
                employee.birthDate = birthDate;
                employee.phone = phone;
                employee.email = email;
                employee.employeeTypeId = employeeTypeId;
                employee.hiringDate = hiringDate;
                employee.hiringStatus = hiringStatus?.GetDbValue()?.ToString();

                // Only the active main membership is touched; the employee's other memberships are
                // left as they are.
                var membership = db.Set<EmployeeDepartment>().FirstOrDefault(x => x.employeeId == id && x.isMainDepartment && x.isActive);
                // With no department, the main membership is removed and the return leaves the
                // delegate early. The employee fields above are already set by then, so the
                // employee is still saved.
                if (departmentId == null)
                {
                    if (membership != null)
                        db.Set<EmployeeDepartment>().Remove(membership);
                    return;
                }
                if (membership == null)
                {
                    // The new membership points at the employee through the navigation, so an
                    // employee that has no id yet is linked when saved. It starts on the hiring
                    // date, or today when there is none.
                    membership = new EmployeeDepartment { code = GetNextCode(DbTableName.EmployeeDepartment), Employee = employee, isActive = true, isMainDepartment = true, startDate = hiringDate ?? DateTime.Today, createdAt = DateTime.Now };
                    db.Set<EmployeeDepartment>().Add(membership);
                }
                else
                    membership.updatedAt = DateTime.Now;
                // departmentId is known to be non-null here; the job position may still be null.
                membership.departmentId = departmentId.Value;
                membership.jobId = jobPositionId;
            });
        }

        /// <summary>
        /// Deletes the employee with its department memberships; refused while the employee has
        /// attendance records, pay or leaves.
        /// </summary>
        public static bool DeleteEmployee(long id)
        {
            return Save(db =>
            {
                // Any attendance record, remuneration item or leave blocks the delete with a
                // CustomException of type ForeignKeyViolation, thrown before anything is removed.
                if (db.Set<EmployeeAttendanceRecord>().Any(x => x.employeeId == id) || db.Set<RemunerationItem>().Any(x => x.employeeId == id) || db.Set<Leave>().Any(x => x.employeeId == id))
                    throw new CustomException("Cet employé a des enregistrements (présences, paies ou congés) : il ne peut pas être supprimé.", CustomExceptionType.ForeignKeyViolation);
                // Memberships go first, active or not, then the employee row; First throws when
                // the id is unknown.
                db.Set<EmployeeDepartment>().RemoveRange(db.Set<EmployeeDepartment>().Where(x => x.employeeId == id));
                db.Set<Employee>().Remove(db.Set<Employee>().First(x => x.id == id));
            });
        }

        /// <summary>
        /// Number of employees per employee type (types without employees included).
        /// </summary>
        public static Dictionary<EmployeeType, int> GetNbEmployeesByType()
        {
            using (var db = new TorsatixContext())
            {
                // Employee type ids are grouped in memory. Each type, sorted by name, then gets
                // its count, or 0 without employees. With types 1 and 2 and two employees of type
                // 1, type 1 maps to 2 and type 2 to 0.
                var counts = db.Set<Employee>().Select(x => x.employeeTypeId).ToList().GroupBy(x => x).ToDictionary(g => g.Key, g => g.Count());
                return db.Set<EmployeeType>().OrderBy(x => x.name).ToList()
                    .ToDictionary(x => x, x => counts.TryGetValue(x.id, out int n) ? n : 0);
            }
        }

        /// <summary>
        /// Number of employees per department (active memberships).
        /// </summary>
        public static Dictionary<Department, int> GetNbEmployeesByDepartment()
        {
            using (var db = new TorsatixContext())
            {
                // Only active memberships count, and each employee counts once per department. An
                // employee with two active memberships in one department adds 1 there, while one
                // active in two departments adds 1 to each.
                var counts = db.Set<EmployeeDepartment>().Where(x => x.isActive).Select(x => new { x.departmentId, x.employeeId }).ToList()
                    .GroupBy(x => x.departmentId).ToDictionary(g => g.Key, g => g.Select(x => x.employeeId).Distinct().Count());
                // Departments without active members map to 0.
                return db.Set<Department>().OrderBy(x => x.name).ToList()
                    .ToDictionary(x => x, x => counts.TryGetValue(x.id, out int n) ? n : 0);
            }
        }

        #endregion

        #region Ressources humaines - Départements et postes

        public static List<Department> GetDepartments()
        {
            using (var db = new TorsatixContext())
            {
                // Sorted by name, with id keeping equal names in a stable order.
                return db.Set<Department>().OrderBy(x => x.name).ThenBy(x => x.id).ToList();
            }
        }

        public static bool InsertDepartment(string name, string abbreviation, DepartmentStatus? status, string description)
        {
            return Save(db =>
            {
                // A null status stores null; otherwise its database value is stored as text, as in
                // UpdateDepartment.
                db.Set<Department>().Add(new Department
                {
                    code = GetNextCode(DbTableName.Department),
                    name = name,
                    abbreviation = abbreviation,
                    status = status?.GetDbValue()?.ToString(),
                    description = description,
                    createdAt = DateTime.Now
                });
            });
        }

        public static bool UpdateDepartment(long id, string name, string abbreviation, DepartmentStatus? status, string description)
        {
            return Save(db =>
            {
                // First throws inside Save when the id is unknown, so nothing is inserted.
                var department = db.Set<Department>().First(x => x.id == id);
                department.name = name;
                department.abbreviation = abbreviation;
                department.status = status?.GetDbValue()?.ToString();
                department.description = description;
                department.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteDepartment(long id)
        {
            return Save(db =>
            {
                // Any job position or membership, active or not, blocks the delete before the
                // department is removed.
                if (db.Set<JobPosition>().Any(x => x.departmentId == id) || db.Set<EmployeeDepartment>().Any(x => x.departmentId == id))
                    throw new CustomException("Ce département a des postes ou des employés : il ne peut pas être supprimé.", CustomExceptionType.ForeignKeyViolation);
                db.Set<Department>().Remove(db.Set<Department>().First(x => x.id == id));
            });
        }

        /// <summary>
        /// Job positions with their department and salaries, of one department (&lt;= 0 or null: all).
        /// </summary>
        public static List<JobPosition> GetJobPositions(long? departmentId = null)
        {
            using (var db = new TorsatixContext())
            {
                // Each position comes with its department and all of its salaries.
                var query = db.Set<JobPosition>().Include(x => x.Department).Include(x => x.JobPositionSalaries).AsQueryable();
                // A null id fails the lifted comparison, so null and values up to 0 return the
                // positions of every department.
                if (departmentId > 0)
                    query = query.Where(x => x.departmentId == departmentId);
                return query.OrderBy(x => x.title).ThenBy(x => x.id).ToList();
            }
        }

        public static bool InsertJobPosition(string title, long departmentId, int positionLevel, string description, string currency, decimal baseSalary, decimal? transportAllowances,
            decimal? housingAllowances, decimal? familyAllowances, decimal? otherBenefits, decimal? bonuses, DateTime salaryStartDate)
        {
            return SaveJobPosition(null, title, departmentId, positionLevel, description, currency, baseSalary, transportAllowances, housingAllowances, familyAllowances, otherBenefits, bonuses, salaryStartDate);
        }

        public static bool UpdateJobPosition(long id, string title, long departmentId, int positionLevel, string description, string currency, decimal baseSalary, decimal? transportAllowances,
            decimal? housingAllowances, decimal? familyAllowances, decimal? otherBenefits, decimal? bonuses, DateTime salaryStartDate)
        {
            return SaveJobPosition(id, title, departmentId, positionLevel, description, currency, baseSalary, transportAllowances, housingAllowances, familyAllowances, otherBenefits, bonuses, salaryStartDate);
        }

        /// <summary>
        /// Inserts (id null) or updates a job position with its current salary (the latest one),
        /// which the payroll reads: changed in place, or added when the position has none.
        /// </summary>
        private static bool SaveJobPosition(long? id, string title, long departmentId, int positionLevel, string description, string currency, decimal baseSalary, decimal? transportAllowances,
            decimal? housingAllowances, decimal? familyAllowances, decimal? otherBenefits, decimal? bonuses, DateTime salaryStartDate)
        {
            return Save(db =>
            {
                // A new position starts active; an unknown id throws from First inside Save.
                var jobPosition = id == null ? new JobPosition { code = GetNextCode(DbTableName.JobPosition), isActive = true, createdAt = DateTime.Now } : db.Set<JobPosition>().First(x => x.id == id);
                if (id == null)
                    db.Set<JobPosition>().Add(jobPosition);
                else
                    jobPosition.updatedAt = DateTime.Now;
                jobPosition.title = title;
                jobPosition.departmentId = departmentId;
                jobPosition.positionLevel = positionLevel;
                jobPosition.description = description;

                // The salary with the latest start date is the one edited, and all its fields,
                // start date included, are overwritten in place. A salary change therefore
                // replaces the current salary instead of adding a dated one. When no salary is
                // found, a new one is created.
                var salary = db.Set<JobPositionSalary>().Where(x => x.positionId == id).OrderByDescending(x => x.startDate).FirstOrDefault();
                if (salary == null)
                {
                    // Linked through the navigation, so a new position's id is filled in on save;
                    // creator and updater come from the connected user's session.
                    salary = new JobPositionSalary { code = GetNextCode(DbTableName.JobPositionSalary), JobPosition = jobPosition, createdAt = DateTime.Now, createdBy = Session.ConnectedUser.id };
                    db.Set<JobPositionSalary>().Add(salary);
                }
                else
                {
                    salary.updatedAt = DateTime.Now;
                    salary.updatedBy = Session.ConnectedUser.id;
                }
                salary.startDate = salaryStartDate;
                salary.currency = currency;
                salary.baseSalary = baseSalary;
                salary.transportAllowances = transportAllowances;
                salary.housingAllowances = housingAllowances;
                salary.familyAllowances = familyAllowances;
                salary.otherBenefits = otherBenefits;
                salary.bonuses = bonuses;
            });
        }

        /// <summary>
        /// Deletes the job position with its salaries; refused while an employee holds it.
        /// </summary>
        public static bool DeleteJobPosition(long id)
        {
            return Save(db =>
            {
                // Any membership holding the position, active or not, blocks the delete. Otherwise
                // the position's salaries are removed before the position itself.
                if (db.Set<EmployeeDepartment>().Any(x => x.jobId == id))
                    throw new CustomException("Ce poste est occupé par des employés : il ne peut pas être supprimé.", CustomExceptionType.ForeignKeyViolation);
                db.Set<JobPositionSalary>().RemoveRange(db.Set<JobPositionSalary>().Where(x => x.positionId == id));
                db.Set<JobPosition>().Remove(db.Set<JobPosition>().First(x => x.id == id));
            });
        }

        #endregion

        #region Ressources humaines - Présences et horaires

        public static List<EmployeeAttendanceLog> GetEmployeeAttendanceLogs()
        {
            using (var db = new TorsatixContext())
            {
                // Newest attendance date first, higher id first within the same date.
                return db.Set<EmployeeAttendanceLog>().OrderByDescending(x => x.attendanceDate).ThenByDescending(x => x.id).ToList();
            }
        }

        public static bool InsertEmployeeAttendanceLog(string title, DateTime attendanceDate, TimeSpan? expectedEntryTime, TimeSpan? expectedExitTime, bool holiday, bool weekend, string description, string notes)
        {
            return Save(db =>
            {
                // The creator is the session's connected user.
                db.Set<EmployeeAttendanceLog>().Add(new EmployeeAttendanceLog
                {
                    code = GetNextCode(DbTableName.EmployeeAttendanceLog),
                    title = title,
                    attendanceDate = attendanceDate,
                    expectedEntryTime = expectedEntryTime,
                    expectedExitTime = expectedExitTime,
                    holiday = holiday,
                    weekend = weekend,
                    description = description,
                    notes = notes,
                    createdAt = DateTime.Now,
                    createdBy = Session.ConnectedUser.id
                });
            });
        }

        public static bool UpdateEmployeeAttendanceLog(long id, string title, DateTime attendanceDate, TimeSpan? expectedEntryTime, TimeSpan? expectedExitTime, bool holiday, bool weekend, string description, string notes)
        {
            return Save(db =>
            {
                // First throws inside Save when the id is unknown; the updater is the connected
                // user.
                var log = db.Set<EmployeeAttendanceLog>().First(x => x.id == id);
                log.title = title;
                log.attendanceDate = attendanceDate;
                log.expectedEntryTime = expectedEntryTime;
                log.expectedExitTime = expectedExitTime;
                log.holiday = holiday;
                log.weekend = weekend;
                log.description = description;
                log.notes = notes;
                log.updatedAt = DateTime.Now;
                log.updatedBy = Session.ConnectedUser.id;
            });
        }

        /// <summary>
        /// Fails (logged, false) while the log still holds attendance records.
        /// </summary>
        public static bool DeleteEmployeeAttendanceLog(long id)
        {
            return Save(db =>
            {
                // First throws inside Save when the id is unknown.
                db.Set<EmployeeAttendanceLog>().Remove(db.Set<EmployeeAttendanceLog>().First(x => x.id == id));
            });
        }

        /// <summary>
        /// The record of an employee in an attendance log, with the log, the employee and the users
        /// who created and updated it; or null.
        /// </summary>
        public static EmployeeAttendanceRecord GetEmployeeAttendanceRecord(long employeeAttendanceLogId, long employeeId)
        {
            using (var db = new TorsatixContext())
            {
                // Records are found by log and employee, not by record id; FirstOrDefault keeps
                // the first when several match.
                return db.Set<EmployeeAttendanceRecord>()
                    .Include(x => x.EmployeeAttendanceLog)
                    .Include(x => x.Employee)
                    .Include(x => x.CreatedByUser)
                    .Include(x => x.UpdatedByUser)
                    .FirstOrDefault(x => x.attendanceId == employeeAttendanceLogId && x.employeeId == employeeId);
            }
        }

        /// <summary>
        /// Records the employee in the log. An employee has one record per log: when the record
        /// exists already (the form loads it when the employee is chosen), it is updated.
        /// </summary>
        public static bool InsertEmployeeAttendanceRecord(long attendanceLogId, long employeeId, string pointingType, TimeSpan? expectedEntryTime, TimeSpan? entryTime,
            TimeSpan? expectedExitTime, TimeSpan? exitTime, TimeSpan? lateTime, TimeSpan? workedTime, TimeSpan? expectedBreakDuration, TimeSpan? breakDuration,
            TimeSpan? overTime, string justification, DateTime? justificationDate, string observation)
        {
            long? id;
            using (var db = new TorsatixContext())
            {
                // The projection to long? makes FirstOrDefault give null, not 0, when the employee
                // has no record in this log.
                id = db.Set<EmployeeAttendanceRecord>().Where(x => x.attendanceId == attendanceLogId && x.employeeId == employeeId).Select(x => (long?)x.id).FirstOrDefault();
            }
            // An existing record is updated with every field passed in, so no second record is
            // added for the same log and employee.
            if (id != null)
                return UpdateEmployeeAttendanceRecord(id.Value, pointingType, expectedEntryTime, entryTime, expectedExitTime, exitTime, lateTime, workedTime,
                    expectedBreakDuration, breakDuration, overTime, justification, justificationDate, observation);
            try
            {
                using (var db = new TorsatixContext())
                {
                    // The insert runs in a second context with its own try/catch; a failure is
                    // logged and gives false.
                    db.Set<EmployeeAttendanceRecord>().Add(new EmployeeAttendanceRecord
                    {
                        code = GetNextCode(DbTableName.EmployeeAttendanceRecord),
                        attendanceId = attendanceLogId,
                        employeeId = employeeId,
                        pointingType = pointingType,
                        expectedEntryTime = expectedEntryTime,
                        entryTime = entryTime,
                        expectedExitTime = expectedExitTime,
                        exitTime = exitTime,
                        latetime = lateTime,
                        workedtime = workedTime,
                        expectedBreakDuration = expectedBreakDuration,
                        breakDuration = breakDuration,
                        overtime = overTime,
                        hasJustification = justification != null,
                        justificationReason = justification,
                        justificationDate = justificationDate,
                        observation = observation,
                        createdAt = DateTime.Now,
                        createdBy = Session.ConnectedUser.id
                    });
                    db.SaveChanges();
                }
                return true;
            }
            catch (Exception e)
            {
                ExceptionLogger.Log(e);
                return false;
            }
        }

        public static bool UpdateEmployeeAttendanceRecord(long id, string pointingType, TimeSpan? expectedEntryTime, TimeSpan? entryTime,
            TimeSpan? expectedExitTime, TimeSpan? exitTime, TimeSpan? lateTime, TimeSpan? workedTime, TimeSpan? expectedBreakDuration, TimeSpan? breakDuration,
            TimeSpan? overTime, string justification, DateTime? justificationDate, string observation)
        {
            return Save(db =>
            {
                // The log and the employee stay as stored; every other field is overwritten, nulls
                // included.
                var record = db.Set<EmployeeAttendanceRecord>().First(x => x.id == id);
                record.pointingType = pointingType;
                record.expectedEntryTime = expectedEntryTime;
                record.entryTime = entryTime;
                record.expectedExitTime = expectedExitTime;
                record.exitTime = exitTime;
                record.latetime = lateTime;
                record.workedtime = workedTime;
                record.expectedBreakDuration = expectedBreakDuration;
                record.breakDuration = breakDuration;
                record.overtime = overTime;
                // Any non-null justification, even an empty string, sets hasJustification.
                record.hasJustification = justification != null;
                record.justificationReason = justification;
                record.justificationDate = justificationDate;
                record.observation = observation;
                record.updatedAt = DateTime.Now;
                record.updatedBy = Session.ConnectedUser.id;
            });
        }

        /// <summary>
        /// Work schedules with their days (WorkDays, WorkHours).
        /// </summary>
        public static List<WorkSchedule> GetWorkSchedules()
        {
            using (var db = new TorsatixContext())
            {
                // Each schedule comes with its per-day details.
                return db.Set<WorkSchedule>().Include(x => x.WorkScheduleDetails).OrderBy(x => x.title).ThenBy(x => x.id).ToList();
            }
        }

        /// <summary>
        /// The work schedule with its employees (EmployeeWorkSchedules.Employee), or null.
        /// </summary>
        public static WorkSchedule GetWorkSchedule(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Loads the employee links, each with its employee.
                return db.Set<WorkSchedule>().Include(x => x.EmployeeWorkSchedules).ThenInclude(x => x.Employee).FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertWorkSchedule(string title, string description, string notes, IEnumerable<WorkScheduleDetailDTO> days, IEnumerable<long> employeeIds)
        {
            return SaveWorkSchedule(null, title, description, notes, days, employeeIds);
        }

        public static bool UpdateWorkSchedule(long id, string title, string description, string notes, IEnumerable<WorkScheduleDetailDTO> days, IEnumerable<long> employeeIds)
        {
            return SaveWorkSchedule(id, title, description, notes, days, employeeIds);
        }

        /// <summary>
        /// Writes the schedule, one row per day that has an entry or exit time (a day left without
        /// both loses its row), and gives it to exactly these employees. Each new row is saved at
        /// once, so that GetNextCode, given the transaction's context, sees the codes already given.
        /// </summary>
        private static bool SaveWorkSchedule(long? id, string title, string description, string notes, IEnumerable<WorkScheduleDetailDTO> days, IEnumerable<long> employeeIds)
        {
            return Save(db =>
            {
                // A new schedule is added and its Entity kept; an unknown id throws from First.
                var schedule = id == null ? db.Set<WorkSchedule>().Add(new WorkSchedule { code = GetNextCode(DbTableName.WorkSchedule), createdAt = DateTime.Now }).Entity : db.Set<WorkSchedule>().First(x => x.id == id);
                if (id != null)
                    schedule.updatedAt = DateTime.Now;
                schedule.title = title;
                schedule.description = description;
                schedule.notes = notes;
                // Saved now so that schedule.id holds the database id, which the details and links
                // below set by value, not through a navigation.
                db.SaveChanges();

                // The schedule's current days, loaded once and matched by day number.
                var details = db.Set<WorkScheduleDetail>().Where(x => x.workScheduleId == schedule.id).ToList();
                // Days that are absent from days keep their stored rows unchanged.
                foreach (var day in days)
                {
                    var detail = details.FirstOrDefault(x => x.dayOfWeek == day.DayNo);
                    // Only the entry and exit times decide. A day with a break or notes but
                    // neither time is still removed.
                    if (day.EntryTime == null && day.ExitTime == null)
                    {
                        if (detail != null)
                            db.Set<WorkScheduleDetail>().Remove(detail);
                    }
                    else
                    {
                        // A missing day gets a new row with its code; an existing one has
                        // updatedAt set before its fields are overwritten.
                        if (detail == null)
                            detail = db.Set<WorkScheduleDetail>().Add(new WorkScheduleDetail { code = GetNextCode(DbTableName.WorkScheduleDetail, context: db), workScheduleId = schedule.id, dayOfWeek = day.DayNo, createdAt = DateTime.Now }).Entity;
                        else
                            detail.updatedAt = DateTime.Now;
                        detail.entryTime = day.EntryTime;
                        detail.exitTime = day.ExitTime;
                        detail.breakDuration = day.BreakDuration;
                        detail.breakStartTime = day.BreakStartTime;
                        detail.breakEndTime = day.BreakEndTime;
                        detail.notes = day.Notes;
                    }
                    db.SaveChanges();
                }

                // Links are read once. Those whose employee is not in employeeIds are removed and
                // the missing ones added, so the schedule ends with exactly the given employees.
                var links = db.Set<EmployeeWorkSchedule>().Where(x => x.scheduleId == schedule.id).ToList();
                db.Set<EmployeeWorkSchedule>().RemoveRange(links.Where(x => !employeeIds.Contains(x.employeeId)));
                // links is not refreshed inside this loop, so an id listed twice in employeeIds
                // gets two new links.
                foreach (var employeeId in employeeIds.Where(e => !links.Any(x => x.employeeId == e)))
                {
                    db.Set<EmployeeWorkSchedule>().Add(new EmployeeWorkSchedule { code = GetNextCode(DbTableName.EmployeeWorkSchedule, context: db), employeeId = employeeId, scheduleId = schedule.id, createdAt = DateTime.Now });
                    db.SaveChanges();
                }
            });
        }

        /// <summary>
        /// Deletes the schedule with its days; its employees lose it.
        /// </summary>
        public static bool DeleteWorkSchedule(long id)
        {
            return Save(db =>
            {
                // Links and days are removed before the schedule; First throws inside Save when
                // the id is unknown.
                db.Set<EmployeeWorkSchedule>().RemoveRange(db.Set<EmployeeWorkSchedule>().Where(x => x.scheduleId == id));
                db.Set<WorkScheduleDetail>().RemoveRange(db.Set<WorkScheduleDetail>().Where(x => x.workScheduleId == id));
                db.Set<WorkSchedule>().Remove(db.Set<WorkSchedule>().First(x => x.id == id));
            });
        }

        #endregion

        #region Ressources humaines - Congés et jours fériés

        public static LeaveType GetLeaveType(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Null when no leave type has this id.
                return db.Set<LeaveType>().FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertLeaveType(string name, string title, bool active, string description, int displayOrder)
        {
            return Save(db =>
            {
                db.Set<LeaveType>().Add(new LeaveType
                {
                    code = GetNextCode(DbTableName.LeaveType),
                    name = name,
                    title = title,
                    active = active,
                    description = description,
                    displayOrder = displayOrder,
                    createdAt = DateTime.Now
                });
            });
        }

        public static bool UpdateLeaveType(long id, string name, string title, bool active, string description, int displayOrder)
        {
            return Save(db =>
            {
                // First throws inside Save when the id is unknown; every field is replaced.
                var leaveType = db.Set<LeaveType>().First(x => x.id == id);
                leaveType.name = name;
                leaveType.title = title;
                leaveType.active = active;
                leaveType.description = description;
                leaveType.displayOrder = displayOrder;
                leaveType.updatedAt = DateTime.Now;
            });
        }

        /// <summary>
        /// Fails (logged, false) while a leave still has this type.
        /// </summary>
        public static bool DeleteLeaveType(long id)
        {
            return Save(db =>
            {
                db.Set<LeaveType>().Remove(db.Set<LeaveType>().First(x => x.id == id));
            });
        }

        public static bool InsertLeave(long employeeId, long leaveTypeId, DateTime startDate, DateTime endDate, LeaveStatus status, string reason)
        {
            return Save(db =>
            {
                // Status is assigned the enum value itself; the creator is the connected user.
                db.Set<Leave>().Add(new Leave
                {
                    code = GetNextCode(DbTableName.Leave),
                    employeeId = employeeId,
                    leaveTypeId = leaveTypeId,
                    startDate = startDate,
                    endDate = endDate,
                    Status = status,
                    reason = reason,
                    createdAt = DateTime.Now,
                    createdBy = Session.ConnectedUser.id
                });
            });
        }

        public static bool UpdateLeave(long id, long employeeId, long leaveTypeId, DateTime startDate, DateTime endDate, LeaveStatus status, string reason)
        {
            return Save(db =>
            {
                // Every field is replaced, including the employee and the leave type; First throws
                // when the id is unknown.
                var leave = db.Set<Leave>().First(x => x.id == id);
                leave.employeeId = employeeId;
                leave.leaveTypeId = leaveTypeId;
                leave.startDate = startDate;
                leave.endDate = endDate;
                leave.Status = status;
                leave.reason = reason;
                leave.updatedAt = DateTime.Now;
                leave.updatedBy = Session.ConnectedUser.id;
            });
        }

        public static bool DeleteLeave(long id)
        {
            return Save(db =>
            {
                db.Set<Leave>().Remove(db.Set<Leave>().First(x => x.id == id));
            });
        }

        public static List<PublicHoliday> GetPublicHolidays()
        {
            using (var db = new TorsatixContext())
            {
                // Ordered by month, then by day, as they fall in a calendar year.
                return db.Set<PublicHoliday>().OrderBy(x => x.month).ThenBy(x => x.day).ThenBy(x => x.id).ToList();
            }
        }

        public static PublicHoliday GetPublicHoliday(long id)
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<PublicHoliday>().FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertPublicHoliday(string name, int day, int month, int duration, string description)
        {
            return Save(db =>
            {
                // The constructor takes code, creation time, day, month, name, description and
                // duration in that order, which differs from this method's parameter order.
                db.Set<PublicHoliday>().Add(new PublicHoliday(GetNextCode(DbTableName.PublicHoliday), DateTime.Now, day, month, name, description, duration));
            });
        }

        public static bool UpdatePublicHoliday(long id, string name, int day, int month, int duration, string description)
        {
            return Save(db =>
            {
                var publicHoliday = db.Set<PublicHoliday>().First(x => x.id == id);
                publicHoliday.name = name;
                publicHoliday.day = day;
                publicHoliday.month = month;
                publicHoliday.duration = duration;
                publicHoliday.description = description;
                publicHoliday.updatedAt = DateTime.Now;
            });
        }

        public static bool DeletePublicHoliday(long id)
        {
            return Save(db =>
            {
                db.Set<PublicHoliday>().Remove(db.Set<PublicHoliday>().First(x => x.id == id));
            });
        }

        #endregion

        #region Ressources humaines - Périodes de paie et rémunérations

        /// <summary>
        /// Pay periods, the latest first; closed filters on the closed state (null: all).
        /// </summary>
        public static List<PayPeriod> GetPayPeriods(bool? closed = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<PayPeriod>().AsQueryable();
                // A null filter returns open and closed periods alike.
                if (closed != null)
                    query = query.Where(x => x.closed == closed.Value);
                // Latest start date first, higher id first for equal starts.
                return query.OrderByDescending(x => x.startDate).ThenByDescending(x => x.id).ToList();
            }
        }

        /// <summary>
        /// The day counts of a period (both dates included): workable days (Monday to Friday),
        /// days worked (workable days that are not public holidays), public holidays falling on a
        /// workable day (each holiday lasting its duration, at least one day) and non-workable days
        /// (Saturdays and Sundays).
        /// </summary>
        public static Tuple<int, int, int, int> GetPayPeriodDays(DateTime startDate, DateTime endDate)
        {
            // Holiday dates are expanded for every year the period may touch. The set makes
            // overlapping holidays count once.
            var holidays = new HashSet<DateTime>();
            // Holidays with a month outside 1 to 12 or a day below 1 are skipped. Years start one
            // before startDate's year, so a holiday on a year's last day lasting 3 days also
            // covers the next year's first two days. A day past the month's length skips that
            // year: day 29 of month 2 counts only in leap years. A null or non-positive duration
            // gives one day.
            foreach (var holiday in GetPublicHolidays().Where(x => x.month >= 1 && x.month <= 12 && x.day >= 1))
                for (int year = startDate.Year - 1; year <= endDate.Year; year++)
                    if (holiday.day <= DateTime.DaysInMonth(year, holiday.month))
                        for (int i = 0; i < Math.Max(holiday.duration ?? 1, 1); i++)
                            holidays.Add(new DateTime(year, holiday.month, holiday.day).AddDays(i));
            int workable = 0, holidayDays = 0, nonWorkable = 0;
            // Each day is walked, both ends included by date; an end before the start gives all
            // zeros.
            for (var day = startDate.Date; day <= endDate.Date; day = day.AddDays(1))
            {
                // Saturdays and Sundays are non-workable even when they are holidays, so a holiday
                // falling on a weekend changes no count.
                if (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday)
                {
                    nonWorkable++;
                    continue;
                }
                workable++;
                if (holidays.Contains(day))
                    holidayDays++;
            }
            // Returned as workable, worked, holidays, non-workable: a Monday-to-Sunday week with a
            // one-day holiday on its Wednesday gives 5, 4, 1 and 2.
            return Tuple.Create(workable, workable - holidayDays, holidayDays, nonWorkable);
        }

        public static bool RemunerationsExistPP(long payPeriodId)
        {
            using (var db = new TorsatixContext())
            {
                // Left as a query, so the Any below runs as one statement with a subquery. It is
                // true when any remuneration of the period has at least one item.
                var remunerationIds = db.Set<Remuneration>().Where(x => x.payPeriodId == payPeriodId).Select(x => x.id);
                return db.Set<RemunerationItem>().Any(x => remunerationIds.Contains(x.remunerationId));
            }
        }

        public static bool InsertPayPeriod(string designation, DateTime startDate, DateTime endDate, bool closed, int? totalWorkableDays, int? daysWorked, int? publicHolidays, int? nonWorkableDays, string notes)
        {
            return Save(db =>
            {
                // The day counts are stored as given, not computed here; GetPayPeriodDays returns
                // the same four counts.
                db.Set<PayPeriod>().Add(new PayPeriod
                {
                    code = GetNextCode(DbTableName.PayPeriod),
                    designation = designation,
                    startDate = startDate,
                    endDate = endDate,
                    closed = closed,
                    totalWorkableDays = totalWorkableDays,
                    daysWorked = daysWorked,
                    publicHolidays = publicHolidays,
                    nonWorkableDays = nonWorkableDays,
                    notes = notes,
                    createdAt = DateTime.Now,
                    createdBy = Session.ConnectedUser.id
                });
            });
        }

        public static bool UpdatePayPeriod(long id, string designation, DateTime startDate, DateTime endDate, bool closed, int? totalWorkableDays, int? daysWorked, int? publicHolidays, int? nonWorkableDays, string notes)
        {
            return Save(db =>
            {
                // Every field is replaced, and the day counts are not recomputed when the dates
                // change; First throws when the id is unknown.
                var payPeriod = db.Set<PayPeriod>().First(x => x.id == id);
                payPeriod.designation = designation;
                payPeriod.startDate = startDate;
                payPeriod.endDate = endDate;
                payPeriod.closed = closed;
                payPeriod.totalWorkableDays = totalWorkableDays;
                payPeriod.daysWorked = daysWorked;
                payPeriod.publicHolidays = publicHolidays;
                payPeriod.nonWorkableDays = nonWorkableDays;
                payPeriod.notes = notes;
                payPeriod.updatedAt = DateTime.Now;
                payPeriod.updatedBy = Session.ConnectedUser.id;
            });
        }

        /// <summary>
        /// The remuneration (payroll) of a pay period, or null.
        /// </summary>
        public static Remuneration GetRemunerationByPayPeriod(long payPeriodId)
        {
            using (var db = new TorsatixContext())
            {
                // The first remuneration found for the period; UpdateRemunerations picks its
                // remuneration in the same way.
                return db.Set<Remuneration>().FirstOrDefault(x => x.payPeriodId == payPeriodId);
            }
        }

        /// <summary>
        /// Remunerations with their pay period, items (NbItems) and users (CreatedStr, UpdatedStr),
        /// the latest period first.
        /// </summary>
        public static List<Remuneration> GetRemunerations()
        {
            using (var db = new TorsatixContext())
            {
                // The pay period is loaded with each remuneration, so sorting on its start date
                // and displaying its fields need no further query.
                return db.Set<Remuneration>().Include(x => x.PayPeriod).Include(x => x.RemunerationItems)
                    .Include(x => x.UserCreatedBy).Include(x => x.UserUpdatedBy)
                    .OrderByDescending(x => x.PayPeriod.startDate).ThenByDescending(x => x.id).ToList();
            }
        }

        /// <summary>
        /// The items of a remuneration with their employee.
        /// </summary>
        public static List<RemunerationItem> GetRemunerationItems(long remunerationId)
        {
            using (var db = new TorsatixContext())
            {
                // Sorted by employee last name, then middle name, then id.
                return db.Set<RemunerationItem>().Include(x => x.Employee).Where(x => x.remunerationId == remunerationId)
                    .OrderBy(x => x.Employee.lastName).ThenBy(x => x.Employee.middleName).ThenBy(x => x.id).ToList();
            }
        }

        /// <summary>
        /// One payroll row per employee for the period (the old function F_GetEmployeeRemunerationDetail):
        /// the employee's active department membership (the main one first) and its job position,
        /// the position's salary in force during the period, then what is stored for the period
        /// (remuneration item, work days, allowances and bonuses, deductions); where nothing is
        /// stored yet, the salary's amounts and the period's days worked. Filters: employee type,
        /// department and job position (&lt;= 0 or null: no filter).
        /// </summary>
        public static List<EmployeeRemunerationDetail_FG> GetEmployeeRemunerationDetail_FGs(long payPeriodId, long? employeeTypeId, long? departmentId, long? jobPositionId)
        {
            var result = new List<EmployeeRemunerationDetail_FG>();
            using (var db = new TorsatixContext())
            {
                // An unknown period gives an empty list.
                var period = db.Set<PayPeriod>().FirstOrDefault(x => x.id == payPeriodId);
                if (period == null)
                    return result;
                // A null type id, or one up to 0, keeps every employee.
                var query = db.Set<Employee>().Include(x => x.EmployeeType).AsQueryable();
                if (employeeTypeId > 0)
                    query = query.Where(x => x.employeeTypeId == employeeTypeId);
                // Rows come out in name order, with id separating equal names.
                var employees = query.OrderBy(x => x.lastName).ThenBy(x => x.middleName).ThenBy(x => x.firstName).ThenBy(x => x.id).ToList();
                // Everything the rows need is loaded once here and joined per employee in memory,
                // so the loop makes no further queries.
                var memberships = db.Set<EmployeeDepartment>().Include(x => x.Department).Include(x => x.JobPosition).Where(x => x.isActive).ToList();
                // A salary applies when its validity overlaps the period: it starts on or before
                // the period's end and ends on or after its start, or never ends.
                var salaries = db.Set<JobPositionSalary>().Where(x => x.startDate <= period.endDate && (x.endDate == null || x.endDate >= period.startDate)).ToList();
                var remuneration = db.Set<Remuneration>().FirstOrDefault(x => x.payPeriodId == payPeriodId);
                // Without a remuneration, items are matched on id 0.
                long remunerationId = remuneration?.id ?? 0;
                var items = db.Set<RemunerationItem>().Where(x => x.remunerationId == remunerationId).ToList();
                // Work days, allowances and deductions are keyed by pay period, not by
                // remuneration, so they load even before a remuneration exists.
                var workDays = db.Set<EmployeeWorkDay>().Where(x => x.payPeriodId == payPeriodId).ToList();
                var allowances = db.Set<EmployeeAllowanceBonuse>().Where(x => x.payPeriodId == payPeriodId).ToList();
                var deductions = db.Set<EmployeeTaxDeduction>().Where(x => x.payPeriodId == payPeriodId).ToList();

                foreach (var employee in employees)
                {
                    // Among the employee's active memberships that pass the department and job
                    // filters, the main one wins, then the latest start.
                    var membership = memberships
                        .Where(x => x.employeeId == employee.id && !(departmentId > 0 && x.departmentId != departmentId) && !(jobPositionId > 0 && x.jobId != jobPositionId))
                        .OrderByDescending(x => x.isMainDepartment).ThenByDescending(x => x.startDate).FirstOrDefault();
                    // An employee without a passing membership is dropped only when a department
                    // or job filter is set. Otherwise the row is kept with empty department and
                    // job fields.
                    if (membership == null && (departmentId > 0 || jobPositionId > 0))
                        continue;
                    // The salary comes from the membership's job position, and the latest start
                    // wins when several overlap the period.
                    var salary = salaries.Where(x => x.positionId == membership?.jobId).OrderByDescending(x => x.startDate).FirstOrDefault();
                    // At most one item and one work-day row per employee are used; FirstOrDefault
                    // keeps the first of each.
                    var item = items.FirstOrDefault(x => x.employeeId == employee.id);
                    var workDay = workDays.FirstOrDefault(x => x.employeeId == employee.id);
                    // Stored amounts of the type are summed. When none are stored, the salary's
                    // amount is used only while the employee has no remuneration item. With a
                    // transport salary of 50 and nothing stored, the row shows 50 before the first
                    // save and null once an item exists, matching UpdateRemunerations, which
                    // stores nothing for an empty amount.
                    decimal? Allowance(EmployeeAllowanceBonuseType type, decimal? fallback) => Amount(allowances.Where(x => x.employeeId == employee.id && x.type == type.GetDbValue().ToString()).Select(x => x.amount)) ?? (item == null ? fallback : null);
                    // Deductions have no salary fallback, so none stored gives null.
                    decimal? Deduction(EmployeeTaxDeductionType type) => Amount(deductions.Where(x => x.employeeId == employee.id && x.type == type.GetDbValue().ToString()).Select(x => x.amount));

                    // Once an item exists its stored values win, even nulls such as base salary or
                    // salary id; before that the salary supplies them. Days worked fall back to
                    // the period's stored count when the employee has no work-day row.
                    result.Add(new EmployeeRemunerationDetail_FG
                    {
                        employeeId = employee.id,
                        emplCode = employee.code,
                        employeeRegistNo = employee.registrationNumber,
                        employeeFullName = employee.FullName,
                        etId = employee.employeeTypeId,
                        etName = employee.EmployeeType?.normalizedName,
                        employeeDepartmentId = membership?.id,
                        departmentId = membership?.departmentId,
                        departmentName = membership?.Department?.name,
                        jobPositionId = membership?.jobId,
                        jobPositionTitle = membership?.JobPosition?.title,
                        jpsId = item != null ? item.positionSalaryId : salary?.id,
                        remunerationId = remuneration?.id,
                        remItemCode = item?.code,
                        currency = item?.currency ?? salary?.currency,
                        exchangeRate = item?.exchangeRate,
                        baseSalary = item != null ? item.baseSalary : salary?.baseSalary,
                        retroactiveAdjustment = item?.retroactiveAdjustment,
                        overtime = item?.overtime,
                        overtimeHours = item?.overtimeHours,
                        salaryAdjustment = item?.salaryAdjustment,
                        circumstantialLeave = item?.circumstantialLeave,
                        annualLeave = item?.annualLeave,
                        publicHolidays = item?.publicHolidays,
                        illnessPay = item?.illnessPay,
                        netPayable = item?.netPayable,
                        netRounded = item?.netRounded,
                        payDate = item?.payDate,
                        status = item?.status,
                        paymentMethod = item?.paymentMethod,
                        notes = item?.notes,
                        nbDaysWorked = workDay != null ? workDay.nbDaysWorked : period.daysWorked,
                        nbDaysOffCircumstance = workDay?.nbDaysOffCircumstance,
                        nbDaysAnnualLeave = workDay?.nbDaysAnnualLeave,
                        nbDaysOffSick = workDay?.nbDaysOffSick,
                        nbHolidaysWorked = workDay?.nbHolidaysWorked,
                        nbDaysAbsent = workDay?.nbDaysAbsent,
                        transportAllowances = Allowance(EmployeeAllowanceBonuseType.TransportAllowances, salary?.transportAllowances),
                        housingAllowances = Allowance(EmployeeAllowanceBonuseType.HousingAllowances, salary?.housingAllowances),
                        familyAllowances = Allowance(EmployeeAllowanceBonuseType.FamilyAllowances, salary?.familyAllowances),
                        otherBenefits = Allowance(EmployeeAllowanceBonuseType.OtherBenefits, salary?.otherBenefits),
                        bonuses = Allowance(EmployeeAllowanceBonuseType.Bonuses, salary?.bonuses),
                        incomeTax = Deduction(EmployeeTaxDeductionType.IncomeTax),
                        taxDeductions = Deduction(EmployeeTaxDeductionType.TaxDeductions),
                        taxRate = Deduction(EmployeeTaxDeductionType.TaxRate),
                        employeeSocialSecurity = Deduction(EmployeeTaxDeductionType.EmployeeSocialSecurity),
                        employerSocialSecurity = Deduction(EmployeeTaxDeductionType.EmployerSocialSecurity),
                        advance = Deduction(EmployeeTaxDeductionType.Advance),
                        credit = Deduction(EmployeeTaxDeductionType.Credit),
                        otherDeductions = Deduction(EmployeeTaxDeductionType.OtherDeductions),
                        otherDiscounts = Deduction(EmployeeTaxDeductionType.OtherDiscounts),
                        reimbursementDeduction = Deduction(EmployeeTaxDeductionType.ReimbursementDeduction),
                    });
                }
            }
            return result;
        }

        /// <summary>
        /// Sums the amounts, but gives null instead of 0 when there are none.
        /// </summary>
        private static decimal? Amount(IEnumerable<decimal> amounts)
        {
            var list = amounts.ToList();
            // Null for an empty list keeps nothing stored apart from a stored zero: no amounts
            // give null, a single 0 gives 0, and 20 and 30 give 50.
            return list.Count == 0 ? (decimal?)null : list.Sum();
        }

        /// <summary>
        /// Saves the payroll of a period: its remuneration (created with the notes, or its notes
        /// updated), and for each row the employee's remuneration item, work days, allowances and
        /// bonuses, and deductions (an empty amount removes the stored one). Rows are saved one by
        /// one, each replacing what was stored, so saving again after a failure completes the work.
        /// </summary>
        public static Task<bool> UpdateRemunerations(long payPeriodId, IEnumerable<EmployeeRemunerationDetail_FG> rows, string notes)
        {
            // The work runs synchronously and its result is wrapped in a completed task; any
            // exception is logged and gives false.
            try
            {
                using (var db = new TorsatixContext())
                {
                    long userId = Session.ConnectedUser.id;
                    var now = DateTime.Now;
                    // The first remuneration of the period is reused; only a new one gets a code
                    // and a creator.
                    var remuneration = db.Set<Remuneration>().FirstOrDefault(x => x.payPeriodId == payPeriodId);
                    if (remuneration == null)
                    {
                        remuneration = new Remuneration { code = GetNextCode(DbTableName.Remuneration), payPeriodId = payPeriodId, createdAt = now, createdBy = userId };
                        db.Set<Remuneration>().Add(remuneration);
                    }
                    else
                    {
                        remuneration.updatedAt = now;
                        remuneration.updatedBy = userId;
                    }
                    // Notes are written on creation and update alike, so null notes clear the
                    // stored ones.
                    remuneration.notes = notes;
                    // Saved before the rows so that remuneration.id is set for the items, which
                    // link to it by value.
                    db.SaveChanges();

                    foreach (var row in rows)
                    {
                        // Each row's item is found by remuneration and employee. Each row is saved
                        // before the next, so a second row for the same employee finds and
                        // overwrites the item the first one created.
                        var item = db.Set<RemunerationItem>().FirstOrDefault(x => x.remunerationId == remuneration.id && x.employeeId == row.employeeId);
                        if (item == null)
                        {
                            item = new RemunerationItem { code = GetNextCode(DbTableName.RemunerationItem), remunerationId = remuneration.id, employeeId = row.employeeId, createdAt = now, createdBy = userId };
                            db.Set<RemunerationItem>().Add(item);
                        }
                        else
                        {
                            item.updatedAt = now;
                            item.updatedBy = userId;
                        }
                        item.positionSalaryId = row.jpsId;
                        item.currency = row.currency;
                        // A missing rate is stored as 0.
                        item.exchangeRate = row.exchangeRate ?? 0;
                        item.baseSalary = row.baseSalary;
                        item.retroactiveAdjustment = row.retroactiveAdjustment;
                        item.overtime = row.overtime;
                        item.overtimeHours = row.overtimeHours;
                        item.salaryAdjustment = row.salaryAdjustment;
                        item.circumstantialLeave = row.circumstantialLeave;
                        item.annualLeave = row.annualLeave;
                        item.publicHolidays = row.publicHolidays;
                        item.illnessPay = row.illnessPay;
                        item.netPayable = row.netPayable;
                        item.netRounded = row.netRounded;
                        item.payDate = row.payDate;
                        // A row without status gets the Ongoing status text.
                        item.status = row.status ?? RemunerationItemStatus.Ongoing.FormatItem(true);
                        item.paymentMethod = row.paymentMethod;
                        item.notes = row.notes;

                        var workDay = db.Set<EmployeeWorkDay>().FirstOrDefault(x => x.payPeriodId == payPeriodId && x.employeeId == row.employeeId);
                        if (workDay == null)
                        {
                            // Work-day rows carry no code; one is created the first time the
                            // employee's row is saved for this period.
                            workDay = new EmployeeWorkDay { payPeriodId = payPeriodId, employeeId = row.employeeId, createdAt = now };
                            db.Set<EmployeeWorkDay>().Add(workDay);
                        }
                        else
                            workDay.updatedAt = now;
                        // The day counts are copied as they are, nulls included.
                        workDay.nbDaysWorked = row.nbDaysWorked;
                        workDay.nbDaysOffCircumstance = row.nbDaysOffCircumstance;
                        workDay.nbDaysAnnualLeave = row.nbDaysAnnualLeave;
                        workDay.nbDaysOffSick = row.nbDaysOffSick;
                        workDay.nbHolidaysWorked = row.nbHolidaysWorked;
                        workDay.nbDaysAbsent = row.nbDaysAbsent;

                        // The keys are the types' database values as text, the same strings
                        // GetEmployeeRemunerationDetail_FGs compares against.
                        var amounts = new Dictionary<string, decimal?>
                        {
                            [EmployeeAllowanceBonuseType.TransportAllowances.GetDbValue().ToString()] = row.transportAllowances,
                            [EmployeeAllowanceBonuseType.HousingAllowances.GetDbValue().ToString()] = row.housingAllowances,
                            [EmployeeAllowanceBonuseType.FamilyAllowances.GetDbValue().ToString()] = row.familyAllowances,
                            [EmployeeAllowanceBonuseType.OtherBenefits.GetDbValue().ToString()] = row.otherBenefits,
                            [EmployeeAllowanceBonuseType.Bonuses.GetDbValue().ToString()] = row.bonuses,
                        };
                        // All stored allowances of the employee for the period are removed, then
                        // one row is added back per non-null amount. A null therefore deletes an
                        // amount, while 0 stores a zero.
                        var storedAllowances = db.Set<EmployeeAllowanceBonuse>().Where(x => x.payPeriodId == payPeriodId && x.employeeId == row.employeeId).ToList();
                        db.Set<EmployeeAllowanceBonuse>().RemoveRange(storedAllowances);
                        foreach (var amount in amounts.Where(x => x.Value != null))
                            db.Set<EmployeeAllowanceBonuse>().Add(new EmployeeAllowanceBonuse { payPeriodId = payPeriodId, employeeId = row.employeeId, type = amount.Key, amount = amount.Value.Value, createdAt = now });

                        // The dictionary is reused for deductions, which follow the same replace
                        // rule.
                        amounts = new Dictionary<string, decimal?>
                        {
                            [EmployeeTaxDeductionType.IncomeTax.GetDbValue().ToString()] = row.incomeTax,
                            [EmployeeTaxDeductionType.TaxDeductions.GetDbValue().ToString()] = row.taxDeductions,
                            [EmployeeTaxDeductionType.TaxRate.GetDbValue().ToString()] = row.taxRate,
                            [EmployeeTaxDeductionType.EmployeeSocialSecurity.GetDbValue().ToString()] = row.employeeSocialSecurity,
                            [EmployeeTaxDeductionType.EmployerSocialSecurity.GetDbValue().ToString()] = row.employerSocialSecurity,
                            [EmployeeTaxDeductionType.Advance.GetDbValue().ToString()] = row.advance,
                            [EmployeeTaxDeductionType.Credit.GetDbValue().ToString()] = row.credit,
                            [EmployeeTaxDeductionType.OtherDeductions.GetDbValue().ToString()] = row.otherDeductions,
                            [EmployeeTaxDeductionType.OtherDiscounts.GetDbValue().ToString()] = row.otherDiscounts,
                            [EmployeeTaxDeductionType.ReimbursementDeduction.GetDbValue().ToString()] = row.reimbursementDeduction,
                        };
                        var storedDeductions = db.Set<EmployeeTaxDeduction>().Where(x => x.payPeriodId == payPeriodId && x.employeeId == row.employeeId).ToList();
                        db.Set<EmployeeTaxDeduction>().RemoveRange(storedDeductions);
                        foreach (var amount in amounts.Where(x => x.Value != null))
                            db.Set<EmployeeTaxDeduction>().Add(new EmployeeTaxDeduction { payPeriodId = payPeriodId, employeeId = row.employeeId, type = amount.Key, amount = amount.Value.Value, createdAt = now });

                        // Each row is committed here, before the next row's lookups run.
                        db.SaveChanges();
                    }
                }
                return Task.FromResult(true);
            }
            catch (Exception e)
            {
                ExceptionLogger.Log(e);
                return Task.FromResult(false);
            }
        }

        #endregion
    }
}
