/*
 * Static business layer between the UI and DbManager: each method passes its filters to one or
 * more DbManager queries and reshapes the resulting entities into DTOs, DataTables or stat lists
 * for display. Several methods merge two result sets, building one row per known item (student,
 * general class, employee, weekday) from stored data when it exists and from a default otherwise.
 * InsertSchoolYear is the only method that writes; after the new year is stored it can copy setup
 * from an earlier year, and its schedule step reuses GetTeachingScheduleDTOs. Some methods catch
 * and log errors and return an empty list, while others let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Shared.Business.DTO;
using Shared.Common.Enumeration;
using Shared.Common.Factory;
using Shared.Common.Utility;
using Shared.Common.Utility.Item;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Shared.Business.Service
{
    /// <summary>
    /// Has only static methods and no fields, so no state is shared between calls and they can run
    /// in any order.
    /// </summary>
    public class BLL
    {
        /// <summary>
        /// Returns one DTO per student, summing every unpaid-on-time row for that student. For
        /// example, rows of 100 due with 40 paid and 50 due with 50 paid give AmountDue 150 and
        /// AmountPaid 90, and DueDate is the later of the two due dates. Rows with a null studentId
        /// fall into one group whose Student.id becomes 0.
        /// </summary>
        public static List<FeePaymentDTO> GetFeePaymentNotInOrderDTOs(long _feeAssociationId, long _schoolClassId, PunctualityRate _punctualityRate, bool _withDerogs)
        {
            return DbManager.GetPaymentsNotInOrder(studentId: null, schoolClassId: _schoolClassId, schoolYearId: null, feeAssociationId: _feeAssociationId, punctualityRate: _punctualityRate, withDerogs: _withDerogs).GroupBy(x => x.studentId).Select(x =>
                    new FeePaymentDTO()
                    {
                        Student = new Student
                        {
                            id = x.First().studentId ?? (long)0,
                            registrationNumber = x.First().registrationNumber,
                            lastName = x.First().lastName,
                            middleName = x.First().middleName,
                            firstName = x.First().firstName

                        },

                        AmountDue = x.Sum(y => y.amountDue),
                        AmountPaid = x.Sum(y => y.totalPaid),
                        DueDate = x.Max(y => y.dueDate)
                    }).ToList();
        }
        /// <summary>
        /// Wraps each installment row in a DTO. Errors are not caught here and reach the caller.
        /// </summary>
        public static List<InstallmentFeeRepartDetailDTO> GetInstallmentFeeRepartDetailDTOs(long _installmentRepartId, long _generalClassId, long _schoolYearId)
        {
            return DbManager.GetInstallmentFAs(installmentRepartId: _installmentRepartId, generalClassId: _generalClassId, schoolYearId: _schoolYearId).Select(x => new InstallmentFeeRepartDetailDTO(x)).ToList();
        }
        /// <summary>
        /// Forwards the call unchanged; the list and the summary come back together as one Tuple
        /// built by DbManager.
        /// </summary>
        public static Tuple<List<SchoolAwardsDTO>, SchoolAwardsSummaryDTO> GetSchoolAwards(long _schoolYearId, long _schoolClassId, bool _awardsByYear, long? _evaluationPeriodId, long? _schoolYearSchoolYearSubdivisionId)
        {
            return DbManager.GetSchoolAwards(_schoolYearId, _schoolClassId, _awardsByYear, _evaluationPeriodId, _schoolYearSchoolYearSubdivisionId);
        }

        /// <summary>
        /// Builds a grid with one row per student of the evaluation's class and year, one column
        /// per question and a Total column. If the evaluation is not found, the table comes back
        /// with no columns and no rows.
        /// </summary>
        public static DataTable GetEvaluationCoursePoints(long _evaluationId)
        {
            DataTable dgvItemsTable = new DataTable();

            var evaluation = DbManager.GetTeachingCourseEvaluation(_evaluationId);
            if (evaluation != null)
            {
                // Step 1: Get the questions for the evaluation
                List<TeachingCourseEvaluationQuestion> questions = DbManager.GetTeachingCourseEvaluationQuestions(_evaluationId);
                // Step 2: Get the students that belong to the course_id in the evaluation
                List<Student> students = DbManager.GetStudents(null, evaluation.TeachingCourse.schoolClassId, evaluation.TeachingCourse.FollowCourse.schoolYearId);

                // Add columns for each student and each question
                dgvItemsTable.Columns.Add("StudentId", typeof(long));
                // StudentId comes first and Student second, so question columns start at the third
                // position.
                dgvItemsTable.Columns.Add("Student", typeof(string)); // Add Student column
                foreach (var question in questions)
                {
                    // The header text is also the column key, so the string built at the answer
                    // lookup must match it character for character or the row assignment throws.
                    // Two questions with the same number and the same maximum would give the same
                    // name, and DataTable rejects a duplicate column name.
                    dgvItemsTable.Columns.Add($"Q{question.questionNo} (Max: {question.points})", typeof(double));
                }

                // Total is added after every question column, so it is always the last column.
                dgvItemsTable.Columns.Add("Total", typeof(double));

                // Loop through the students
                foreach (var student in students)
                {
                    // The row is created from the table so it has every column; cells that are
                    // never set stay DBNull.
                    DataRow row = dgvItemsTable.NewRow();

                    row["StudentId"] = student.id;
                    // Add student name
                    row["Student"] = student.ToString();

                    // Loop through the questions and add obtained points in the corresponding question's column
                    var totalPoints = 0.0;
                    // Makes one answer query per student per question, so 30 students and 10
                    // questions mean 300 calls.
                    foreach (var question in questions)
                    {
                        // Get points for the student-question pair
                        var points = DbManager.GetTeachingCourseEvaluationAnswer(student.id, _evaluationId, question.questionNo);
                        // Rebuilt the same way as the header so the lookup finds the column just
                        // added.
                        string columnName = $"Q{question.questionNo} (Max: {question.points})";

                        // Assign the points to the corresponding question column
                        if (points != null)
                        {
                            // A missing answer leaves the cell empty rather than zero, but adds
                            // nothing to the total. For example, Q1 (Max: 5) answered with 3 and
                            // Q2 with no answer give Q1 = 3, Q2 empty and Total = 3.
                            row[columnName] = points?.obtainedPoints ?? 0;
                            totalPoints += points?.obtainedPoints ?? 0;
                        }
                    }

                    // Add the total column
                    row["Total"] = totalPoints;

                    // Add the row to the DataTable
                    dgvItemsTable.Rows.Add(row);
                }
            }

            // The caller gets an empty table, not null, when there is nothing to show.
            return dgvItemsTable;
        }

        /// <summary>
        /// Inserts a new school year and, when a source year id above zero is given, copies the
        /// selected kinds of setup from that year into the new one. The result is true whenever the
        /// insert succeeds, even if some or all copy steps fail, because each copy step catches and
        /// drops its own exceptions.
        /// </summary>
        public static bool InsertSchoolYear(short _startYear, short _endYear, DateTime _startDate, DateTime _endDate, bool _currentSchoolYear, long? _cloningSchoolYearId, bool _cloneFollowCourse, bool _cloneCourseSchedule, bool _cloneSchoolYearSchoolYearSubdivision, bool _cloneGeneralClassEvaluationPeriod, bool _cloneOccupationClassConfig)
        {
            // The outer catch turns any failure of the insert or of the lookups into false.
            try
            {
                if (DbManager.InsertSchoolYear(_startYear, _endYear, _startDate, _endDate, _currentSchoolYear))
                {
                    // A null or non-positive source id skips all copying, and the freshly inserted
                    // year is still reported as success.
                    if (_cloningSchoolYearId.HasValue && _cloningSchoolYearId.Value > 0)
                    {
                        // Both years must be found before anything is copied; if either is
                        // missing, nothing is copied and the result is still true.
                        var cloningSchoolYear = DbManager.GetSchoolYear(_cloningSchoolYearId.Value);
                        // The copy targets the year just inserted, found by its start and end
                        // years, whether or not it is marked current.
                        var newSchoolYear = DbManager.GetSchoolYears().FirstOrDefault(x => x.startYear == _startYear && x.endYear == _endYear);
                        if (cloningSchoolYear != null && newSchoolYear != null)
                        {
                            // For each follow course of the source year, inserts a matching follow
                            // course in the new year, then copies teacher, classroom and notes
                            // onto the new year's teaching courses for the same school class and
                            // course.
                            if (_cloneFollowCourse)
                            {
                                foreach (var oldFollow in DbManager.GetFollowsCourses(cloningSchoolYear.id, OrderByFollowCourse.Level, null, null, true))
                                {
                                    // A failure on one follow course skips the rest of that
                                    // course's work, and the loop goes on with the next one.
                                    try
                                    {
                                        var newFollowCourse = DbManager.InsertFollowCourse(oldFollow.generalClassId, oldFollow.courseId, newSchoolYear.id, oldFollow.maxPeriod, oldFollow.maxExam, oldFollow.withoutExam, oldFollow.isOptionWeighted);
                                        // Teaching courses are looked up by source year, general
                                        // class and course, so only the classes of the follow
                                        // course just copied are visited.
                                        foreach (var oldTeaching in DbManager.GetTeachingsCourses(cloningSchoolYear.id, null, oldFollow.generalClassId, oldFollow.courseId, null, null))
                                        {
                                            // The new year's teaching course is found by school
                                            // class, course and the new follow course's year. If
                                            // it does not exist yet, nothing is copied for that
                                            // class, because this step only updates and never
                                            // inserts.
                                            var newTeacing = DbManager.GetTeachingCourse(oldTeaching.schoolClassId, oldFollow.courseId, newFollowCourse.schoolYearId);
                                            if (newTeacing != null)
                                            {
                                                // Writes only when teacher, classroom or notes
                                                // differ. Status, active flag and dates are taken
                                                // from the new record, so only those three fields
                                                // come from the source year.
                                                if (newTeacing.teacherId != oldTeaching.teacherId || newTeacing.classroomId != oldTeaching.classroomId || newTeacing.notes != oldTeaching.notes)
                                                {
                                                    try
                                                    {
                                                        _ = DbManager.UpdateTeachingCourse(newTeacing.id, oldTeaching.teacherId, newTeacing.Status, newTeacing.active, newTeacing.startDate, newTeacing.endDate, oldTeaching.classroomId, oldTeaching.notes);
                                                    }
                                                    catch { }
                                                }
                                            }
                                        }
                                    }
                                    catch { }
                                }
                            }
                            // Copies the weekly timetable of the first schedule returned for the
                            // source year, one school class at a time.
                            if (_cloneCourseSchedule)
                            {
                                try
                                {
                                    var activeCoursSchedule = DbManager.GetCourseSchedules(cloningSchoolYear.id, true).FirstOrDefault();
                                    if (activeCoursSchedule != null)
                                    {
                                        // Reuses the grid built by GetTeachingScheduleDTOs, where
                                        // each entry is one period of one class with up to seven
                                        // day slots, and regroups it by class so each class is
                                        // written in one call.
                                        var scheduleData = GetTeachingScheduleDTOs(_schoolYearId: cloningSchoolYear.id, _courseScheduleId: activeCoursSchedule.id).GroupBy(x => x.SchoolClass).Select(g => new { SchoolClass = g.Key, TeachingSchedules = g }).ToList();
                                        foreach (var item in scheduleData)
                                        {
                                            // Maps a period id to seven course ids, Monday first
                                            // and Sunday last. A day with no lesson gives null in
                                            // its slot.
                                            Dictionary<long, Tuple<long?, long?, long?, long?, long?, long?, long?>> items = [];
                                            foreach (var ts in item.TeachingSchedules)
                                            {
                                                // Course ids are stored instead of teaching-course
                                                // records, so nothing passed on refers to the source
                                                // year's teaching rows. If a period id repeats
                                                // within a class, Add throws, and the outer catch
                                                // ends the schedule copy for the remaining classes.
                                                items.Add(ts.CourseSchedulePeriod.id, new Tuple<long?, long?, long?, long?, long?, long?, long?>(ts.TeachingScheduleMonday?.TeachingCourse.FollowCourse.courseId, ts.TeachingScheduleTuesday?.TeachingCourse.FollowCourse.courseId, ts.TeachingScheduleWednesday?.TeachingCourse.FollowCourse.courseId, ts.TeachingScheduleThursday?.TeachingCourse.FollowCourse.courseId, ts.TeachingScheduleFriday?.TeachingCourse.FollowCourse.courseId, ts.TeachingScheduleSaturday?.TeachingCourse.FollowCourse.courseId, ts.TeachingScheduleSunday?.TeachingCourse.FollowCourse.courseId));
                                            }
                                            // A failure on one class is dropped and the next class
                                            // is still written.
                                            try
                                            {
                                                _ = DbManager.UpdateShedules(item.SchoolClass.id, items, newSchoolYear.id, false, true);
                                            }
                                            catch { }
                                        }
                                    }
                                }
                                catch { }
                            }
                            // Copies each subdivision entry of the source year, keeping its number
                            // and subdivision id, with a catch per entry so one failure does not
                            // stop the rest.
                            if (_cloneSchoolYearSchoolYearSubdivision)
                            {
                                try
                                {
                                    foreach (var item in DbManager.GetSchoolYearSchoolYearSubdivisions(cloningSchoolYear.id))
                                    {
                                        try
                                        {
                                            _ = DbManager.InsertSchoolYearSchoolYearSubdivision(item.subdivisionNo, newSchoolYear.id, item.schoolYearSubdivisionId);
                                        }
                                        catch { }
                                    }
                                }
                                catch { }
                            }
                            // Runs after the subdivision copy. Each evaluation period is inserted
                            // again for the new year with its general class, its subdivision id
                            // and number, and its evaluation period id.
                            if (_cloneGeneralClassEvaluationPeriod)
                            {
                                try
                                {
                                    foreach (var item in DbManager.GetGeneralClassEvaluationPeriods(schoolYearId: cloningSchoolYear.id))
                                    {
                                        try
                                        {
                                            _ = DbManager.InsertGeneralClassEvaluationPeriod(item.generalClassId, item.SchoolYearSchoolYearSubdivision.schoolYearSubdivisionId, item.SchoolYearSchoolYearSubdivision.subdivisionNo, item.schoolYearEvaluationPeriodId, newSchoolYear.id);
                                        }
                                        catch { }
                                    }
                                }
                                catch { }
                            }
                            // Copies each class's maximum number of students in one call. A school
                            // class that appears twice makes ToDictionary throw, and then no
                            // capacity is copied.
                            if (_cloneOccupationClassConfig)
                            {
                                try
                                {
                                    var items = DbManager.GetOccupationClassConfigs(cloningSchoolYear.id).ToDictionary(x => x.SchoolClass.id, x => (int?)x.studentsMaxNumber);
                                    _ = DbManager.UpdateOCCs(newSchoolYear.id, items);
                                }
                                catch { }
                            }
                        }
                    }
                    // Reached once the insert has succeeded, whatever the copy steps did.
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Turns the evaluation's questions into DTOs. On any error the error is logged and an
        /// empty list is returned instead of throwing.
        /// </summary>
        public static List<TeachingCourseEvaluationQuestionDTO> GetTeachingCourseEvaluationQuestionDTOs(long _evaluationId)
        {
            List<TeachingCourseEvaluationQuestionDTO> records = [];
            try
            {
                var questions = DbManager.GetTeachingCourseEvaluationQuestions(_evaluationId);

                records = questions.Select(x => new TeachingCourseEvaluationQuestionDTO(x)).ToList();
            }
            catch (Exception e)
            {
                ExceptionLogger.Log(e);
            }
            return records;
        }

        /// <summary>
        /// Builds a weekly timetable grid with one entry per school class and period, where each
        /// entry holds that period's lesson for each day of the week. Only the school year and
        /// schedule ids are required; the section, option and class filters are optional.
        /// </summary>
        public static List<TeachingScheduleDTO> GetTeachingScheduleDTOs(long _schoolYearId, long _courseScheduleId, long? _sectionId = null, long? _optionId = null, long? _schoolClassId = null)
        {
            var schedules = DbManager.GetTeachingShedules(schoolYearId: _schoolYearId, sectionId: _sectionId, optionId: _optionId, courseScheduleId: _courseScheduleId, schoolClassId: _schoolClassId);
            List<TeachingScheduleDTO> items = [];
            // With no schedules the list comes back empty.
            if (schedules.Count > 0)
            {
                // First groups by the teaching course's class object and then by the period
                // object, so the entries of one class stay next to each other in the result.
                var _schedules = schedules.GroupBy(ts => ts.TeachingCourse.SchoolClass);
                foreach (var schedule in _schedules)
                {
                    var _timeSlots = schedule.GroupBy(ts => ts.CourseSchedulePeriod);
                    foreach (var timeSlot in _timeSlots)
                    {
                        // Only the first entry per day is kept. A second lesson on the same day
                        // and period is dropped, and a day with none leaves that slot null.
                        TeachingSchedule? mondaySchedule = timeSlot.Where(ts => ts.DayShedule == DayOfWeek.Monday).FirstOrDefault();
                        TeachingSchedule? tuesdaySchedule = timeSlot.Where(ts => ts.DayShedule == DayOfWeek.Tuesday).FirstOrDefault();
                        TeachingSchedule? wednesdaySchedule = timeSlot.Where(ts => ts.DayShedule == DayOfWeek.Wednesday).FirstOrDefault();
                        TeachingSchedule? thursdaySchedule = timeSlot.Where(ts => ts.DayShedule == DayOfWeek.Thursday).FirstOrDefault();
                        TeachingSchedule? fridaySchedule = timeSlot.Where(ts => ts.DayShedule == DayOfWeek.Friday).FirstOrDefault();
                        TeachingSchedule? saturdaySchedule = timeSlot.Where(ts => ts.DayShedule == DayOfWeek.Saturday).FirstOrDefault();
                        TeachingSchedule? sundaySchedule = timeSlot.Where(ts => ts.DayShedule == DayOfWeek.Sunday).FirstOrDefault();

                        // SchoolClass is carried on every entry so callers such as
                        // InsertSchoolYear can regroup the flat list by class.
                        items.Add(item: new()
                        {
                            CourseSchedulePeriod = timeSlot.Key,
                            TeachingScheduleMonday = mondaySchedule,
                            TeachingScheduleTuesday = tuesdaySchedule,
                            TeachingScheduleWednesday = wednesdaySchedule,
                            TeachingScheduleThursday = thursdaySchedule,
                            TeachingScheduleFriday = fridaySchedule,
                            TeachingScheduleSaturday = saturdaySchedule,
                            TeachingScheduleSunday = sundaySchedule,

                            SchoolClass = schedule.Key
                        });
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// Both overloads map teaching courses to DTOs; the number of arguments decides which
        /// DbManager query runs. This one filters by school class and school year.
        /// </summary>
        public static List<TeachingCourseDTO> GetTeachingCourseDTOs(long _schoolClassId, long _schoolYearId)
        {
            return DbManager.GetTeachingsCourses(_schoolClassId, _schoolYearId)
                .Select(x => new TeachingCourseDTO(x)).ToList();
        }

        /// <summary>
        /// Filters by school year, general class and course, passed in that order.
        /// </summary>
        public static List<TeachingCourseDTO> GetTeachingCourseDTOs(long _schoolYearId, long _generalClassId, long _courseId)
        {
            return DbManager.GetTeachingsCourses(_schoolYearId, _generalClassId, _courseId)
                .Select(x => new TeachingCourseDTO(x)).ToList();
        }

        /// <summary>
        /// Lists the courses of a general class that are not followed in the given year; the class
        /// id and year id are packed into one Tuple, class first.
        /// </summary>
        public static List<FollowCourseDTO> GetNotFollowedCourseDTOs(long _generalClassId, long _schoolYearId)
        {
            return DbManager.GetCourses(new Tuple<long, long>(_generalClassId, _schoolYearId), isFollowed: false)
                .Select(x => new FollowCourseDTO(x)).ToList();
        }

        /// <summary>
        /// Every filter is optional and is passed by position, so the order must match the
        /// DbManager parameters. Errors are not caught here.
        /// </summary>
        public static List<BoardingAffectationDTO> GetBoardingAffectationDTOs(long? _boardingEnrollmentId = null, long? _schoolYearId = null, long? _sectionId = null, long? _generalClassId = null, long? _dormitoryId = null, long? _dormitoryRoomId = null, string? _searchTermStudent = null, DateTime? _affectationDate = null, bool? _active = null, long? _boardingBedId = null)
        {
            return DbManager.GetBoardingAffectations(_boardingEnrollmentId, _schoolYearId, _sectionId, _generalClassId, _dormitoryId, _dormitoryRoomId, _searchTermStudent, _affectationDate, _active, _boardingBedId).Select(x => new BoardingAffectationDTO(x)).ToList();
        }
        /// <summary>
        /// Returns the bus fee lines of a period as DTOs. On error it logs and returns an empty
        /// list; _withExistent is passed through unchanged.
        /// </summary>
        public static List<BusSubscriptionFeeBusLineDTO> GetBusSubscriptionFeeBusLineDTOs(long _periodId, bool _withExistent = false)
        {
            List<BusSubscriptionFeeBusLineDTO> items = [];
            try
            {
                items = DbManager.GetVBusSubscriptionFeeBusLines(_periodId, _withExistent).Select(x => new BusSubscriptionFeeBusLineDTO(x)).ToList();
            }
            catch (Exception e)
            {
                ExceptionLogger.Log(e);
            }
            return items;
        }
        /// <summary>
        /// Returns boarding enrollment statistics for the grouping type. Every failure, including a
        /// missing permission or an unsupported grouping, is logged and gives an empty list, so
        /// callers cannot tell a refusal from an empty result.
        /// </summary>
        public static List<EnrollmentStatItem> GetBoardingEnrollmentStat(long? _sectionId, long? _schoolClassId, MonthYear? _monthYear, int? _weekNum, DateTime? _enrollmentDate, GroupingType _groupingType, long? _schoolYearId)
        {
            List<EnrollmentStatItem> items = [];
            try
            {
                // The permission check runs before any query; its exception is caught by this
                // method's own catch.
                if (!DbManager.CheckCustomPermission(CustomPermissionName.BoardingStat))
                {
                    throw CustomExceptionFactory.Create(CustomExceptionType.Authorization);
                }
                switch (_groupingType)
                {
                    // Daily gives one item per enrollment on the date, where Item1 is "student
                    // full name | class" and Item2 is the time it was created, such as 08:15:30.
                    // Without a date the list stays empty.
                    case GroupingType.Daily:
                        if (_enrollmentDate != null)
                        {

                            items = DbManager.GetBoardingEnrollments(_sectionId: _sectionId, _schoolClassId: _schoolClassId, _enrollmentDate: _enrollmentDate)
                                .Select(
                                x => new EnrollmentStatItem() { Item1 = x.Enrollment.Student.FullName + " | " + x.Enrollment.SchoolClass.ToString(), Item2 = x.createdAt.ToString("HH:mm:ss") }).ToList();
                        }
                        break;
                    // General counts enrollments per school year and ignores the date, week, month
                    // and year arguments.
                    case GroupingType.General:
                        items = DbManager.GetNbBoardingEnrollmentsBySchoolYears(_sectionId, _schoolClassId);
                        break;
                    // Weekly, monthly and annual share one query and need a school year id above
                    // zero; otherwise the list stays empty.
                    case GroupingType.Weekly:
                    case GroupingType.Monthly:
                    case GroupingType.Annual:
                        if (_schoolYearId != null && _schoolYearId > 0)
                        {
                            items = DbManager.GetBoardingEnrollmentStat(_groupingType, _weekNum, _monthYear, _schoolYearId, _sectionId, _schoolClassId);
                        }
                        break;
                    // Any other value throws, and that exception is logged by the catch below like
                    // every other error.
                    default:
                        throw new CustomException("Type de groupement non pris en charge.", CustomExceptionType.Argument);
                }
            }
            catch (Exception e)
            {
                ExceptionLogger.Log(e);
            }
            return items;
        }
        /// <summary>
        /// Returns one row per general class, in the order GetGeneralClasses gives them. A class
        /// with a stored dormitory config gets a DTO built from it, and one without gets a default
        /// DTO built from the class. Configs whose general class is not in the list are not shown.
        /// </summary>
        public static List<DormitoryGeneralClassConfigDTO> GetDormitoryGeneralClassConfigDTOs()
        {
            List<DormitoryGeneralClassConfigDTO> items = [];

            var configs = DbManager.GetDormitoryGeneralClassConfigs();
            var generalClasses = DbManager.GetGeneralClasses();
            DormitoryGeneralClassConfig? item = null;
            foreach (var generalClass in generalClasses)
            {
                // If a class has more than one config, only the first one found is used.
                item = configs.FirstOrDefault(x => x.generalClassId == generalClass.id);
                if (item != null)
                {
                    items.Add(new DormitoryGeneralClassConfigDTO(item));
                }
                else
                {
                    items.Add(new DormitoryGeneralClassConfigDTO(generalClass));
                }
            }
            return items;
        }
        /// <summary>
        /// A null id is passed on as it is, leaving any filtering to DbManager.
        /// </summary>
        public static List<BoardingFeeInstallmentDTO> GetBoardingFeeInstallmentDTOs(long? _bfgcId = null)
        {
            return DbManager.GetBoardingFeeInstallments(_bfgcId).Select(x => new BoardingFeeInstallmentDTO(x)).ToList();
        }

        /// <summary>
        /// Builds the attendance sheet for one log: one row per employee matching the type and
        /// department filters. A stored record is used as it is; otherwise a new row gets the
        /// expected times from the work schedule and is marked absent when an approved leave exists
        /// on the log date. Returns an empty list when the log does not exist.
        /// </summary>
        public static BindingList<EmployeeAttendanceRecordDTO> GetEmployeeAttendanceRecordDTOs(long _employeeAttendanceLogId, long? _employeeTypeId, long? _departmentId)
        {
            var employeeAttendanceLog = DbManager.GetEmployeeAttendanceLog(_employeeAttendanceLogId);
            if(employeeAttendanceLog == null)
            {
                return [];
            }
            var employees = DbManager.GetEmployees(employeeTypeId: _employeeTypeId, departmentId: _departmentId);
            var employeeAttendanceRecords = DbManager.GetEmployeeAttendanceRecords(employeeAttendanceLogId: _employeeAttendanceLogId, employeeTypeId: _employeeTypeId, departmentId: _departmentId);
            // Approved leaves for every listed employee are loaded in one query for the log's
            // attendance date, so the loop below only searches memory.
            var allEmployeesLeaves = DbManager.GetLeaves(null, null, null, LeaveStatus.Approved, null, null, null, employees.Select(e => e.id).ToList(), employeeAttendanceLog.attendanceDate);
            // Each leave type used is fetched once, not once per employee.
            var leaveTypesIds = allEmployeesLeaves.Select(l => l.leaveTypeId).Distinct().ToList();
            var leaveTypes = DbManager.GetLeaveTypes(leaveTypesIds);
            // A BindingList, so a bound grid sees rows added or edited later.
            BindingList<EmployeeAttendanceRecordDTO> items = [];
            EmployeeAttendanceRecordDTO? item = null;
            WorkScheduleDetail? workScheduleDetail = null;
            Leave? employeeLeave = null;
            LeaveType? leaveType = null;
            foreach (var employee in employees)
            {
                var record = employeeAttendanceRecords.FirstOrDefault(x => x.employeeId == employee.id);
                // An existing record wins, and no schedule or leave data is laid over it.
                if(record != null)
                {
                    item = new EmployeeAttendanceRecordDTO(record);
                }
                else
                {
                    item = new EmployeeAttendanceRecordDTO(employee);

                    // Runs one query per employee without a record. If no schedule detail is
                    // found, the expected times keep the DTO's defaults.
                    workScheduleDetail = DbManager.GetWorkScheduleDetail(employeeAttendanceLogId: _employeeAttendanceLogId, employeeId: employee.id);
                    if (workScheduleDetail != null)
                    {
                        item.ExpectedEntryTime = workScheduleDetail.entryTime;
                        item.ExpectedExitTime = workScheduleDetail.exitTime;
                        item.ExpectedBreakDuration = workScheduleDetail.breakDuration;
                    }

                    // An employee on approved leave is set to absent and justified with the leave
                    // type title, or with "Congé" when the type was not found.
                    employeeLeave = allEmployeesLeaves.FirstOrDefault(l => l.employeeId == employee.id);
                    if (employeeLeave != null)
                    {
                        leaveType = leaveTypes.FirstOrDefault(lt => lt.id == employeeLeave.leaveTypeId);
                        item.IsPresent = false;
                        item.Justification = leaveType?.title ?? "Congé";
                    }

                }
                items.Add(item);
            }
            return items;
        }
        /// <summary>
        /// Filters by general class, optional school year and fee type, and maps each match to a
        /// DTO.
        /// </summary>
        public static List<BoardingFeeGeneralClassDTO> GetBoardingFeeGeneralClassDTOs(long? _schoolYearId, long _generalClassId, string _feeType)
        {
            return DbManager.GetBoardingFeeGeneralClasses(generalClassId: _generalClassId, schoolYearId: _schoolYearId, feeType: _feeType).Select(x => new BoardingFeeGeneralClassDTO(x)).ToList();
        }
        /// <summary>
        /// Always returns seven rows, numbered 1 to 7, whatever is stored. Each row takes the
        /// stored detail with the same dayOfWeek; a day with no detail keeps only its number, and
        /// details with a dayOfWeek outside 1 to 7 are ignored.
        /// </summary>
        public static BindingList<WorkScheduleDetailDTO> GetWorkScheduleDetailDTOs(long _workScheduleId)
        {
            var details = DbManager.GetWorkScheduleDetails(_workScheduleId);
            BindingList<WorkScheduleDetailDTO> items =
                    [
                            new WorkScheduleDetailDTO(1),
                            new WorkScheduleDetailDTO(2),
                            new WorkScheduleDetailDTO(3),
                            new WorkScheduleDetailDTO(4),
                            new WorkScheduleDetailDTO(5),
                            new WorkScheduleDetailDTO(6),
                            new WorkScheduleDetailDTO(7)
                    ];
            foreach (var item in items)
            {
                // If more than one detail has the same day number, only the first one is applied.
                var workScheduleDetail = details.FirstOrDefault(x => x.dayOfWeek == item.DayNo);
                if (workScheduleDetail != null)
                {
                    item.SetData(workScheduleDetail);
                }
            }
            return items;
        }
    }
}
