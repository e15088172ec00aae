using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.Common.Utility.Item;
using Shared.DataAccess;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Xunit;
using Xunit.Abstractions;

public class Scratch_DbManager
{
    private readonly ITestOutputHelper _out;
    public Scratch_DbManager(ITestOutputHelper output) { _out = output; }

    public class ProbeForm : Form
    {
        public List<string> Errors = new List<string>();
        public void ShowErrorMessage(string message) { Errors.Add(message); }
    }

    private const string Cs = "Host=localhost;Database=torsatix_scratch_dbm;Username=torsatix;Password=torsatix;Pooling=false";

    private static void Exec(string sql)
    {
        using var c = new NpgsqlConnection("Host=localhost;Database=postgres;Username=torsatix;Password=torsatix;Pooling=false");
        c.Open();
        using var cmd = new NpgsqlCommand(sql, c);
        cmd.ExecuteNonQuery();
    }

    private void Step(string name, Action action)
    {
        try { action(); _out.WriteLine("OK   " + name); }
        catch (Exception e) { _out.WriteLine("FAIL " + name + " : " + e); throw; }
    }

    [Fact]
    public void ExerciseDbManager()
    {
        Exec("DROP DATABASE IF EXISTS torsatix_scratch_dbm");
        MyConfig.SetSqlConnectionString(Cs);
        Assert.Equal(Cs, MyConfig.GetSqlConnectionString());
        var probe = new ProbeForm();
        Session.MainForm = probe;

        Assert.True(DbManager.CreateDatabase());
        Assert.True(DbManager.CreateDatabase()); // second call: exists, no reseed
        User admin;
        using (var db = new TorsatixContext())
        {
            Assert.Equal(1, db.Set<User>().Count());
            admin = db.Set<User>().Single();
            Assert.Equal("admin", admin.username);
            Assert.True(admin.active);
            Assert.True(Helper.ValidatePassword("Admin@2024", admin.password, admin.pwdSalt));
            var ur = db.Set<UserRole>().Single();
            Assert.Equal(admin.id, ur.userId);
            var role = db.Set<Role>().Single();
            Assert.Equal("Administrateur", role.name);
            Assert.True(role.isSystem);
            Assert.Equal(2, db.Set<Currency>().Count());
            Assert.Contains(db.Set<Currency>().ToList(), c => c.isoCode == "USD");
            Assert.Contains(db.Set<Currency>().ToList(), c => c.isoCode == "CDF");
        }

        // Permissions
        Session.ConnectedUser = null;
        Assert.False(DbManager.CheckCustomPermission(CustomPermissionName.BoardingStat));
        Session.ConnectedUser = admin;
        Assert.True(DbManager.CheckCustomPermission(CustomPermissionName.BoardingStat));

        // Shared configuration
        Assert.Null(DbManager.GetSharedConfiguration(ConfigurationKey.LessPrivilege));
        Assert.True(DbManager.InsertSharedConfiguration(ConfigurationKey.LessPrivilege, "strict"));
        Assert.True(DbManager.InsertSharedConfiguration(ConfigurationKey.LessPrivilege, "flexible"));
        var conf = DbManager.GetSharedConfiguration(ConfigurationKey.LessPrivilege);
        Assert.Equal("flexible", conf.configValue);
        Assert.Equal("less_privilege", conf.configKey);
        Assert.Equal("flexible", ConfigAccess.GetValueBdd(ConfigurationKey.LessPrivilege));

        // A non-admin user: permission through a role
        long userId;
        using (var db = new TorsatixContext())
        {
            var u = new User { username = "bob", active = true, createdAt = DateTime.Now };
            var r = new Role { name = "Surveillant", isActive = true, createdAt = DateTime.Now };
            var cp = new CustomPermission { name = "boardingStat", createdAt = DateTime.Now };
            db.AddRange(u, r, cp); db.SaveChanges();
            db.Add(new UserRole { userId = u.id, roleId = r.id, createdAt = DateTime.Now });
            db.Add(new RoleCustomPermission { roleId = r.id, permissionId = cp.id, agreement = true, createdAt = DateTime.Now });
            db.SaveChanges();
            userId = u.id;
        }
        Session.ConnectedUser = new User { id = userId };
        Assert.True(DbManager.CheckCustomPermission(CustomPermissionName.BoardingStat));
        Assert.True(DbManager.CheckCustomPermission(CustomPermissionName.LibraryStat)); // flexible
        DbManager.InsertSharedConfiguration(ConfigurationKey.LessPrivilege, "strict");
        Assert.False(DbManager.CheckCustomPermission(CustomPermissionName.LibraryStat));
        Session.ConnectedUser = admin;

        // School years
        Assert.Null(DbManager.GetCurrentSchoolYear());
        Assert.True(DbManager.InsertSchoolYear(2023, 2024, new DateTime(2023, 9, 4), new DateTime(2024, 7, 2), true));
        var sy1 = DbManager.GetCurrentSchoolYear();
        Assert.Equal(2023, sy1.startYear);
        Assert.True(DbManager.InsertSchoolYear(2024, 2025, new DateTime(2024, 9, 2), new DateTime(2025, 7, 2), true));
        var sy2 = DbManager.GetCurrentSchoolYear();
        Assert.Equal(2024, sy2.startYear);
        Assert.False(DbManager.InsertSchoolYear(2024, 2025, new DateTime(2024, 9, 2), new DateTime(2025, 7, 2), true));
        Assert.Single(probe.Errors); probe.Errors.Clear();
        Assert.Equal(sy1.id, DbManager.GetSchoolYear(sy1.id).id);

        // Base data
        long sectionId, gcId, scId, studentId, student2Id, enrollmentId, enrollment2Id, courseId, course2Id, employeeId, empTypeId, deptId;
        using (var db = new TorsatixContext())
        {
            var section = new Section { title = "Secondaire", abbreviation = "SEC", withOption = true, createdAt = DateTime.Now };
            db.Add(section); db.SaveChanges();
            var option = new Option { title = "Scientifique", abbreviation = "SC", isActive = true, sectionId = section.id, createdAt = DateTime.Now };
            var cycle = new Cycle { designation = "Humanités", abbreviation = "HUM", sectionId = section.id, createdAt = DateTime.Now };
            db.AddRange(option, cycle); db.SaveChanges();
            var gc = new GeneralClass { designation = 3, className = "3e", displayOrder = 1, sectionId = section.id, optionId = option.id, cycleId = cycle.id, createdAt = DateTime.Now };
            db.Add(gc); db.SaveChanges();
            var sc = new SchoolClass { className = "3e SC", distinctive = "a", generalClassId = gc.id, createdAt = DateTime.Now };
            db.Add(sc); db.SaveChanges();
            var st = new Student { registrationNumber = "M001", lastName = "Kabila", middleName = "Mwamba", firstName = "Jean", createdAt = DateTime.Now };
            var st2 = new Student { registrationNumber = "M002", lastName = "Lukusa", middleName = "Ilunga", firstName = "Marie", createdAt = DateTime.Now };
            db.AddRange(st, st2); db.SaveChanges();
            var en = new Enrollment { studentId = st.id, schoolClassId = sc.id, schoolYearId = sy2.id, enrollmentDate = DateTime.Today, userId = admin.id, createdAt = DateTime.Now };
            var en2 = new Enrollment { studentId = st2.id, schoolClassId = sc.id, schoolYearId = sy2.id, enrollmentDate = DateTime.Today, userId = admin.id, createdAt = DateTime.Now };
            db.AddRange(en, en2); db.SaveChanges();
            var c1 = new Course { designation = "Mathématiques", abbreviation = "MATH", isActive = true, createdAt = DateTime.Now };
            var c2 = new Course { designation = "Physique", isActive = true, createdAt = DateTime.Now };
            db.AddRange(c1, c2); db.SaveChanges();
            var et = new EmployeeType { name = "Enseignant", createdAt = DateTime.Now };
            db.Add(et); db.SaveChanges();
            var emp = new Employee { registrationNumber = "E001", lastName = "Tshisekedi", firstName = "Paul", employeeTypeId = et.id, createdAt = DateTime.Now };
            db.Add(emp); db.SaveChanges();
            var dept = new Department { name = "Pédagogie", createdAt = DateTime.Now };
            db.Add(dept); db.SaveChanges();
            db.Add(new EmployeeDepartment { employeeId = emp.id, departmentId = dept.id, isActive = true, startDate = DateTime.Today, createdAt = DateTime.Now });
            db.Add(new School { name = "Complexe scolaire Test", isOwner = true, createdAt = DateTime.Now });
            db.Add(new School { name = "Autre école", isOwner = false, createdAt = DateTime.Now });
            db.SaveChanges();
            sectionId = section.id; gcId = gc.id; scId = sc.id; studentId = st.id; student2Id = st2.id; enrollmentId = en.id; enrollment2Id = en2.id; courseId = c1.id; course2Id = c2.id;
            employeeId = emp.id; empTypeId = et.id; deptId = dept.id;
        }

        Step("GetSchool", () => { var s = DbManager.GetSchool(); Assert.Equal("Complexe scolaire Test", s.name); Assert.Equal("COMPLEXE SCOLAIRE TEST", Helper.GetSchoolName()); });
        Step("GetGeneralClasses", () =>
        {
            var l = DbManager.GetGeneralClasses(); Assert.Single(l); Assert.NotNull(l[0].Option); Assert.NotNull(l[0].Cycle); Assert.NotNull(l[0].Section);
            _out.WriteLine("  gc: " + l[0]);
            Assert.Single(DbManager.GetGeneralClasses(idStudent: studentId));
            Assert.Empty(DbManager.GetGeneralClasses(idStudent: 99999));
        });
        Step("GetStudents", () =>
        {
            Assert.Equal(2, DbManager.GetStudents(null, scId, sy2.id).Count);
            Assert.Equal(2, DbManager.GetStudents(schoolClassId: scId, schoolyearId: sy2.id).Count);
            Assert.Empty(DbManager.GetStudents(null, scId, sy1.id));
            Assert.Equal("M002", DbManager.GetStudents(registrationNumber: "M002").Single().registrationNumber);
            Assert.Single(DbManager.GetStudents("kabi", null, null, null, 0, null, null));
            Assert.Equal(2, DbManager.GetStudents("", null, null, null, 0, null, null).Count);
            Assert.Empty(DbManager.GetStudents("", null, null, null, 1, null, null));
            Assert.Empty(DbManager.GetStudents(schoolYearId: sy2.id, guardianId: 5));
        });
        Step("StudentAbandonment", () =>
        {
            Assert.False(DbManager.StudentAbandonmentExist(enrollmentId));
            using (var db = new TorsatixContext()) { db.Add(new StudentAbandonment { enrollmentId = enrollment2Id, abandonmentDate = DateTime.Today, userId = admin.id, createdAt = DateTime.Now }); db.SaveChanges(); }
            Assert.True(DbManager.StudentAbandonmentExist(enrollment2Id));
        });
        Step("GetDateJournalPPP", () =>
        {
            long pspId;
            using (var db = new TorsatixContext())
            {
                var book = new StudentAttendanceBook { title = "Registre", schoolYearId = sy2.id, isActive = true, createdBy = admin.id, createdAt = DateTime.Now };
                db.Add(book); db.SaveChanges();
                var det = new StudentAttendanceBookDetail { title = "Jour 1", attendanceDate = new DateTime(2024, 10, 1), attendanceBookId = book.id, createdBy = admin.id, createdAt = DateTime.Now };
                db.Add(det); db.SaveChanges();
                var psp = new PresenceStudentPointing { enrollmentId = enrollmentId, attendanceBookDetailId = det.id, pointingDate = new DateTime(2024, 10, 1, 8, 0, 0), createdBy = admin.id, createdAt = DateTime.Now };
                db.Add(psp); db.SaveChanges(); pspId = psp.id;
            }
            Assert.Equal(new DateTime(2024, 10, 1), DbManager.GetDateJournalPPP(pspId));
            Assert.Null(DbManager.GetDateJournalPPP(987654));
        });

        // Courses
        FollowCourse fc = null;
        Step("Courses/FollowCourses", () =>
        {
            Assert.Equal(2, DbManager.GetCourses(new Tuple<long, long>(gcId, sy2.id), isFollowed: false).Count);
            fc = DbManager.InsertFollowCourse(gcId, courseId, sy2.id, 20, 40, false, false);
            Assert.NotNull(fc); Assert.Equal(sy2.id, fc.schoolYearId);
            Assert.Equal(fc.id, DbManager.InsertFollowCourse(gcId, courseId, sy2.id, 20, 40, false, false).id);
            Assert.Single(DbManager.GetCourses(new Tuple<long, long>(gcId, sy2.id), isFollowed: false));
            var fcs = DbManager.GetFollowsCourses(sy2.id, OrderByFollowCourse.Level, null, null, true);
            Assert.Single(fcs); Assert.NotNull(fcs[0].Course); Assert.NotNull(fcs[0].GeneralClass.Option);
            Assert.Empty(DbManager.GetFollowsCourses(sy1.id, OrderByFollowCourse.Class, null, null, true));
        });
        long tcId = 0, evalId = 0;
        Step("TeachingCourses", () =>
        {
            using (var db = new TorsatixContext())
            {
                var tc = new TeachingCourse { followCourseId = fc.id, schoolClassId = scId, teacherId = employeeId, courseStatus = "planned", active = true, createdAt = DateTime.Now };
                db.Add(tc); db.SaveChanges(); tcId = tc.id;
            }
            var l2 = DbManager.GetTeachingsCourses(scId, sy2.id);
            Assert.Single(l2); Assert.NotNull(l2[0].FollowCourse.Course); Assert.NotNull(l2[0].Teacher); Assert.NotNull(l2[0].SchoolClass.GeneralClass.Section);
            _out.WriteLine("  tc: " + l2[0].CourseStr + " / " + l2[0].TeacherStr + " / " + l2[0].StatusStr + " / " + l2[0].SchoolClass);
            Assert.Single(DbManager.GetTeachingsCourses(sy2.id, gcId, courseId));
            Assert.Empty(DbManager.GetTeachingsCourses(sy2.id, gcId, course2Id));
            Assert.Single(DbManager.GetTeachingsCourses(sy2.id, null, gcId, courseId, null, null));
            Assert.Equal(tcId, DbManager.GetTeachingCourse(scId, courseId, sy2.id).id);
            Assert.Null(DbManager.GetTeachingCourse(scId, course2Id, sy2.id));
            Assert.True(DbManager.UpdateTeachingCourse(tcId, null, TeachingCourseStatus.Ongoing, true, DateTime.Today, null, null, "notes"));
            var t = DbManager.GetTeachingCourse(scId, courseId, sy2.id);
            Assert.Equal(TeachingCourseStatus.Ongoing, t.Status); Assert.Null(t.teacherId); Assert.Equal("notes", t.notes);
            Assert.Equal(2, Shared.Business.Service.BLL.GetTeachingCourseDTOs(scId, sy2.id).Count + 1);
        });
        Step("Evaluations", () =>
        {
            using (var db = new TorsatixContext())
            {
                var p = new SchoolYearEvaluationPeriod { name = "P1", periodType = "period", displayOrder = 1, createdAt = DateTime.Now };
                db.Add(p); db.SaveChanges();
                var ev = new TeachingCourseEvaluation { wording = "Interro", teachingCourseId = tcId, evaluationPeriodId = p.id, evaluationDate = DateTime.Today, evaluationType = "quiz", totalPoints = 10, createdAt = DateTime.Now };
                db.Add(ev); db.SaveChanges(); evalId = ev.id;
                var q1 = new TeachingCourseEvaluationQuestion { evaluationId = ev.id, questionNo = 1, points = 4, createdAt = DateTime.Now };
                var q2 = new TeachingCourseEvaluationQuestion { evaluationId = ev.id, questionNo = 2, points = 6, createdAt = DateTime.Now };
                db.AddRange(q1, q2); db.SaveChanges();
                var r1 = new TeachingCourseEvaluationResult { evaluationId = ev.id, studentId = studentId, obtainedPoints = 7, createdAt = DateTime.Now };
                var r2 = new TeachingCourseEvaluationResult { evaluationId = ev.id, studentId = student2Id, obtainedPoints = 3, createdAt = DateTime.Now };
                db.AddRange(r1, r2); db.SaveChanges();
                db.Add(new TeachingCourseEvaluationAnswer { resultId = r1.id, questionId = q1.id, obtainedPoints = 2, createdAt = DateTime.Now });
                db.Add(new TeachingCourseEvaluationAnswer { resultId = r1.id, questionId = q2.id, obtainedPoints = 5, createdAt = DateTime.Now });
                db.SaveChanges();
            }
            var e = DbManager.GetTeachingCourseEvaluation(evalId);
            Assert.Equal(scId, e.TeachingCourse.schoolClassId); Assert.Equal(sy2.id, e.TeachingCourse.FollowCourse.schoolYearId);
            _out.WriteLine("  eval: " + e.SchoolClassStr + " / " + e.CourseStr);
            Assert.Equal(2, DbManager.GetTeachingCourseEvaluationQuestions(evalId).Count);
            Assert.Equal(5, DbManager.GetTeachingCourseEvaluationAnswer(studentId, evalId, 2).obtainedPoints);
            Assert.Null(DbManager.GetTeachingCourseEvaluationAnswer(student2Id, evalId, 2));
            var table = Shared.Business.Service.BLL.GetEvaluationCoursePoints(evalId);
            Assert.Equal(2, table.Rows.Count);
            var awards = DbManager.GetSchoolAwards(sy2.id, scId, true, null, null);
            Assert.Equal(2, awards.Item1.Count); Assert.Equal(1, awards.Item1[0].Rank); Assert.Equal(70, awards.Item1[0].Percentage);
            Assert.Equal(1, awards.Item2.SucceededCount); Assert.Equal(50, awards.Item2.AveragePercentage);
            Assert.Equal(2, DbManager.GetSchoolAwards(sy2.id, scId, false, e.evaluationPeriodId, null).Item1.Count);
            Assert.Equal(0, DbManager.GetSchoolAwards(sy2.id, scId, false, null, 12345).Item1[0].Maxima);
        });
        Step("Schedules", () =>
        {
            long periodId;
            using (var db = new TorsatixContext())
            {
                var p = new CourseSchedulePeriod { startTime = new TimeSpan(8, 0, 0), endTime = new TimeSpan(9, 0, 0), isActive = true, periodName = "1ère heure", createdAt = DateTime.Now };
                db.Add(p); db.SaveChanges(); periodId = p.id;
            }
            Assert.Empty(DbManager.GetCourseSchedules(sy2.id, true));
            var items = new Dictionary<long, Tuple<long?, long?, long?, long?, long?, long?, long?>> { { periodId, new Tuple<long?, long?, long?, long?, long?, long?, long?>(courseId, null, courseId, null, null, null, null) } };
            Assert.True(DbManager.UpdateShedules(scId, items, sy2.id, false, true));
            var cs = DbManager.GetCourseSchedules(sy2.id, true);
            Assert.Single(cs);
            var ts = DbManager.GetTeachingShedules(sy2.id, scId);
            Assert.Equal(2, ts.Count); Assert.NotNull(ts[0].CourseSchedulePeriod); Assert.NotNull(ts[0].TeachingCourse.FollowCourse.Course); Assert.NotNull(ts[0].TeachingCourse.SchoolClass.GeneralClass);
            Assert.Equal(DayOfWeek.Monday, ts[0].DayShedule);
            var dtos = Shared.Business.Service.BLL.GetTeachingScheduleDTOs(sy2.id, cs[0].id);
            Assert.Single(dtos); Assert.NotNull(dtos[0].TeachingScheduleWednesday); Assert.Null(dtos[0].TeachingScheduleTuesday);
            Assert.Single(DbManager.GetTeachingShedules(schoolYearId: sy2.id, sectionId: sectionId, optionId: null, courseScheduleId: cs[0].id, schoolClassId: scId).Where(x => x.daySchedule == 1));
            // Clear Wednesday
            items[periodId] = new Tuple<long?, long?, long?, long?, long?, long?, long?>(courseId, null, null, null, null, null, null);
            Assert.True(DbManager.UpdateShedules(scId, items, sy2.id, false, true));
            Assert.Single(DbManager.GetTeachingShedules(sy2.id, scId));
        });
        Step("Subdivisions/Evaluation periods", () =>
        {
            long subId, periodId;
            using (var db = new TorsatixContext())
            {
                var sub = new SchoolYearSubdivision { name = "Trimestre", keyName = "quarter", createdBy = admin.id, active = true, createdAt = DateTime.Now };
                db.Add(sub); db.SaveChanges(); subId = sub.id;
                periodId = db.Set<SchoolYearEvaluationPeriod>().First().id;
            }
            Assert.True(DbManager.InsertSchoolYearSchoolYearSubdivision(1, sy1.id, subId));
            Assert.True(DbManager.InsertSchoolYearSchoolYearSubdivision(1, sy1.id, subId));
            var subs = DbManager.GetSchoolYearSchoolYearSubdivisions(sy1.id);
            Assert.Single(subs); Assert.NotNull(subs[0].SchoolYearSubdivision);
            Assert.False(DbManager.InsertGeneralClassEvaluationPeriod(gcId, subId, 1, periodId, sy2.id));
            Assert.Single(probe.Errors); probe.Errors.Clear();
            Assert.True(DbManager.InsertGeneralClassEvaluationPeriod(gcId, subId, 1, periodId, sy1.id));
            var gceps = DbManager.GetGeneralClassEvaluationPeriods(schoolYearId: sy1.id);
            Assert.Single(gceps); Assert.Equal(subId, gceps[0].SchoolYearSchoolYearSubdivision.schoolYearSubdivisionId);
            Assert.Empty(DbManager.GetGeneralClassEvaluationPeriods(schoolYearId: sy2.id));
        });
        Step("OCC", () =>
        {
            Assert.Empty(DbManager.GetOccupationClassConfigs(sy2.id));
            Assert.True(DbManager.UpdateOCCs(sy2.id, new Dictionary<long, int?> { { scId, 40 } }));
            var occ = DbManager.GetOccupationClassConfigs(sy2.id);
            Assert.Single(occ); Assert.Equal(40, occ[0].studentsMaxNumber); Assert.NotNull(occ[0].SchoolClass.GeneralClass.Cycle);
            _out.WriteLine("  occ: " + occ[0].SchoolClass);
            Assert.True(DbManager.UpdateOCCs(sy2.id, new Dictionary<long, int?> { { scId, 35 } }));
            Assert.Equal(35, DbManager.GetOccupationClassConfigs(sy2.id)[0].studentsMaxNumber);
            Assert.True(DbManager.UpdateOCCs(sy2.id, new Dictionary<long, int?> { { scId, null } }));
            Assert.Empty(DbManager.GetOccupationClassConfigs(sy2.id));
        });
        Step("BLL.InsertSchoolYear clone", () =>
        {
            DbManager.UpdateOCCs(sy2.id, new Dictionary<long, int?> { { scId, 30 } });
            Assert.True(Shared.Business.Service.BLL.InsertSchoolYear(2025, 2026, new DateTime(2025, 9, 1), new DateTime(2026, 7, 2), true, sy2.id, true, true, true, true, true));
            var sy3 = DbManager.GetCurrentSchoolYear();
            Assert.Equal(2025, sy3.startYear);
            Assert.Single(DbManager.GetFollowsCourses(sy3.id, OrderByFollowCourse.Level, null, null, true));
            Assert.Single(DbManager.GetOccupationClassConfigs(sy3.id));
            Assert.Single(DbManager.GetCourseSchedules(sy3.id, true));
            Assert.Empty(probe.Errors);
            // back to sy2 as current for the rest
            using (var db = new TorsatixContext())
            {
                foreach (var y in db.Set<SchoolYear>().ToList()) y.isActive = y.id == sy2.id;
                db.SaveChanges();
            }
        });

        // Fees
        Step("Fees / GetPaymentsNotInOrder", () =>
        {
            long faId, inst1Id, inst2Id;
            using (var db = new TorsatixContext())
            {
                var ft = new FeeType { name = "school", title = "Scolarité", createdAt = DateTime.Now };
                db.Add(ft); db.SaveChanges();
                var fee = new Fee { designation = "Minerval", feeTypeId = ft.id, currency = "USD", createdAt = DateTime.Now };
                db.Add(fee); db.SaveChanges();
                var fa = new FeeAssociation { code = "FA1", generalClassId = gcId, feeId = fee.id, schoolYearId = sy2.id, amount = 300, currency = "USD", dueDate = DateTime.Today.AddDays(30), createdAt = DateTime.Now };
                db.Add(fa); db.SaveChanges(); faId = fa.id;
                var i1 = new InstallmentFA { code = "T1", installmentNumber = 1, dueDate = DateTime.Today.AddDays(-10), amountDue = 100, currency = "USD", feeAssociationId = fa.id, createdAt = DateTime.Now };
                var i2 = new InstallmentFA { code = "T2", installmentNumber = 2, dueDate = DateTime.Today.AddDays(20), amountDue = 200, currency = "USD", feeAssociationId = fa.id, createdAt = DateTime.Now };
                db.AddRange(i1, i2); db.SaveChanges(); inst1Id = i1.id; inst2Id = i2.id;
                db.Add(new FeePayment { enrollmentId = enrollmentId, installmentId = i1.id, amountDue = 100, dueDate = i1.dueDate, totalPaid = 100, currency = "USD", lastPaymentDate = DateTime.Today, createdBy = admin.id, createdAt = DateTime.Now });
                db.Add(new FeePayment { enrollmentId = enrollment2Id, installmentId = i1.id, amountDue = 100, dueDate = i1.dueDate, totalPaid = 60, currency = "USD", lastPaymentDate = DateTime.Today, createdBy = admin.id, createdAt = DateTime.Now });
                var rep = new InstallmentFeeRepart { installmentId = i1.id, createdAt = DateTime.Now };
                db.Add(rep); db.SaveChanges();
                var usd = db.Set<Currency>().First(c => c.isoCode == "USD");
                db.Add(new InstallmentFeeRepartDetail { installmentFeeRepartId = rep.id, installmentReceptId = i2.id, additionalAmount = 10, currencyId = usd.id, createdAt = DateTime.Now });
                db.SaveChanges();
            }
            var all = DbManager.GetPaymentsNotInOrder(studentId: null, schoolClassId: scId, schoolYearId: null, feeAssociationId: faId, punctualityRate: PunctualityRate.None, withDerogs: true);
            foreach (var r in all) _out.WriteLine($"  fg: {r.FullName} {r.Designation} due={r.amountDue} paid={r.totalPaid} add={r.additionalAmount} rem={r.AmountRemainingWithAdditionalAmount}");
            Assert.Equal(3, all.Count); // st1: T2 ; st2: T1 (40 left), T2
            Assert.Equal(2, DbManager.GetPaymentsNotInOrder(studentId: student2Id, schoolYearId: sy2.id, considerDeadline: false).Count);
            Assert.Single(DbManager.GetPaymentsNotInOrder(studentId: student2Id, schoolYearId: sy2.id, considerDeadline: true));
            Assert.Single(DbManager.GetPaymentsNotInOrder(schoolYearId: sy2.id, studentId: student2Id, pending: false));
            Assert.Equal(2, DbManager.GetPaymentsNotInOrder(schoolYearId: sy2.id, studentId: student2Id, pending: true).Count);
            var forPay = DbManager.GetPaymentsNotInOrder(enrollmentId: enrollmentId, feeAssociationId: faId);
            Assert.Single(forPay); Assert.Equal(210, forPay[0].AmountRemainingWithAdditionalAmount);
            // punctuality: Half => rows where paid < 50%: st2 T1 paid 60% excluded
            Assert.Equal(2, DbManager.GetPaymentsNotInOrder(schoolClassId: scId, feeAssociationId: faId, punctualityRate: PunctualityRate.Half).Count);
            var dtos = Shared.Business.Service.BLL.GetFeePaymentNotInOrderDTOs(faId, scId, PunctualityRate.None, true);
            Assert.Equal(2, dtos.Count);
            // derogation
            using (var db = new TorsatixContext())
            {
                db.Add(new FeePaymentDerogation { enrollmentId = enrollment2Id, feeAssociationId = faId, approvalDate = DateTime.Today.AddDays(-1), expirationDate = DateTime.Today.AddDays(5), createdBy = admin.id, createdAt = DateTime.Now });
                db.SaveChanges();
            }
            Assert.Single(DbManager.GetPaymentsNotInOrder(schoolClassId: scId, feeAssociationId: faId, withDerogs: false));
            // installments
            var insts = DbManager.GetInstallmentFAs(feeAssociationId: faId);
            Assert.Equal(2, insts.Count); Assert.NotNull(insts[0].FeeAssociation.Fee); _out.WriteLine("  inst: " + insts[1].DesignationWithTotalAmount + " | " + insts[1]);
            long repId; using (var db = new TorsatixContext()) repId = db.Set<InstallmentFeeRepart>().First().id;
            Assert.Single(DbManager.GetInstallmentFAs(installmentRepartId: repId, generalClassId: gcId, schoolYearId: sy2.id));
            Assert.Single(Shared.Business.Service.BLL.GetInstallmentFeeRepartDetailDTOs(repId, gcId, sy2.id));
        });

        // Boarding
        Step("Boarding", () =>
        {
            long beId, bfgcId;
            using (var db = new TorsatixContext())
            {
                var bb = new BoardingBuilding { name = "Bâtiment A", createdAt = DateTime.Now };
                db.Add(bb); db.SaveChanges();
                var dorm = new Dormitory { code = "D1", name = "Dortoir 1", buildingId = bb.id, createdAt = DateTime.Now };
                db.Add(dorm); db.SaveChanges();
                var room = new DormitoryRoom { code = "R1", roomNo = "101", dormitoryId = dorm.id, createdAt = DateTime.Now };
                db.Add(room); db.SaveChanges();
                var bed = new BoardingBed { code = "B1", bedNo = "1", roomId = room.id, createdAt = DateTime.Now };
                var at = new BoardingAffectationType { title = "Initiale", createdAt = DateTime.Now };
                db.AddRange(bed, at); db.SaveChanges();
                var be = new BoardingEnrollment { code = "BE1", enrollmentId = enrollmentId, enrollmentDate = DateTime.Today, status = "approved", createdBy = admin.id, createdAt = DateTime.Now };
                db.Add(be); db.SaveChanges(); beId = be.id;
                db.Add(new BoardingAffectation { code = "BA1", boardingEnrollmentId = be.id, dormitoryId = dorm.id, dormitoryRoomId = room.id, boardingBedId = bed.id, typeId = at.id, affectationDate = DateTime.Today, active = true, createdBy = admin.id, createdAt = DateTime.Now });
                db.Add(new DormitoryGeneralClassConfig { dormitoryId = dorm.id, generalClassId = gcId, createdAt = DateTime.Now });
                var bf = new BoardingFee { code = "BF1", name = "Frais internat", feeType = "monthly", createdAt = DateTime.Now };
                db.Add(bf); db.SaveChanges();
                var bfgc = new BoardingFeeGeneralClass { boardingFeeId = bf.id, generalClassId = gcId, schoolYearId = sy2.id, amount = 50, currency = "USD", createdBy = admin.id, createdAt = DateTime.Now };
                db.Add(bfgc); db.SaveChanges(); bfgcId = bfgc.id;
                db.Add(new BoardingFeeInstallment { bfgcId = bfgc.id, installmentNo = 1, amount = 25, createdBy = admin.id, createdAt = DateTime.Now });
                db.SaveChanges();
            }
            var bas = DbManager.GetBoardingAffectations(null, sy2.id, sectionId, gcId, null, null, "kabila", DateTime.Today, true, null);
            Assert.Single(bas);
            var dto = new Shared.Business.DTO.BoardingAffectationDTO(bas[0]);
            _out.WriteLine($"  ba: {dto.Type} | {dto.Location} | {dto.StudentStr} | {dto.ClassStr}");
            Assert.Equal("Initiale", dto.Type); Assert.NotNull(bas[0].DormitoryRoom); Assert.NotNull(bas[0].Dormitory);
            Assert.Empty(DbManager.GetBoardingAffectations(null, sy1.id, null, null, null, null, null, null, null, null));
            var bes = DbManager.GetBoardingEnrollments(_sectionId: sectionId, _schoolClassId: scId, _enrollmentDate: DateTime.Today);
            Assert.Single(bes); _out.WriteLine("  be: " + bes[0]);
            Session.ConnectedUser = admin;
            var daily = Shared.Business.Service.BLL.GetBoardingEnrollmentStat(null, null, null, null, DateTime.Today, GroupingType.Daily, null);
            Assert.Single(daily); _out.WriteLine("  daily: " + daily[0].Item1 + " = " + daily[0].Item2);
            var gen = DbManager.GetNbBoardingEnrollmentsBySchoolYears(null, null);
            Assert.Single(gen); Assert.Equal("1", gen[0].Item2);
            foreach (var gt in new[] { GroupingType.Weekly, GroupingType.Monthly, GroupingType.Annual })
            {
                var st = DbManager.GetBoardingEnrollmentStat(gt, null, null, sy2.id, null, null);
                _out.WriteLine($"  {gt}: " + string.Join("; ", st.Select(x => x.Item1 + "=" + x.Item2)));
            }
            var my = new MonthYear { Month = DateTime.Today.Month, Year = DateTime.Today.Year };
            var mon = DbManager.GetBoardingEnrollmentStat(GroupingType.Monthly, null, my, sy2.id, null, null);
            Assert.Equal(1, mon.Sum(x => int.Parse(x.Item2)));
            var week = Helper.GetCurrentWeek(my.Year, my.Month);
            var wk = DbManager.GetBoardingEnrollmentStat(GroupingType.Weekly, week.Key, my, sy2.id, null, null);
            _out.WriteLine("  week: " + string.Join("; ", wk.Select(x => x.Item1 + "=" + x.Item2)));
            var bfgcs = DbManager.GetBoardingFeeGeneralClasses(generalClassId: gcId, schoolYearId: sy2.id, feeType: "monthly");
            Assert.Single(bfgcs); _out.WriteLine("  bfgc: " + bfgcs[0]);
            Assert.Single(DbManager.GetBoardingFeeGeneralClasses(schoolYearId: sy2.id, classId: gcId, isCurrentSchoolYear: true));
            Assert.Empty(DbManager.GetBoardingFeeGeneralClasses(generalClassId: gcId, schoolYearId: sy2.id, feeType: "annual"));
            var bfis = DbManager.GetBoardingFeeInstallments(boardingFeeGeneralClassId: bfgcId);
            Assert.Single(bfis); _out.WriteLine("  bfi: " + bfis[0]);
            Assert.Single(DbManager.GetBoardingFeeInstallments(null));
            var dgcc = Shared.Business.Service.BLL.GetDormitoryGeneralClassConfigDTOs();
            Assert.Single(dgcc); _out.WriteLine("  dgcc: " + dgcc[0].GeneralClassStr + " | " + dgcc[0].DormitoryStr);
        });

        // Transport & library
        Step("Transport/Library", () =>
        {
            long periodId;
            using (var db = new TorsatixContext())
            {
                var l1 = new BusLine { code = "L1", name = "Ligne 1", active = true, createdAt = DateTime.Now };
                var l2 = new BusLine { code = "L2", name = "Ligne 2", active = true, createdAt = DateTime.Now };
                db.AddRange(l1, l2); db.SaveChanges();
                var p = new BusSubscriptionFeePeriod { period = "Septembre", schoolYearId = sy2.id, active = true, createdBy = admin.id, createdAt = DateTime.Now };
                db.Add(p); db.SaveChanges(); periodId = p.id;
                db.Add(new BusSubscriptionFeeBusLine { bsfPeriodId = p.id, busLineId = l1.id, amount = 20, currency = "USD", active = true, createdBy = admin.id, createdAt = DateTime.Now });
                var book = new Book { title = "Le Petit Prince", nbCopies = 3, createdAt = DateTime.Now };
                var book2 = new Book { title = "Candide", nbCopies = 1, createdAt = DateTime.Now };
                db.AddRange(book, book2); db.SaveChanges();
                db.Add(new IssueBook { bookId = book.id, enrollmentId = enrollmentId, issueDate = DateTime.Today, issuedBy = admin.id, createdAt = DateTime.Now });
                db.Add(new IssueBook { bookId = book.id, enrollmentId = enrollment2Id, issueDate = DateTime.Today, issuedBy = admin.id, createdAt = DateTime.Now });
                db.Add(new IssueBook { bookId = book2.id, enrollmentId = enrollment2Id, issueDate = DateTime.Today, issuedBy = admin.id, createdAt = DateTime.Now });
                db.SaveChanges();
            }
            var only = DbManager.GetVBusSubscriptionFeeBusLines(periodId, false);
            Assert.Single(only); Assert.Equal(0, only[0].id);
            var withEx = Shared.Business.Service.BLL.GetBusSubscriptionFeeBusLineDTOs(periodId, true);
            Assert.Equal(2, withEx.Count); Assert.Single(withEx.Where(x => x.Checked));
            _out.WriteLine("  bsfbl: " + string.Join("; ", withEx.Select(x => x.BusLineStr + " " + x.AmountStr + " " + x.BusSubscriptionFeeBusLine)));
            var stat = DbManager.GetStatBooks();
            Assert.Equal(2, stat.Count); Assert.Equal(2, stat.First().Value);
            Assert.Equal("Le Petit Prince", Shared.Business.PrintBusiness.GetStatBooksPrint()[0].Title);
        });

        // HR
        Step("HR", () =>
        {
            long logId;
            using (var db = new TorsatixContext())
            {
                var log = new EmployeeAttendanceLog { title = "Jour", attendanceDate = new DateTime(2024, 10, 2), createdBy = admin.id, createdAt = DateTime.Now }; // Wednesday
                db.Add(log); db.SaveChanges(); logId = log.id;
                var ws = new WorkSchedule { title = "Standard", createdAt = DateTime.Now };
                db.Add(ws); db.SaveChanges();
                db.Add(new WorkScheduleDetail { workScheduleId = ws.id, dayOfWeek = 3, entryTime = new TimeSpan(7, 30, 0), exitTime = new TimeSpan(15, 0, 0), createdAt = DateTime.Now });
                db.Add(new WorkScheduleDetail { workScheduleId = ws.id, dayOfWeek = 1, entryTime = new TimeSpan(8, 0, 0), createdAt = DateTime.Now });
                db.Add(new EmployeeWorkSchedule { employeeId = employeeId, scheduleId = ws.id, createdAt = DateTime.Now });
                var lt = new LeaveType { name = "annual", title = "Congé annuel", active = true, createdAt = DateTime.Now };
                db.Add(lt); db.SaveChanges();
                db.Add(new Leave { employeeId = employeeId, startDate = new DateTime(2024, 10, 1), endDate = new DateTime(2024, 10, 3), leaveTypeId = lt.id, status = "approved", createdBy = admin.id, createdAt = DateTime.Now });
                db.SaveChanges();
            }
            Assert.Single(DbManager.GetEmployees(employeeTypeId: empTypeId, departmentId: deptId));
            Assert.Single(DbManager.GetEmployees(employeeTypeId: empTypeId));
            Assert.Empty(DbManager.GetEmployees(employeeTypeId: empTypeId, departmentId: 999));
            Assert.Single(DbManager.GetEmployees());
            Assert.NotNull(DbManager.GetEmployeeAttendanceLog(logId));
            Assert.Empty(DbManager.GetEmployeeAttendanceRecords(employeeAttendanceLogId: logId, employeeTypeId: empTypeId, departmentId: deptId));
            var wsd = DbManager.GetWorkScheduleDetail(logId, employeeId);
            Assert.Equal(new TimeSpan(7, 30, 0), wsd.entryTime);
            var leaves = DbManager.GetLeaves(null, null, null, LeaveStatus.Approved, null, null, null, new List<long> { employeeId }, new DateTime(2024, 10, 2));
            Assert.Single(leaves); Assert.NotNull(leaves[0].LeaveType);
            Assert.Empty(DbManager.GetLeaves(null, null, null, LeaveStatus.Approved, null, null, null, new List<long> { employeeId }, new DateTime(2024, 10, 4)));
            Assert.Single(DbManager.GetLeaveTypes(leaves.Select(l => l.leaveTypeId).ToList()));
            var recs = Shared.Business.Service.BLL.GetEmployeeAttendanceRecordDTOs(logId, empTypeId, deptId);
            Assert.Single(recs); Assert.False(recs[0].IsPresent); Assert.Equal("Congé annuel", recs[0].Justification); Assert.Equal(new TimeSpan(7, 30, 0), recs[0].ExpectedEntryTime);
            using (var db = new TorsatixContext())
            {
                db.Add(new EmployeeAttendanceRecord { attendanceId = logId, employeeId = employeeId, entryTime = new TimeSpan(7, 45, 0), createdBy = admin.id, createdAt = DateTime.Now });
                db.SaveChanges();
            }
            var er = DbManager.GetEmployeeAttendanceRecords(employeeAttendanceLogId: logId, employeeTypeId: empTypeId, departmentId: deptId);
            Assert.Single(er); Assert.NotNull(er[0].Employee);
            var wsId = DbManager.GetWorkScheduleDetail(logId, employeeId).workScheduleId;
            Assert.Equal(2, DbManager.GetWorkScheduleDetails(wsId).Count);
            Assert.Equal(7, Shared.Business.Service.BLL.GetWorkScheduleDetailDTOs(wsId).Count);
        });

        Assert.Empty(probe.Errors);
        Session.MainForm = null;
        Session.ConnectedUser = null;
    }
}
