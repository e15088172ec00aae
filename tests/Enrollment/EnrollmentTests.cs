/*
 * Exercises the enrollment screens: enrolling a new pupil and guardian from the list, refusing
 * incomplete forms, opening and printing an enrollment, recording an abandonment, and two
 * statistics wizards. Rows are checked afterwards through Ui.Rows. In two tests, seeded rows are
 * changed directly through a TorsatixContext and SaveChanges before the screen opens, so the
 * screen reads the changed values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Reporting.Forms;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Shared.DataAccess.ToolClass;
using Solrerex.StudentEnrollment.View.Create;
using Solrerex.StudentEnrollment.View.Detail;
using Solrerex.StudentEnrollment.View.UC;
using Solrerex.StudentEnrollment.View.Wizard.Stat;
using Xunit;

namespace Tests.Enrollments
{
    using Tests.SchoolFees; // its Press (answering Yes) before Tests.Ui's

    /// <summary>
    /// This class shares the db collection, so it never runs in parallel with the other database
    /// tests.
    /// </summary>
    [Collection("db")]
    public class EnrollmentTests
    {
        /// <summary>
        /// The general class is chosen first and then a school class within it, each found by id
        /// among its combo's items. Validating must create one enrollment, its student and
        /// guardian, and a GuardianAssignment that holds the relationship. A pfEnrollment titled
        /// Fiche d'inscription must be left open.
        /// </summary>
        [Fact]
        public void NewPupilAndGuardianAreEnrolledFromTheListAndTheFormIsPrinted()
        {
            var schoolClass = Sf.SchoolClass("ENR1");
            var list = Sf.Show(new fEnrollment());
            list.Press("btnAdd");
            var form = Sf.Opened<afEnrollment1>();
            var generalClasses = form.Get<ComboBox>("cbGeneralClass");
            generalClasses.SelectedItem = generalClasses.Items.OfType<GeneralClass>().Single(x => x.id == schoolClass.generalClassId);
            var schoolClasses = form.Get<ComboBox>("cbSchoolClass");
            schoolClasses.SelectedItem = schoolClasses.Items.OfType<SchoolClass>().Single(x => x.id == schoolClass.id);
            // Single requires the detail icon's click to produce exactly one text, and that text
            // must mention the maximum capacity of 30.
            Assert.Contains("Capacité maximale : 30", form.Raise("pbDetailSchoolClass_Click").Single());
            form.Get<TextBox>("tbLastNameStudent").Text = "Mukendi";
            form.Get<TextBox>("tbMiddleNameStudent").Text = "Tshibanda";
            form.Get<TextBox>("tbFirstNameStudent").Text = "Grace";
            form.Get<RadioButton>("rbFemaleStudent").Checked = true;
            form.Get<MaskedTextBox>("mtbBirthDateStudent").Text = "01/02/2012";
            form.Get<TextBox>("tbFullNameGuardian").Text = "Tuteur ENR1";
            form.Get<RadioButton>("rbMaleGuardian").Checked = true;
            form.Get<TextBox>("tbRelationshipGuardian").Text = "Oncle";
            var texts = form.Press("btnValidate");

            Assert.Contains("Opération effectuée avec succès.", texts);
            var enrollment = Ui.Rows<Shared.DataAccess.Entity.Enrollment>(x => x.schoolClassId == schoolClass.id).Single();
            var student = Ui.Rows<Student>(x => x.id == enrollment.studentId).Single();
            // The birth date typed as 01/02/2012 must come back as 1 February 2012, so the mask is
            // read day/month/year. Checking the female radio must store the string female.
            Assert.Equal(("Grace", "female", new DateTime(2012, 2, 1)), (student.firstName, student.gender, student.birthDate.Value));
            var guardian = Ui.Rows<Guardian>(x => x.id == enrollment.guardianId).Single();
            Assert.Equal("Tuteur ENR1", guardian.fullName);
            Assert.Equal("Oncle", Ui.Rows<GuardianAssignment>(x => x.studentId == student.id && x.guardianId == guardian.id).Single().relationship);
            // The print form is opened by the save and not handed to the test, so it is looked up
            // among Application.OpenForms.
            Assert.Contains(Application.OpenForms.OfType<pfEnrollment>(), x => x.Text == "Fiche d'inscription");
            Assert.Contains(list.Get<DataGridView>("dgvEnrollments").Items<Shared.DataAccess.Entity.Enrollment>(), x => x.id == enrollment.id);
        }

        [Fact]
        public void EnrolmentWithoutClassIsRefused()
        {
            Sf.Year();
            var form = Sf.Show(new afEnrollment1());
            Assert.Equal(new[] { "Classe invalide." }, form.Press("btnValidate"));
            form.Close();
        }

        [Fact]
        public void EnrolmentListOpensTheEnrolmentAndPrintsIt()
        {
            var schoolClass = Sf.SchoolClass("ENR2");
            var enrollment = Sf.Pupil("ENR2-E", schoolClass);
            var list = Sf.Show(new fEnrollment());
            // The grid row is selected by enrollment id so that btnOpen opens vfEnrollment for
            // that enrollment.
            list.Get<DataGridView>("dgvEnrollments").Select(x => ((Shared.DataAccess.Entity.Enrollment)x).id == enrollment.id);
            list.Press("btnOpen");
            var detail = Sf.Opened<vfEnrollment>();
            Assert.Contains("ENR2-E", Sf.Texts(detail));
            detail.Press("btnPrint");
            Assert.NotEmpty(Application.OpenForms.OfType<pfEnrollment>());
        }

        [Fact]
        public void AbandonmentIsRecordedFromItsListScreen()
        {
            var enrollment = Sf.Pupil("ABD1-E", Sf.SchoolClass("ABD1"));
            var list = Sf.Show(new fStudentAbandonment());
            list.Press("btnAdd");
            var form = Sf.Opened<afStudentAbandonment>();
            // The pupil is identified by typing the registration text given when seeding, ABD1-E.
            // Saving must also set that enrollment's status to dropped.
            form.Get<TextBox>("tbRegistNoStudent").Text = "ABD1-E";
            form.Get<TextBox>("tbReason").Text = "Déménagement";
            Assert.Contains("Opération effectuée avec succès.", form.Press("btnValidate"));

            var abandonment = Ui.Rows<StudentAbandonment>(x => x.enrollmentId == enrollment.id).Single();
            Assert.Equal("Déménagement", abandonment.reason);
            Assert.Equal("dropped", Ui.Rows<Shared.DataAccess.Entity.Enrollment>(x => x.id == enrollment.id).Single().status);
            Assert.Contains(list.Get<DataGridView>("dgvAbandonments").Items<StudentAbandonment>(), x => x.id == abandonment.id);
        }

        [Fact]
        public void AbandonmentWithoutReasonIsRefused()
        {
            var enrollment = Sf.Pupil("ABD2-E", Sf.SchoolClass("ABD2"));
            var form = Sf.Show(new afStudentAbandonment());
            form.Get<TextBox>("tbRegistNoStudent").Text = "ABD2-E";
            // Without a reason, only the reason message comes back and no abandonment row is
            // written.
            Assert.Equal(new[] { "Motif de l'abandon requis." }, form.Press("btnValidate"));
            Assert.Empty(Ui.Rows<StudentAbandonment>(x => x.enrollmentId == enrollment.id));
            form.Close();
        }

        [Fact]
        public void PupilsAreCountedByClassWithBoysAndGirls()
        {
            var schoolClass = Sf.SchoolClass("ST1");
            Sf.Pupil("ST1-B", schoolClass);
            var girl = Sf.Pupil("ST1-G", schoolClass);
            using (var db = new Shared.DataAccess.TorsatixContext())
            {
                // The second pupil is made female directly in the database. The first, left as
                // seeded, is the one expected among the boys.
                db.Set<Student>().Single(x => x.id == girl.studentId).gender = "female";
                db.SaveChanges();
            }
            var form = Sf.Show(new wfEnrollmentStat1());
            // The class's row is titled Section ST1 and must read 1 boy, 1 girl and 2 in total.
            var row = form.Get<DataGridView>("dgvStats").Items<CustomObject>().Single(x => x.Title == "Section ST1");
            Assert.Equal((1, 1, 2), (row.BoysCount, row.GirlsCount, row.TotalStrength));
        }

        [Fact]
        public void EnrolmentsAreCountedOverAPeriod()
        {
            var enrollment = Sf.Pupil("ST2-E", Sf.SchoolClass("ST2"));
            using (var db = new Shared.DataAccess.TorsatixContext())
            {
                // The enrollment date is moved to 15 March 2001 so that it falls inside the period
                // chosen below.
                db.Set<Shared.DataAccess.Entity.Enrollment>().Single(x => x.id == enrollment.id).enrollmentDate = new DateTime(2001, 3, 15);
                db.SaveChanges();
            }
            var form = Sf.Show(new wfEnrollmentStat2());
            form.Get<DateTimePicker>("dtpStartDate").Value = new DateTime(2001, 3, 1);
            form.Get<DateTimePicker>("dtpEndDate").Value = new DateTime(2001, 3, 31);
            form.Press("btnLoadData");
            var row = form.Get<DataGridView>("dgvStats").Items<Shared.Common.Utility.Item.EnrollmentStatItem>().Single();
            // The period from 1 to 31 March 2001 must yield a single row, labelled 03/2001, with
            // the count 1 given as text.
            Assert.Equal(("03/2001", "1"), (row.Item1, row.Item2));
        }
    }
}
