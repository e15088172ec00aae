/*
 * Checks the read-only views of a general class, a school class, a section and an option against
 * data built in each test. The views cover lists of classes or students, girl and boy counts,
 * statistics per year, chart series, courses and the timetable. Tab switches go through Tab, which
 * processes pending messages so the new tab's controls are filled before they are read. The last
 * test also checks that a section with classes cannot be deleted while an empty one can.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Torsatix.View.Delete;
using Torsatix.View.Detail;
using Xunit;
using static Tests.TorsatixViews.Tv;
using static Tests.Ui;

namespace Tests.TorsatixViews
{
    [Collection("db")]
    public class ClassViewTests
    {
        /// <summary>
        /// Application.DoEvents runs the messages queued by the tab change, so controls loaded on
        /// selection are ready.
        /// </summary>
        private static void Tab(Form form, string tab)
        {
            form.Get<TabControl>("tabControl").SelectedTab = form.Get<TabPage>(tab);
            Application.DoEvents();
        }

        [Fact]
        public void GeneralClassView_ShowsItsClassesStatsAndChart()
        {
            // Class A gets a girl and a boy and class B one girl, giving a total of 3, 2 girls, 1
            // boy and A as the largest class.
            var classA = Class("TV-VGC");
            var generalClass = DbManager.GetGeneralClass(classA.generalClassId);
            var classB = Add(new SchoolClass { code = "TV-VGCb", generalClassId = generalClass.id, distinctive = "b", createdAt = Now });
            Enroll(Student("TV-VGC1", "female"), classA);
            Enroll(Student("TV-VGC2"), classA);
            Enroll(Student("TV-VGC3", "female"), classB);

            using var form = Show(new vfGeneralClass(generalClass));
            // Rows follow the distinctive letter shown in upper case, and column 2 is each class's
            // count: 2 for A and 1 for B.
            Assert.Equal(new[] { "1ère TV-VGC A", "1ère TV-VGC B" }, form.Column("lvSchoolClass", 1));
            Assert.Equal(new[] { "2", "1" }, form.Column("lvSchoolClass", 2));
            Assert.Equal(("3", "2", "1", "1ère TV-VGC A"), (form.Get<Label>("lTotalStrength").Text, form.Get<Label>("lNbreFilles").Text, form.Get<Label>("lNbreGarcons").Text, form.Get<Label>("lClassePlusPeupl").Text));
            Tab(form, "tpStatEvol");
            // Only the current year appears, with all three students.
            Assert.Equal(new[] { Year().ToString() }, form.Column("lvEvolutionStat", 1));
            Assert.Equal(new[] { "3" }, form.Column("lvEvolutionStat", 2));
            Tab(form, "tpChartEvol");
            Assert.Equal(3, form.Get<LiveCharts.WinForms.CartesianChart>("chartStat").Series.Count);
        }

        [Fact]
        public void SchoolClassView_ShowsItsStudentsStatsCoursesAndSchedule()
        {
            var schoolClass = Class("TV-VSC");
            Enroll(Student("TV-VSC1", "female"), schoolClass);
            Enroll(Student("TV-VSC2"), schoolClass);
            var course = Add(new Course { code = "TV-VSC", designation = "Géographie TV-VSC", isActive = true, createdAt = Now });
            // Adding the course to the general class for the year gives the school class one
            // teaching, which Single requires.
            DbManager.InsertFollowCourse(schoolClass.generalClassId, course.id, Year().id, 20, null, true, false);
            var teaching = DbManager.GetTeachingsCourses(schoolClass.id, Year().id).Single();
            var period = Add(new CourseSchedulePeriod { code = "TV-VSC", startTime = new TimeSpan(8, 0, 0), endTime = new TimeSpan(9, 0, 0), isActive = true, createdAt = Now });
            // Maps the period id to seven optional teaching ids; only the first holds the
            // teaching, so the timetable lists the course once.
            DbManager.UpdateShedules(schoolClass.id, new Dictionary<long, Tuple<long?, long?, long?, long?, long?, long?, long?>> { [period.id] = Tuple.Create<long?, long?, long?, long?, long?, long?, long?>(teaching.id, null, null, null, null, null, null) }, Year().id, true, true);

            // The class is reloaded from the database before being shown.
            using var form = Show(new vfSchoolClass(schoolClass: DbManager.GetSchoolClass(schoolClass.id)));
            Assert.Equal(new[] { "TV-VSC1", "TV-VSC2" }, form.Column("lvStudents", 1));
            // One of the two students is a girl.
            Assert.Equal("1 fille(s)", form.Get<Label>("lNbreFilles").Text);
            Tab(form, "tpStatEvol");
            Assert.Equal(new[] { "2" }, form.Column("lvEvolStat", 2));
            Assert.Equal(3, form.Get<LiveCharts.WinForms.CartesianChart>("chartStat").Series.Count);
            Tab(form, "tpTeaching");
            Assert.Equal(new[] { "Géographie TV-VSC" }, form.Column("lvTeachingCourse", 1));
            Assert.Equal(new[] { "Géographie TV-VSC" }, form.Column("lvTeachingSchedule", 2));
        }

        [Fact]
        public void SectionAndOptionViews_ShowTheirClassesAndStats_AndASectionWithClassesIsKept()
        {
            var schoolClass = Class("TV-VS");
            // Class made a section with the same code, which is fetched here.
            var section = Rows<Section>(x => x.code == "TV-VS").Single();
            var option = Add(new Option { code = "TV-VS", title = "Option TV-VS", abbreviation = "OTV", isActive = true, sectionId = section.id, createdAt = Now });
            var generalClass = Add(new GeneralClass { code = "TV-VSo", designation = 2, sectionId = section.id, optionId = option.id, createdAt = Now });
            Enroll(Student("TV-VS1", "female"), schoolClass);
            // The option's class holds one boy and the first class one girl, so the section totals
            // 2 and the option counts 1 boy.
            Enroll(Student("TV-VS2"), Add(new SchoolClass { code = "TV-VSo", generalClassId = generalClass.id, createdAt = Now }));

            using var sectionView = Show(new vfSection(section));
            Assert.Equal(new[] { "1", "0" }, sectionView.Column("lvClasses", 2));
            Assert.Equal("2", sectionView.Get<Label>("lTotalStrength").Text);
            Tab(sectionView, "tpStat");
            Assert.Equal(new[] { Year().ToString() }, sectionView.Column("lvStatistiques", 1));
            using var optionView = Show(new vfOption(option));
            // Designation 2 is shown as 2ème with the option's abbreviation.
            Assert.Equal(new[] { "2ème OTV" }, optionView.Column("lvClasses", 1));
            Assert.Equal("1", optionView.Get<Label>("lNbreGarcons").Text);

            using var delete = Show(new dfSection(section));
            Assert.Equal("2 classe(s)", delete.Get<Label>("lNbClasses").Text);
            // Deletion is refused while the section still has classes.
            Assert.Equal(new[] { "Impossible de supprimer cette section : des classes y sont encore associées." }, delete.Press("btnDelete", DialogResult.Yes));
            // A section with no classes must delete and leave no row behind.
            var empty = Add(new Section { code = "TV-VSe", title = "Section vide", createdAt = Now });
            using var deleteEmpty = Show(new dfSection(empty));
            Assert.Contains("Opération de suppression effectuée avec succès.", deleteEmpty.Press("btnDelete", DialogResult.Yes));
            Assert.Empty(Rows<Section>(x => x.id == empty.id));
        }
    }
}
