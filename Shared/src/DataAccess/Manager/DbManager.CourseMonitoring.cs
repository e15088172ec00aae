/*
 * Reads and writes the course-monitoring tables through short-lived TorsatixContext instances.
 * Each reader opens its own context and applies optional id filters, where null or a value of 0 or
 * less means no filter. It returns a materialized list whose related rows were loaded with Include
 * before the context closes. Each writer hands a lambda to Save and returns its result.
 * Categories, courses and lessons are created or updated by one private method per entity, keyed
 * on a null id, and they are deleted through DeleteCourseMonitoringRows. The evaluation writers
 * call SaveChanges between steps so that the ids and codes a later row depends on already exist:
 * the evaluation before its questions, and a result before its answers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Shared.Business.DTO;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;

namespace Shared.DataAccess.Manager
{
    /// <summary>
    /// Data access of the course-monitoring module (part 004): course categories, courses, follow
    /// courses, teaching courses, lessons, timetables, evaluations and their grading; also the
    /// school classes, classrooms and schedule periods its screens list.
    /// </summary>
    public static partial class DbManager
    {
        #region Classes, salles, périodes d'horaire

        /// <summary>
        /// School classes with GeneralClass (Option, Cycle, Section); with generalClassId, those of
        /// that general class.
        /// </summary>
        public static List<SchoolClass> GetSchoolClasses(long? generalClassId = null)
        {
            using (var db = new TorsatixContext())
            {
                // The nullable comparison is false for null, so a null, zero or negative
                // generalClassId leaves every school class in the query.
                var query = db.Set<SchoolClass>().IncludeGeneralClassDisplay("GeneralClass").AsQueryable();
                if (generalClassId > 0)
                    query = query.Where(x => x.generalClassId == generalClassId);
                // ToList runs the query first, so the sort happens in memory, where the entity's
                // ToString can be called. Classes whose GeneralClass is null get a null key and
                // come first. The rest follow by displayOrder, and ties are broken by the ToString
                // text.
                return query.ToList().OrderBy(x => x.GeneralClass?.displayOrder).ThenBy(x => x.ToString()).ToList();
            }
        }

        /// <summary>
        /// Every classroom, alphabetical by name, read in one query.
        /// </summary>
        public static List<Classroom> GetClassrooms()
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<Classroom>().OrderBy(x => x.name).ToList();
            }
        }

        /// <summary>
        /// With isActive null no filter is applied, so active and inactive periods are both
        /// returned. True or false keeps only the periods whose isActive equals it. Either way the
        /// result is sorted by startTime.
        /// </summary>
        public static List<CourseSchedulePeriod> GetCourseSchedulePeriods(bool? isActive = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<CourseSchedulePeriod>().AsQueryable();
                if (isActive != null)
                    query = query.Where(x => x.isActive == isActive.Value);
                return query.OrderBy(x => x.startTime).ToList();
            }
        }

        #endregion

        #region Catégories de cours, cours

        /// <summary>
        /// Every category, by displayOrder, and by title among categories with the same order.
        /// </summary>
        public static List<CourseCategory> GetCourseCategories()
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<CourseCategory>().OrderBy(x => x.displayOrder).ThenBy(x => x.title).ToList();
            }
        }

        /// <summary>
        /// Returns null when no category has this id. The save path uses First instead, which
        /// throws.
        /// </summary>
        public static CourseCategory GetCourseCategory(long id)
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<CourseCategory>().FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// Delegates to SaveCourseCategory with a null id; the null id is what makes it create a
        /// row rather than update one.
        /// </summary>
        public static bool InsertCourseCategory(string title, bool active, string description, int displayOrder)
        {
            return SaveCourseCategory(null, title, active, description, displayOrder);
        }

        public static bool UpdateCourseCategory(long id, string title, bool active, string description, int displayOrder)
        {
            return SaveCourseCategory(id, title, active, description, displayOrder);
        }

        private static bool SaveCourseCategory(long? id, string title, bool active, string description, int displayOrder)
        {
            return Save(db =>
            {
                // A null id builds a category with the next code of its table and createdAt. Any
                // other id loads that row with First, which throws when it is missing.
                var category = id == null ? new CourseCategory { code = GetNextCode(DbTableName.CourseCategory), createdAt = DateTime.Now } : db.Set<CourseCategory>().First(x => x.id == id);
                category.title = title;
                category.active = active;
                category.description = description;
                category.displayOrder = displayOrder;
                // Only the new entity needs Add. The loaded one is already tracked by the context,
                // so changing its properties is enough for the save to write them.
                if (id == null)
                    db.Set<CourseCategory>().Add(category);
                else
                    category.updatedAt = DateTime.Now;
            });
        }

        /// <summary>
        /// Removes the category with this id through the shared deletion helper; an id that matches
        /// nothing removes nothing.
        /// </summary>
        public static bool DeleteCourseCategory(long id)
        {
            return DeleteCourseMonitoringRows<CourseCategory>(x => x.id == id);
        }

        /// <summary>
        /// Loads the course together with its CourseCategory; returns null when no course has this
        /// id.
        /// </summary>
        public static Course GetCourse(long id)
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<Course>().Include(x => x.CourseCategory).FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertCourse(string designation, string abbreviation, long? courseCategoryId, bool isActive, string description)
        {
            return SaveCourse(null, designation, abbreviation, courseCategoryId, isActive, description);
        }

        public static bool UpdateCourse(long id, string designation, string abbreviation, long? courseCategoryId, bool isActive, string description)
        {
            return SaveCourse(id, designation, abbreviation, courseCategoryId, isActive, description);
        }

        private static bool SaveCourse(long? id, string designation, string abbreviation, long? courseCategoryId, bool isActive, string description)
        {
            return Save(db =>
            {
                // Same create-or-load rule as for categories: a null id makes a new course with
                // the next code, and any other id must exist or First throws.
                var course = id == null ? new Course { code = GetNextCode(DbTableName.Course), createdAt = DateTime.Now } : db.Set<Course>().First(x => x.id == id);
                course.designation = designation;
                course.abbreviation = abbreviation;
                // A courseCategoryId of null, 0 or less is stored as null, leaving the course
                // without a category. For example, 0 gives null and 5 stays 5.
                course.courseCategoryId = courseCategoryId > 0 ? courseCategoryId : null;
                course.isActive = isActive;
                course.description = description;
                if (id == null)
                    db.Set<Course>().Add(course);
                else
                    course.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteCourse(long id)
        {
            return DeleteCourseMonitoringRows<Course>(x => x.id == id);
        }

        /// <summary>
        /// Deletes the rows matching the predicate; a row still referenced elsewhere is refused by
        /// the database, and the error is shown.
        /// </summary>
        private static bool DeleteCourseMonitoringRows<T>(System.Linq.Expressions.Expression<Func<T, bool>> predicate) where T : class
        {
            return Save(db =>
            {
                // The matching rows are read into a list and handed to RemoveRange. When nothing
                // matches, the list is empty and nothing is removed.
                db.Set<T>().RemoveRange(db.Set<T>().Where(predicate).ToList());
            });
        }

        #endregion

        #region Enseignements

        /// <summary>
        /// Gives each school class of the follow course's general class its teaching course of
        /// that follow course (planned, active), when it has none yet.
        /// </summary>
        public static bool InsertTeachingCourses(long followCourseId)
        {
            return Save(db =>
            {
                // First throws when the follow course does not exist, before any teaching course
                // is added.
                var followCourse = db.Set<FollowCourse>().First(x => x.id == followCourseId);
                // Ids of the classes that already have a teaching course of this follow course.
                // They are skipped, so calling the method again only adds rows for classes that
                // have no such teaching course yet.
                var taughtClassIds = db.Set<TeachingCourse>().Where(x => x.followCourseId == followCourseId).Select(x => x.schoolClassId).ToList();
                // Only classes whose generalClassId equals that of the follow course are
                // considered. Example: general class 3 has classes 10, 11 and 12, and 11 is
                // already taught, so teaching courses are created for 10 and 12.
                var classIds = db.Set<SchoolClass>().Where(x => x.generalClassId == followCourse.generalClassId && !taughtClassIds.Contains(x.id)).Select(x => x.id).ToList();
                foreach (var classId in classIds)
                {
                    db.Set<TeachingCourse>().Add(new TeachingCourse
                    {
                        code = GetNextCode(DbTableName.TeachingCourse, context: db),
                        followCourseId = followCourseId,
                        schoolClassId = classId,
                        Status = TeachingCourseStatus.Planned,
                        active = true,
                        createdAt = DateTime.Now
                    });
                    // Each new row is saved before the next iteration calls GetNextCode on the
                    // same context, so that call can see the row just added.
                    db.SaveChanges();
                }
            });
        }

        /// <summary>
        /// A teaching course with what its evaluation screens read: FollowCourse (Course,
        /// SchoolYear), SchoolClass (and what its ToString reads), Teacher and Classroom.
        /// </summary>
        public static TeachingCourse GetTeachingCourse(long id)
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<TeachingCourse>()
                    .Include(x => x.FollowCourse).ThenInclude(x => x.Course)
                    .Include(x => x.FollowCourse).ThenInclude(x => x.SchoolYear)
                    .Include(x => x.Teacher)
                    .Include(x => x.Classroom)
                    .IncludeGeneralClassDisplay("SchoolClass.GeneralClass")
                    .FirstOrDefault(x => x.id == id);
            }
        }

        #endregion

        #region Leçons

        /// <summary>
        /// Shared by GetLessons and GetLesson, so both return lessons with the same related rows
        /// loaded.
        /// </summary>
        private static IQueryable<Lesson> LessonsWithDetails(TorsatixContext db)
        {
            return db.Set<Lesson>()
                .Include(x => x.FollowCourse).ThenInclude(x => x.Course)
                .Include(x => x.Teacher)
                .Include(x => x.Classroom)
                .IncludeGeneralClassDisplay("SchoolClass.GeneralClass");
        }

        /// <summary>
        /// Lessons, the latest first, with their class, course, teacher and classroom.
        /// </summary>
        public static List<Lesson> GetLessons(long? schoolClassId = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = LessonsWithDetails(db);
                // A null or non-positive schoolClassId returns the lessons of every class.
                if (schoolClassId > 0)
                    query = query.Where(x => x.schoolClassId == schoolClassId);
                // Latest first: by lessonDate descending, and within one date by startTime
                // descending.
                return query.OrderByDescending(x => x.lessonDate).ThenByDescending(x => x.startTime).ToList();
            }
        }

        public static Lesson GetLesson(long id)
        {
            using (var db = new TorsatixContext())
            {
                return LessonsWithDetails(db).FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertLesson(string fileNo, string subject, DateTime lessonDate, TimeSpan startTime, TimeSpan endTime, long schoolClassId, long followCourseId, long? teacherId, long? classroomId, string notes)
        {
            return SaveLesson(null, fileNo, subject, lessonDate, startTime, endTime, schoolClassId, followCourseId, teacherId, classroomId, notes);
        }

        public static bool UpdateLesson(long id, string fileNo, string subject, DateTime lessonDate, TimeSpan startTime, TimeSpan endTime, long schoolClassId, long followCourseId, long? teacherId, long? classroomId, string notes)
        {
            return SaveLesson(id, fileNo, subject, lessonDate, startTime, endTime, schoolClassId, followCourseId, teacherId, classroomId, notes);
        }

        private static bool SaveLesson(long? id, string fileNo, string subject, DateTime lessonDate, TimeSpan startTime, TimeSpan endTime, long schoolClassId, long followCourseId, long? teacherId, long? classroomId, string notes)
        {
            return Save(db =>
            {
                // A null id creates a lesson with a new code and createdAt; otherwise First loads
                // the lesson and throws if it is gone.
                var lesson = id == null ? new Lesson { code = GetNextCode(DbTableName.Lesson), createdAt = DateTime.Now } : db.Set<Lesson>().First(x => x.id == id);
                lesson.fileNo = fileNo;
                lesson.subject = subject;
                lesson.lessonDate = lessonDate;
                lesson.startTime = startTime;
                lesson.endTime = endTime;
                lesson.schoolClassId = schoolClassId;
                lesson.followCourseId = followCourseId;
                // Teacher and classroom are optional: null, 0 or a negative id is stored as null.
                // By contrast, schoolClassId and followCourseId are stored exactly as given.
                lesson.teacherId = teacherId > 0 ? teacherId : null;
                lesson.classroomId = classroomId > 0 ? classroomId : null;
                lesson.notes = notes;
                if (id == null)
                    db.Set<Lesson>().Add(lesson);
                else
                    lesson.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteLesson(long id)
        {
            return DeleteCourseMonitoringRows<Lesson>(x => x.id == id);
        }

        #endregion

        #region Evaluations

        /// <summary>
        /// Evaluation periods, by display order: those given to a general class (generalClassId),
        /// for a school year (schoolYearId), a subdivision of a year (sysySubdivisionId) or a kind
        /// of subdivision (schoolYearSubdivisionId), through GeneralClassEvaluationPeriod. Without
        /// filters, every period.
        /// </summary>
        public static List<SchoolYearEvaluationPeriod> GetSchoolYearEvaluationPeriods(long? schoolYearId = null, long? sysySubdivisionId = null, long? generalClassId = null, long? schoolYearSubdivisionId = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<SchoolYearEvaluationPeriod>().AsQueryable();
                // The link table is only consulted when at least one filter is positive; with
                // none, every period is returned.
                if (schoolYearId > 0 || sysySubdivisionId > 0 || generalClassId > 0 || schoolYearSubdivisionId > 0)
                {
                    // All filters apply to the same link row, so a period qualifies only if one of
                    // its links matches every given filter. Example: schoolYearId 2 with
                    // generalClassId 8 keeps a period linked to class 8 in year 2, but not one
                    // linked to class 8 only in another year.
                    var links = db.Set<GeneralClassEvaluationPeriod>().AsQueryable();
                    if (schoolYearId > 0)
                        links = links.Where(x => x.SchoolYearSchoolYearSubdivision.schoolYearId == schoolYearId);
                    if (sysySubdivisionId > 0)
                        links = links.Where(x => x.sysySubdivisionId == sysySubdivisionId);
                    if (generalClassId > 0)
                        links = links.Where(x => x.generalClassId == generalClassId);
                    if (schoolYearSubdivisionId > 0)
                        links = links.Where(x => x.SchoolYearSchoolYearSubdivision.schoolYearSubdivisionId == schoolYearSubdivisionId);
                    // periodIds stays a query rather than a list, so Contains becomes a subquery
                    // inside the single SQL statement.
                    var periodIds = links.Select(x => x.schoolYearEvaluationPeriodId);
                    query = query.Where(x => periodIds.Contains(x.id));
                }
                // Ordered by displayOrder, then name for periods with the same order.
                return query.OrderBy(x => x.displayOrder).ThenBy(x => x.name).ToList();
            }
        }

        /// <summary>
        /// Evaluations, the latest first, with what the list and the evaluation dialog read: the
        /// teaching course (FollowCourse with Course and SchoolYear, SchoolClass, Teacher), the
        /// teacher and the period.
        /// </summary>
        public static List<TeachingCourseEvaluation> GetTeachingCourseEvaluations(long? schoolYearId = null, long? schoolClassId = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<TeachingCourseEvaluation>()
                    .Include(x => x.TeachingCourse).ThenInclude(x => x.FollowCourse).ThenInclude(x => x.Course)
                    .Include(x => x.TeachingCourse).ThenInclude(x => x.FollowCourse).ThenInclude(x => x.SchoolYear)
                    .Include(x => x.TeachingCourse).ThenInclude(x => x.Teacher)
                    .Include(x => x.Teacher)
                    .Include(x => x.SchoolYearEvaluationPeriod)
                    .IncludeGeneralClassDisplay("TeachingCourse.SchoolClass.GeneralClass")
                    .AsQueryable();
                // A null or non-positive id skips its filter. The year tested is that of the
                // follow course, and the class is that of the teaching course.
                if (schoolYearId > 0)
                    query = query.Where(x => x.TeachingCourse.FollowCourse.schoolYearId == schoolYearId);
                if (schoolClassId > 0)
                    query = query.Where(x => x.TeachingCourse.schoolClassId == schoolClassId);
                // Latest evaluationDate first; evaluations with the same date are ordered by id
                // descending.
                return query.OrderByDescending(x => x.evaluationDate).ThenByDescending(x => x.id).ToList();
            }
        }

        /// <summary>
        /// Creates (id null) or updates an evaluation together with its questions, in one
        /// call. The questions are matched by code: a stored question missing from the list
        /// is deleted with its answers, a question without a stored code is added. A new
        /// evaluation gets the teacher of its teaching course.
        /// </summary>
        public static bool UpdateTeachingCourseEvaluation(long teachingCourseId, string wording, long evaluationPeriodId, DateTime evaluationDate, TeachingCourseEvaluationType evaluationType, double totalPoints, string notes, IEnumerable<TeachingCourseEvaluationQuestionDTO> questions, long? id = null)
        {
            return Save(db =>
            {
                TeachingCourseEvaluation evaluation;
                if (id == null)
                {
                    // The teacher is copied from the teaching course through a projection, and
                    // First throws when teachingCourseId matches nothing. An existing evaluation
                    // keeps its teaching course and teacher, since only the fields below are
                    // rewritten.
                    evaluation = new TeachingCourseEvaluation
                    {
                        code = GetNextCode(DbTableName.TeachingCourseEvaluation, context: db),
                        teachingCourseId = teachingCourseId,
                        teacherId = db.Set<TeachingCourse>().Where(x => x.id == teachingCourseId).Select(x => x.teacherId).First(),
                        createdAt = DateTime.Now
                    };
                    db.Set<TeachingCourseEvaluation>().Add(evaluation);
                }
                else
                {
                    evaluation = db.Set<TeachingCourseEvaluation>().First(x => x.id == id);
                    evaluation.updatedAt = DateTime.Now;
                }
                evaluation.wording = wording;
                evaluation.evaluationPeriodId = evaluationPeriodId;
                evaluation.evaluationDate = evaluationDate;
                evaluation.EvaluationType = evaluationType;
                evaluation.totalPoints = totalPoints;
                evaluation.notes = notes;
                // Saved here so that a new evaluation has its id before the questions below take
                // evaluationId from it.
                db.SaveChanges();

                var stored = db.Set<TeachingCourseEvaluationQuestion>().Where(x => x.evaluationId == evaluation.id).ToList();
                var codes = questions.Select(x => x.Code).ToList();
                // A stored question is removed when no DTO carries its code. Example: stored codes
                // c1 and c2, DTO codes c2 and null. c1 is removed, c2 is updated, and the DTO with
                // a null code creates a new question.
                var removedIds = stored.Where(x => !codes.Contains(x.code)).Select(x => x.id).ToList();
                // Answers pointing at the removed questions are queued before the questions
                // themselves, so the single SaveChanges that follows removes both together.
                db.Set<TeachingCourseEvaluationAnswer>().RemoveRange(db.Set<TeachingCourseEvaluationAnswer>().Where(x => removedIds.Contains(x.questionId)).ToList());
                db.Set<TeachingCourseEvaluationQuestion>().RemoveRange(stored.Where(x => removedIds.Contains(x.id)));
                db.SaveChanges();

                foreach (var dto in questions)
                {
                    // A DTO matches only a stored question with the same non-null code that was
                    // not just removed. Any other DTO, including one with a null code, creates a
                    // question.
                    var question = stored.FirstOrDefault(x => x.code != null && x.code == dto.Code && !removedIds.Contains(x.id));
                    if (question == null)
                    {
                        question = new TeachingCourseEvaluationQuestion { code = GetNextCode(DbTableName.TeachingCourseEvaluationQuestion, context: db), evaluationId = evaluation.id, createdAt = DateTime.Now };
                        db.Set<TeachingCourseEvaluationQuestion>().Add(question);
                    }
                    else
                        question.updatedAt = DateTime.Now;
                    question.questionNo = dto.QuestionNo;
                    question.points = dto.Points;
                    question.questionText = dto.QuestionText;
                    question.questionAnswer = dto.QuestionAnswer;
                    // Saving inside the loop lets the next GetNextCode call on db see the question
                    // just added.
                    db.SaveChanges();
                }
            });
        }

        /// <summary>
        /// Writes the grading of an evaluation: for each student (key), the points obtained per
        /// question id (a null removes the answer). Each student's result holds the sum.
        /// </summary>
        public static bool UpdateTeachingCourseEvaluationResults(long evaluationId, Dictionary<long, Dictionary<long, double?>> points)
        {
            return Save(db =>
            {
                foreach (var student in points)
                {
                    // At most one result is used per evaluation and student: FirstOrDefault takes
                    // the existing one, otherwise a new one is created.
                    var result = db.Set<TeachingCourseEvaluationResult>().FirstOrDefault(x => x.evaluationId == evaluationId && x.studentId == student.Key);
                    if (result == null)
                    {
                        result = new TeachingCourseEvaluationResult { code = GetNextCode(DbTableName.TeachingCourseEvaluationResult, context: db), evaluationId = evaluationId, studentId = student.Key, createdAt = DateTime.Now };
                        db.Set<TeachingCourseEvaluationResult>().Add(result);
                        // Saved at once so that result.id exists for the answers created below.
                        db.SaveChanges();
                    }
                    else
                        result.updatedAt = DateTime.Now;
                    // All answers of this result are loaded once. Answers to questions that are
                    // absent from student.Value are left untouched.
                    var answers = db.Set<TeachingCourseEvaluationAnswer>().Where(x => x.resultId == result.id).ToList();
                    foreach (var question in student.Value)
                    {
                        var answer = answers.FirstOrDefault(x => x.questionId == question.Key);
                        // A null value removes the answer if one exists; the removal is written by
                        // the next SaveChanges of this student.
                        if (question.Value == null)
                        {
                            if (answer != null)
                                db.Set<TeachingCourseEvaluationAnswer>().Remove(answer);
                            continue;
                        }
                        if (answer == null)
                        {
                            answer = new TeachingCourseEvaluationAnswer { code = GetNextCode(DbTableName.TeachingCourseEvaluationAnswer, context: db), resultId = result.id, questionId = question.Key, createdAt = DateTime.Now };
                            db.Set<TeachingCourseEvaluationAnswer>().Add(answer);
                        }
                        else
                            answer.updatedAt = DateTime.Now;
                        answer.obtainedPoints = question.Value.Value;
                        db.SaveChanges();
                    }
                    // The sum covers only the values passed for this student, with null counting
                    // as 0. Example: {q1: 3.5, q2: null, q3: 2} stores 5.5 and removes the answer
                    // to q2.
                    result.obtainedPoints = student.Value.Values.Sum(x => x ?? 0);
                    result.gradingDate = DateTime.Now;
                    // gradingDate and status are set on every call, including for a student whose
                    // dictionary is empty; that student's sum is then 0.
                    result.status = TeachingCourseEvaluationResultStatus.Graded.FormatItem(true);
                    db.SaveChanges();
                }
            });
        }

        #endregion
    }
}
