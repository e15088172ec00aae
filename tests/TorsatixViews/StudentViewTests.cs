/*
 * Opens the student view form on each of its tabs and checks what each tab lists and which forms
 * its buttons, double-clicks and menu items open. Most tests seed the needed records directly
 * (enrollments, fees, payments, results, discipline, transport, library, derogations) and open the
 * view through Open so the chosen tab is active. They then compare list columns with expected
 * values. Opened forms are found by type through Opened, or by comparing Application.OpenForms
 * before and after. Actions that may raise message boxes are wrapped in MessageBoxes.Answer.
 */
using System.Linq;
using System.Windows.Forms;
using PellaLor.View.Other;
using PellaLor.View.UC;
using Shared.Business.DTO;
using Shared.Common;
using Shared.Common.Extension;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Reporting.Forms;
using Solrerex.Boarding.View.UC;
using Solrerex.SchoolFeesPerception.View.Detail;
using Solrerex.SchoolFeesPerception.View.Update;
using Solrerex.Library.View.Create;
using Solrerex.Library.View.Update;
using Solrerex.TMS.View.Create;
using Solrerex.Transport.View.Delete;
using Solrerex.Transport.View.Detail;
using Solrerex.Transport.View.Update;
using Torsatix.View.Create;
using Torsatix.View.Detail;
using Torsatix.View.Update;
using Xunit;
using static Tests.TorsatixViews.Tv;
using static Tests.Ui;

namespace Tests.TorsatixViews
{
    [Collection("db")]
    public class StudentViewTests
    {
        /// <summary>
        /// Shows the view, switches its tab control to the named page, and pumps pending window
        /// messages with Application.DoEvents. This lets work triggered by the tab change run
        /// before the caller reads the lists.
        /// </summary>
        private static vfStudent Open(Student student, string tab)
        {
            var form = Show(new vfStudent(student));
            var tabs = form.Get<TabControl>("tabControl");
            tabs.SelectedTab = form.Get<TabPage>(tab);
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void GuardiansTab_AddsEditsShowsAndDeletesAssignments()
        {
            var student = Student("TV-VG1");
            var guardian = Guardian("TV-VG1");
            using var form = Open(student, "tpGuardian");
            // A student with no guardian shows the single "---" placeholder row.
            Assert.Equal(new[] { "---" }, form.Column("lvParents", 1));

            form.Press("pbAddParente");
            var add = Opened<afGuardianAssignment>();
            // The view already fixes the student, so the add dialog's first complaint is the
            // missing guardian rather than a missing student.
            Assert.Equal(new[] { "Tuteur invalide." }, add.Press("btnValidate"));
            add.Get<ComboBox>("cbGuardian").SelectedItem = guardian;
            add.Get<TextBox>("tbRelationship").Text = "Mère";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, add.Press("btnValidate"));
            // DoEvents lets the view process its refresh after the dialog saves. Column 3 then
            // shows the relationship.
            Application.DoEvents();
            Assert.Equal(new[] { "Mère" }, form.Column("lvParents", 3));

            // Rows in lvParents are picked by guardian id, not by assignment id.
            form.Pick("lvParents", guardian.id);
            form.Press("pbEditParente");
            var edit = Opened<ufGuardianAssignment>();
            // The edit dialog shows the guardian as plain text equal to its ToString, not as a
            // combo box.
            Assert.Equal(guardian.ToString(), edit.Get<TextBox>("tbGuardian").Text);
            edit.Get<TextBox>("tbRelationship").Text = "Tante";
            edit.Press("btnValidate");
            Application.DoEvents();
            Assert.Equal(new[] { "Tante" }, form.Column("lvParents", 3));

            form.Pick("lvParents", guardian.id);
            form.Press("pbDetailsParent");
            Assert.Equal("Tante", Opened<vfGuardianAssignment>().Get<TextBox>("tbRelationship").Text);

            form.Pick("lvParents", guardian.id);
            Assert.Contains("Opération effectuée avec succès.", form.Press("pbDropParente", DialogResult.Yes));
            Assert.Empty(Rows<GuardianAssignment>(x => x.studentId == student.id));
            // Dropping the only assignment deletes its row and leaves the placeholder again.
            Assert.Equal(new[] { "---" }, form.Column("lvParents", 1));
        }
        [Fact]
        public void EnrollmentsTab_ListsEnrollmentsWithTheirAbandonmentAndOpensDetails()
        {
            var student = Student("TV-VSI");
            var enrollment = Enroll(student, Class("TV-VSI"));
            // An abandonment recorded on the enrollment makes the list append "(abandon)" to the
            // class name.
            Add(new StudentAbandonment { enrollmentId = enrollment.id, abandonmentDate = Now, userId = Session.ConnectedUser.id, createdAt = Now });
            using var form = Open(student, "tpInscriptions");
            Assert.Equal(new[] { "1ère TV-VSI A (abandon)" }, form.Column("lvEnrollments", 1));
            form.Pick("lvEnrollments", enrollment.id);
            form.Press("pbDetailEnrollment");
            // The detail form's private _enrollment field is read to prove the form was opened on
            // the picked enrollment.
            Assert.Equal(enrollment.id, Opened<Solrerex.StudentEnrollment.View.Detail.vfEnrollment>().Get<Enrollment>("_enrollment").id);
        }

        [Fact]
        public void GlobalSituationTab_ShowsWhatEachEnrollmentOwesAndPaid()
        {
            var student = Student("TV-VSG");
            var schoolClass = Class("TV-VSG");
            var enrollment = Enroll(student, schoolClass);
            Pay(enrollment, Fee(schoolClass, "TV-VSG", 150), 60);
            using var form = Open(student, "tpSitGlob");
            Assert.Equal(new[] { "1ère TV-VSG A" }, form.Column("lvSitGlob", 1));
            // For the one enrollment, columns 3, 4 and 5 show amount due, amount paid and balance
            // in USD. Traced: 150 due, 60 paid, 150 - 60 = 90 left.
            Assert.Equal(new[] { 150m, 60m, 90m }.Select(x => x.FormatCurrency("USD")), new[] { 3, 4, 5 }.Select(c => form.Column("lvSitGlob", c).Single()));
        }

        [Fact]
        public void ResultsTab_ShowsThePointsOfEachPeriodAndTheRank()
        {
            var student = Student("TV-VSR");
            var schoolClass = Class("TV-VSR");
            Enroll(student, schoolClass);
            var rival = Student("TV-VSR2");
            Enroll(rival, schoolClass);
            var course = Add(new Course { code = "TV-VSR", designation = "Calcul TV-VSR", isActive = true, createdAt = Now });
            // This call is expected to create exactly one TeachingCourse for the class, which the
            // next line fetches with Single.
            DbManager.InsertFollowCourse(schoolClass.generalClassId, course.id, Year().id, 20, null, true, false);
            var teaching = Rows<TeachingCourse>(x => x.schoolClassId == schoolClass.id).Single();
            var period = Add(new SchoolYearEvaluationPeriod { code = "TV-VSR", name = "1ère période TV", displayOrder = 1, createdAt = Now });
            var evaluation = Add(new TeachingCourseEvaluation { code = "TV-VSR", wording = "Interro", teachingCourseId = teaching.id, evaluationPeriodId = period.id, evaluationDate = Now, totalPoints = 20, createdAt = Now });
            Add(new TeachingCourseEvaluationResult { code = "TV-VSR1", evaluationId = evaluation.id, studentId = student.id, obtainedPoints = 8, createdAt = Now });
            // The rival scores 15 of 20, above the student's 8, which places the student second in
            // the class.
            Add(new TeachingCourseEvaluationResult { code = "TV-VSR2", evaluationId = evaluation.id, studentId = rival.id, obtainedPoints = 15, createdAt = Now });

            using var form = Open(student, "tpResultat");
            var result = form.Get<DataGridView>("dgvObtainedPoints").Rows.Cast<DataGridViewRow>().Select(r => (StudentResultDTO)r.DataBoundItem).Single();
            // 8 out of 20 is 40 percent, which is reported with rank 2 and the status "Échec".
            Assert.Equal(("1ère période TV", 8m, 20m, 40m, 2, "Échec"), (result.EvaluationPeriod, result.Grade, result.Maxima, result.Percentage, result.ClassPosition, result.Status));
            Assert.Equal("1ère TV-VSR A", form.Get<Label>("lClasseResultat").Text);
        }

        [Fact]
        public void DisciplineTab_ListsAndOpensPresencesOffensesAndSanctions()
        {
            var student = Student("TV-VSD");
            var enrollment = Enroll(student, Class("TV-VSD"));
            var book = Add(new StudentAttendanceBook { code = "TV-VSD", title = "Registre TV", schoolYearId = Year().id, isActive = true, createdBy = Session.ConnectedUser.id, createdAt = Now });
            var day = Add(new StudentAttendanceBookDetail { code = "TV-VSD", title = "Jour TV", attendanceDate = Now, attendanceBookId = book.id, createdBy = Session.ConnectedUser.id, createdAt = Now });
            var pointing = Add(new PresenceStudentPointing { code = "TV-VSD", enrollmentId = enrollment.id, attendanceBookDetailId = day.id, pointingType = "A", createdBy = Session.ConnectedUser.id, createdAt = Now });
            var category = Add(new OffenseCategory { code = "TV-VSD", title = "Comportement", createdAt = Now });
            var type = Add(new OffenseType { code = "TV-VSD", title = "Retard TV", offenseCategoryId = category.id, createdAt = Now });
            var offense = Add(new Offense { code = "TV-VSD", enrollmentId = enrollment.id, offenseTypeId = type.id, date = Now, createdAt = Now });
            var sanction = Add(new Sanction { code = "TV-VSD", offenseId = offense.id, date = Now, createdAt = Now });

            // The count of fOffense forms is taken before the view opens, so only the forms opened
            // here are measured.
            int offenseForms = Application.OpenForms.OfType<fOffense>().Count();
            using var form = Open(student, "tpDiscipline");
            Assert.Equal(new[] { day.ToString() }, form.Column("lvPresences", 1));
            Assert.Equal(new[] { "Retard TV" }, form.Column("lvInfractions", 1));
            Assert.Equal(new[] { "Retard TV" }, form.Column("lvSanctions", 1));
            form.Pick("lvPresences", pointing.id);
            // The double-click runs inside MessageBoxes.Answer, so a message box shown by the
            // handler is answered instead of blocking the test.
            MessageBoxes.Answer(() => InvokeDoubleClick(form, "lvPresences"));
            Assert.NotNull(Opened<vufPresenceStudentPointing>());
            // Each discipline list sits on its own inner tab, so that tab is selected before its
            // row is picked.
            form.Get<TabControl>("tcDiscipline").SelectedTab = form.Get<TabPage>("tpOffense");
            form.Pick("lvInfractions", offense.id);
            MessageBoxes.Answer(() => InvokeDoubleClick(form, "lvInfractions"));
            form.Get<TabControl>("tcDiscipline").SelectedTab = form.Get<TabPage>("tpSanction");
            form.Pick("lvSanctions", sanction.id);
            MessageBoxes.Answer(() => InvokeDoubleClick(form, "lvSanctions"));
            // Double-clicking an offense and double-clicking a sanction each open an fOffense,
            // hence two more than before.
            Assert.Equal(offenseForms + 2, Application.OpenForms.OfType<fOffense>().Count());
        }

        [Fact]
        public void TransportTab_ListsSubscriptionsAndOpensAddEndEditAndDetails()
        {
            var student = Student("TV-VST");
            var enrollment = Enroll(student, Class("TV-VST"));
            var period = Add(new BusSubscriptionFeePeriod { code = "TV-VST", period = "Trimestre TV", schoolYearId = Year().id, startDate = Now, endDate = Now.AddMonths(3), active = true, createdAt = Now, createdBy = Session.ConnectedUser.id });
            var line = Add(new BusLine { code = "TV-VST", name = "Ligne TV-VST", active = true, createdAt = Now });
            var fee = Add(new BusSubscriptionFeeBusLine { code = "TV-VST", bsfPeriodId = period.id, busLineId = line.id, amount = 100, currency = "USD", active = true, createdAt = Now, createdBy = Session.ConnectedUser.id });
            var subscription = Add(new BusSubscription { code = "TV-VST", enrollmentId = enrollment.id, bsfblId = fee.id, subscriptionDate = Now, amountPaid = 0, subscriptionStatus = "active", createdAt = Now, createdBy = Session.ConnectedUser.id });

            using var form = Open(student, "tpTransport");
            Assert.Equal(new[] { "Ligne TV-VST" }, form.Column("lvSubscriptions", 3));
            form.Press("pbAddSubscription");
            Assert.NotNull(Opened<afBusSubscription>());
            // Each pair names a button and the form type it must open for the picked subscription.
            // The row is picked again before every press.
            foreach (var (button, type) in new[] { ("pbDeleteSubscription", typeof(cfEndBusSubscription)), ("pbEditSubscription", typeof(ufBusSubscription)), ("pbDetailsSubscription", typeof(vfBusSubscription)) })
            {
                form.Pick("lvSubscriptions", subscription.id);
                form.Press(button);
                // DoEvents lets pending messages run before Application.OpenForms is searched for
                // the expected type.
                Application.DoEvents();
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType() == type);
            }
        }

        [Fact]
        public void LibraryTab_ListsLoansAndOpensAddEditAndDetails()
        {
            var student = Student("TV-VSL");
            var enrollment = Enroll(student, Class("TV-VSL"));
            var book = Add(new Book { code = "TV-VSL", title = "Le Fleuve TV", nbCopies = 2, createdAt = Now });
            var loan = Add(new IssueBook { code = "TV-VSL", bookId = book.id, enrollmentId = enrollment.id, issueDate = Now, status = "issued", issuedBy = Session.ConnectedUser.id, createdAt = Now });

            // Update and details both open ufIssueBook, so the count of that type must grow by
            // two.
            int loanForms = Application.OpenForms.OfType<ufIssueBook>().Count();
            using var form = Open(student, "tpBibliotheque");
            Assert.Equal(new[] { "Le Fleuve TV" }, form.Column("lvIssueBooks", 1));
            form.Press("pbAdd");
            Assert.NotNull(Opened<afIssueBook>());
            form.Pick("lvIssueBooks", loan.id);
            form.Press("pbUpdate");
            form.Pick("lvIssueBooks", loan.id);
            form.Press("pbDetails");
            Assert.Equal(loanForms + 2, Application.OpenForms.OfType<ufIssueBook>().Count());
        }

        [Fact]
        public void DerogationsTab_ListsDerogationsAndOpensAddEditPrintAndDetails()
        {
            var student = Student("TV-VSE");
            var schoolClass = Class("TV-VSE");
            var enrollment = Enroll(student, schoolClass);
            var installment = Fee(schoolClass, "TV-VSE", 100);
            var derogation = Add(new FeePaymentDerogation { code = "TV-VSE", enrollmentId = enrollment.id, feeAssociationId = installment.feeAssociationId, approvalDate = Now, expirationDate = Now.AddMonths(1), createdBy = Session.ConnectedUser.id, createdAt = Now });

            using var form = Open(student, "tpDerogations");
            Assert.Equal(new[] { "Frais TV-VSE" }, form.Column("lvDerogations", 1));
            // The count is taken after the view is open. Skip(before) later keeps only the forms
            // opened by the derogation buttons, in the order they appeared.
            int before = Application.OpenForms.Count;
            form.Press("pbAddDerog");
            Assert.NotNull(Opened<ufFeePaymentDerogation>());
            var opened = new System.Collections.Generic.List<System.Type>();
            MessageBoxes.Answer(() =>
            {
                foreach (var button in new[] { "pbEditDerog", "pbPrintDerog", "pbDetailsDerog" })
                {
                    form.Pick("lvDerogations", derogation.id);
                    form.Press(button);
                }
                // The list is read inside the Answer call, before the print form is closed. Forms
                // from the System.Windows.Forms namespace are dropped, so only the application's
                // own forms are compared.
                opened.AddRange(Application.OpenForms.Cast<Form>().Skip(before).Select(f => f.GetType()).Where(t => t.Namespace != "System.Windows.Forms"));
                Opened<pfFeePaymentDerogation>().Close();
            });
            // Add and edit both use ufFeePaymentDerogation, which is why it is expected twice,
            // followed by the print and detail forms.
            Assert.Equal(new[] { typeof(ufFeePaymentDerogation), typeof(ufFeePaymentDerogation), typeof(pfFeePaymentDerogation), typeof(vfFeePaymentDerogation) }, opened);
        }

        [Fact]
        public void PaymentsTab_ListsPaymentsMadeAndFeesNotInOrder()
        {
            var student = Student("TV-VSP");
            var schoolClass = Class("TV-VSP");
            var enrollment = Enroll(student, schoolClass);
            var paid = Fee(schoolClass, "TV-VSP1", 100);
            Fee(schoolClass, "TV-VSP2", 50);
            var record = Pay(enrollment, paid, 100);

            using var form = Open(student, "tpPaiements");
            // TV-VSP1 was paid in full, so the unpaid TV-VSP2 fee is the only row in the
            // not-in-order list.
            Assert.Contains("Frais TV-VSP2", form.Column("lvFraisNonEnOrdre", 1).Single());
            form.Get<TabControl>("tcPaiements").SelectedTab = form.Get<TabPage>("tpPayEffect");
            Assert.Equal(new[] { 100m.FormatCurrency("USD") }, form.Column("lvPaiementsEffectues", 2));
            // The payments-made list is keyed by the record's paymentId, and double-clicking a row
            // opens the payment detail form.
            form.Pick("lvPaiementsEffectues", record.paymentId);
            InvokeDoubleClick(form, "lvPaiementsEffectues");
            Assert.NotNull(Opened<vfFeePayment>());
        }

        [Fact]
        public void BoardingMenu_OpensFeePayEnrollmentAndAssignmentForTheStudent()
        {
            var student = Student("TV-VSB");
            using var form = Show(new vfStudent(student));
            int before = Application.OpenForms.Count;
            // The Krypton drop button is clicked first, then its private _menu field is read
            // through reflection to reach the menu items.
            var button = form.Get<ComponentFactory.Krypton.Toolkit.KryptonDropButton>("dbBoardingActions");
            button.PerformClick();
            var menu = (ContextMenuStrip)button.GetType().GetField("_menu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(button);
            // The items are copied into a list before clicking, and each click runs inside Answer.
            // The three items must open their forms in menu order.
            foreach (var item in menu.Items.OfType<ToolStripMenuItem>().ToList()) MessageBoxes.Answer(() => item.PerformClick());
            menu.Close();
            Application.DoEvents();
            var opened = Application.OpenForms.Cast<Form>().Skip(before).Select(f => f.GetType()).ToList();
            Assert.Equal(new[] { typeof(fBoardingFeePay), typeof(fBoardingEnrollment), typeof(fBoardingAffectation) }, opened);
        }

        /// <summary>
        /// Calls Control's protected OnDoubleClick on the named ListView through reflection. This
        /// raises its DoubleClick event as a real double-click would, acting on the row picked
        /// beforehand.
        /// </summary>
        private static void InvokeDoubleClick(Form form, string list) =>
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form.Get<ListView>(list), new object[] { System.EventArgs.Empty });
    }
}
