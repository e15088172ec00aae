/*
 * Drives the discipline screens through their named controls, the way a user would, and checks
 * both the messages they return and the rows that reach the database. Seeded codes, titles and
 * names carry a DI- prefix, and rows are read back by those values or by id. Each test opens a
 * form with Show, sets controls by name, presses buttons and compares the returned texts with the
 * exact French messages. In several tests a press opens a further form, which Opened fetches so
 * its fields can be checked in turn. Screens are disposed by using declarations when each test
 * ends.
 */
using System.Linq;
using System.Windows.Forms;
using PellaLor.View.Detail;
using PellaLor.View.Other;
using PellaLor.View.UC;
using PellaLor.View.UC.Other;
using PellaLor.View.Wizard;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Xunit;
using static Tests.Discipline.Di;
using static Tests.Ui;

namespace Tests.Discipline
{
    /// <summary>
    /// The xUnit collection named db keeps these tests from running in parallel with other classes
    /// in that collection, which all read and write the same database.
    /// </summary>
    [Collection("db")]
    public class DisciplineTests
    {
        /// <summary>
        /// An empty form must return exactly one text, the title error, and nothing else. Once a
        /// title is typed, the saved row gets a code starting with ST that the test never supplies,
        /// and dgvItems must already list its id.
        /// </summary>
        [Fact]
        public void SanctionType_IsCreatedAndListed_AndOneWithoutTitleIsRefused()
        {
            using var screen = Show(new fSanctionType());
            Assert.Equal(new[] { "Titre invalide." }, screen.Press("btnValidate"));
            screen.Get<TextBox>("tbTitle").Text = "DI-Exclusion";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
            // Single also requires that exactly one row has this title, so a DI-Exclusion row left
            // behind by an earlier run makes this line throw.
            var saved = Rows<SanctionType>(x => x.title == "DI-Exclusion").Single();
            Assert.StartsWith("ST", saved.code);
            Assert.Contains(saved.id, screen.Get<DataGridView>("dgvItems").Items<SanctionType>().Select(x => x.id));
        }

        [Fact]
        public void SanctionType_IsChangedThenDeleted()
        {
            var type = Add(new SanctionType { code = "DI-ST2", title = "DI-Blâme", createdAt = Now });
            using var screen = Show(new fSanctionType());
            // Clicking the row loads the seeded type into tbTitle, so btnValidate updates that row
            // instead of creating a new one.
            screen.ClickRow("dgvItems", x => ((SanctionType)x).id == type.id);
            screen.Get<TextBox>("tbTitle").Text = "DI-Blâme écrit";
            screen.Press("btnValidate");
            Assert.Equal("DI-Blâme écrit", Rows<SanctionType>(x => x.id == type.id).Single().title);

            // The row is clicked again so that the type is the form's current item when btnDelete
            // is pressed.
            screen.ClickRow("dgvItems", x => ((SanctionType)x).id == type.id);
            // Passing DialogResult.Yes answers the confirmation prompt. Contains is used so other
            // texts may come back alongside the success message.
            Assert.Contains("Suppression réussie.", screen.Press("btnDelete", DialogResult.Yes));
            Assert.Empty(Rows<SanctionType>(x => x.id == type.id));
        }

        [Fact]
        public void AttendanceBooks_AreCreatedOnTheScreen_AndARegisterWithoutTitleIsRefused()
        {
            // Year() runs before the screen opens, and the saved register is then expected to
            // carry the id that DbManager.GetCurrentSchoolYear() returns.
            Year();
            using var screen = Show(new fStudentAttendanceBook());
            // With no title typed, validating the register must return only the title error.
            Assert.Equal(new[] { "Titre invalide." }, screen.Press("btnValidateBook"));
            screen.Get<TextBox>("tbBookTitle").Text = "DI-Registre écran";
            screen.Get<MaskedTextBox>("mtbStartDate").Text = "06/05/2024";
            screen.Press("btnValidateBook");
            var book = Rows<StudentAttendanceBook>(x => x.title == "DI-Registre écran").Single();
            Assert.Equal(DbManager.GetCurrentSchoolYear().id, book.schoolYearId);

            // Selecting the new register in dgvBooks makes it the parent of the detail saved next,
            // which is why exactly one detail is then found under book.id.
            screen.ClickRow("dgvBooks", x => ((StudentAttendanceBook)x).id == book.id);
            screen.Get<MaskedTextBox>("mtbAttendanceDate").Text = "07/05/2024";
            screen.Get<MaskedTextBox>("mtbArrivalTime").Text = "07:30";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidateDetail"));
            var journal = Rows<StudentAttendanceBookDetail>(x => x.attendanceBookId == book.id).Single();
            // The arrival text 07:30 must be stored as the TimeSpan 7:30:00.
            Assert.Equal(new System.TimeSpan(7, 30, 0), journal.arrivalTime);
            Assert.Contains(journal.id, screen.Get<DataGridView>("dgvDetails").Items<StudentAttendanceBookDetail>().Select(x => x.id));
        }

        [Fact]
        public void AttendanceBooks_ListOpensARegistersCountersAndAJournal()
        {
            // Only the pupils are used here. The class itself is discarded.
            var (_, pupils) = Class("DI-C1", "DI-Amani", "DI-Bora");
            var journal = Journal("DI-J1");
            Pointing(journal, pupils[0], "P");
            Pointing(journal, pupils[1], "A");
            using var screen = Show(new fStudentAttendanceBook());
            screen.ClickRow("dgvBooks", x => ((StudentAttendanceBook)x).id == journal.attendanceBookId);
            screen.Press("btnDetailBook");
            var counters = Opened<vfAttendanceBook>();
            // The counters are read in the order details, presences, absences, justifications.
            // With one journal holding one P and one A pointing, the expected values are 1, 1, 1
            // and 0. NumericUpDown.Value is a decimal, hence the m suffix on each number.
            Assert.Equal(new[] { 1m, 1m, 1m, 0m }, new[] { "nudNbAbdDetails", "nudNbPresences", "nudNbAbsences", "nudNbJustifications" }.Select(n => counters.Get<NumericUpDown>(n).Value));

            screen.ClickRow("dgvDetails", x => ((StudentAttendanceBookDetail)x).id == journal.id);
            screen.Press("btnDetailDetail");
            // The opened journal view must show the title Journal DI-J1, built from the name given
            // when seeding.
            Assert.Equal("Journal DI-J1", Opened<vfAttendanceBookDetail>().Get<TextBox>("tbTitle").Text);
        }

        [Fact]
        public void AttendanceJournal_ListsPointingsByClass_AndOpensOneForViewing()
        {
            // The second class is created with no pupils, so choosing it later shows the empty
            // case.
            var (schoolClass, pupils) = Class("DI-C2", "DI-Chiku", "DI-Dede");
            var (otherClass, _) = Class("DI-C2b");
            var journal = Journal("DI-J2");
            Pointing(journal, pupils[0], "P");
            var absence = Pointing(journal, pupils[1], "A");
            // The view is built from the single detail that DbManager returns for the journal's
            // book.
            using var screen = Show(new vfAttendanceBookDetail(DbManager.GetStudentAttendanceBookDetails(journal.attendanceBookId).Single()));
            var presences = screen.Get<ListView>("lvPresences");
            // Only the P pointing appears in the presences list, so Single succeeds. The expected
            // name is the first name passed to Class followed by Ilunga Test.
            Assert.Equal("DI-Chiku Ilunga Test", presences.Items.Cast<ListViewItem>().Single().SubItems[1].Text);
            // The first group's header must equal the class's ToString().
            Assert.Equal(schoolClass.ToString(), presences.Groups[0].Header);

            screen.Get<ComboBox>("cbClasses").SelectedItem = otherClass;
            // For a class with no pointing in this journal, the first row must show the
            // placeholder ---.
            Assert.Equal("---", presences.Items[0].SubItems[1].Text);
            // The combo is set back to the pupils' class before the absences tab is checked.
            screen.Get<ComboBox>("cbClasses").SelectedItem = schoolClass;

            // Tab index 1 shows lvAbsences, whose first item's Tag must equal the absence
            // pointing's id.
            screen.Get<TabControl>("tcPointages").SelectedIndex = 1;
            var absences = screen.Get<ListView>("lvAbsences");
            Assert.Equal(absence.id, absences.Items[0].Tag);
            absences.Items[0].Selected = true;
            // Setting Selected does not raise a double click, so the form's lvAbsences_DoubleClick
            // handler is invoked directly, with the list view as sender.
            screen.Raise("lvAbsences_DoubleClick", absences, System.EventArgs.Empty);
            var pointing = Opened<vufPresenceStudentPointing>();
            Assert.Contains("DI-Dede", pointing.Get<TextBox>("tbStudent").Text);
            // A pointing opened from the journal is expected to be read-only, with btnValidate
            // hidden. It is closed explicitly because no using declaration holds it.
            Assert.False(pointing.Get<Button>("btnValidate").Visible);
            pointing.Close();
        }

        [Fact]
        public void AttendanceJournal_ClassesAreAddedSeveralAtOnce_ThenOneIsChangedAndUnlinked()
        {
            var (first, _) = Class("DI-C3");
            var (second, _) = Class("DI-C4");
            var journal = Journal("DI-J3");
            using var screen = Show(new vfAttendanceBookDetail(DbManager.GetStudentAttendanceBookDetails(journal.attendanceBookId).Single()));
            screen.Get<TabControl>("tabControl").SelectedIndex = 1;
            screen.Press("btnNewClass1");
            screen.Press("btnAddMultiple");
            var wizard = Opened<wfAddClassABDs>();
            // Validating the wizard with no class checked must return only the prompt to check at
            // least one class.
            Assert.Equal(new[] { "Veuillez cocher au moins une classe." }, wizard.Press("btnValidate"));
            var list = wizard.Get<CheckedListBox>("clbClasses");
            foreach (var schoolClass in new[] { first, second })
                list.SetItemChecked(list.Items.Cast<SchoolClass>().ToList().FindIndex(c => c.id == schoolClass.id), true);
            Assert.Equal(new[] { "Opération effectuée avec succès." }, wizard.Press("btnValidate"));
            var links = Rows<StudentAttendanceSchoolClass>(x => x.abdId == journal.id);
            // The ids are sorted before comparing. Because the expected array lists first before
            // second, the test relies on the class created first having the lower id.
            Assert.Equal(new[] { first.id, second.id }, links.Select(x => x.schoolClassId).OrderBy(x => x));

            var grid = screen.Get<DataGridView>("dgvClasses");
            // Grid rows carry the link id in Tag. The cast to long? makes a row whose Tag is null
            // compare as unequal instead of throwing, as unboxing null to long would.
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (long?)r.Tag == links.Single(x => x.schoolClassId == first.id).id);
            grid.CurrentCell = row.Cells[0];
            // btnDetailClassAbd loads the current row's link into the edit fields, so the notes
            // saved by btnValidate land only on the first class's link.
            screen.Press("btnDetailClassAbd");
            screen.Get<TextBox>("tbNotes").Text = "DI-Matin";
            screen.Press("btnValidate");
            Assert.Equal("DI-Matin", Rows<StudentAttendanceSchoolClass>(x => x.abdId == journal.id && x.schoolClassId == first.id).Single().notes);

            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (long?)r.Tag == links.Single(x => x.schoolClassId == second.id).id).Cells[0];
            screen.Press("btnDetailClassAbd");
            // After the second link is loaded and deleted, only the first class may remain linked
            // to the journal.
            Assert.Contains("Suppression réussie.", screen.Press("btnDeleteClass", DialogResult.Yes));
            Assert.Equal(new[] { first.id }, Rows<StudentAttendanceSchoolClass>(x => x.abdId == journal.id).Select(x => x.schoolClassId));
        }

        [Fact]
        public void PresencePointing_RecordsTheRollCall_AndAnAbsenceIsJustifiedOnlyWithAMotive()
        {
            var (schoolClass, pupils) = Class("DI-C5", "DI-Eza", "DI-Fifi");
            var journal = Journal("DI-J5");
            // The class is linked to the journal directly, so its pupils can be chosen on the
            // roll-call screen.
            Add(new StudentAttendanceSchoolClass { code = "DI-L5", schoolClassId = schoolClass.id, abdId = journal.id, createdAt = Now });
            using var screen = Show(new fPresenceStudentPointing());
            // The book is given as a fresh object with only its id filled in.
            screen.Get<ComboBox>("cbAttendanceBook").SelectedItem = new StudentAttendanceBook { id = journal.attendanceBookId };
            screen.Get<ComboBox>("cbAttendanceBookDetail").SelectedItem = journal;
            screen.Get<ComboBox>("cbSchoolClass").SelectedItem = schoolClass;
            var grid = screen.Get<DataGridView>("dgvStudents");
            // Every dgvStudents row is expected to carry its enrollment id in Tag as a long, and
            // that id is how the absent pupil's row is found.
            var absent = grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Tag == pupils[1].id);
            absent.Cells["colPresent"].Value = false;
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
            // Only the second pupil's colPresent is cleared. The untouched first pupil must be
            // saved as P and the second as A, one pointing each.
            Assert.Equal(new[] { "P", "A" }, pupils.Select(p => Rows<PresenceStudentPointing>(x => x.enrollmentId == p.id).Single().pointingType));

            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Tag == pupils[1].id).Cells[1];
            screen.Press("btnDetail");
            var pointing = Opened<vufPresenceStudentPointing>();
            // Choosing Justification with no reason typed must be refused with a single message.
            // Once DI-Malade is typed, the same pointing becomes J with that reason, and the
            // grid's colPointing shows the word Justification without the screen being reopened.
            pointing.Get<ComboBox>("cbPointingType").SelectedValue = (int)PresenceStudentPointingType.Justification;
            Assert.Equal(new[] { "Veuillez saisir le motif de la justification." }, pointing.Press("btnValidate"));
            pointing.Get<TextBox>("tbJustification").Text = "DI-Malade";
            pointing.Press("btnValidate");
            var justified = Rows<PresenceStudentPointing>(x => x.enrollmentId == pupils[1].id).Single();
            Assert.Equal(("J", "DI-Malade"), (justified.pointingType, justified.justification));
            Assert.Equal("Justification", grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Tag == pupils[1].id).Cells["colPointing"].Value);
        }

        [Fact]
        public void Offense_IsRecordedWithASanction_AndOneWithoutPupilIsRefused()
        {
            var (schoolClass, pupils) = Class("DI-C6", "DI-Gaby");
            var category = Add(new OffenseCategory { code = "DI-OC6", title = "DI-Comportement", createdAt = Now });
            var offenseType = Add(new OffenseType { code = "DI-OT6", title = "DI-Retard répété", offenseCategoryId = category.id, createdAt = Now });
            var sanctionType = Add(new SanctionType { code = "DI-ST6", title = "DI-Retenue", createdAt = Now });
            using var screen = Show(new fOffense());
            // With nothing chosen, validating must return only the missing-pupil message.
            Assert.Equal(new[] { "Veuillez choisir un élève." }, screen.Press("btnValidateOffense"));
            // The class is set before the pupil, in the order a user fills the form.
            screen.Get<ComboBox>("cbSchoolClass").SelectedItem = schoolClass;
            screen.Get<ComboBox>("cbEnrollment").SelectedItem = pupils[0];
            screen.Get<ComboBox>("cbOffenseType").SelectedItem = offenseType;
            screen.Get<TextBox>("tbLocation").Text = "DI-Cour";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidateOffense"));
            var offense = Rows<Offense>(x => x.enrollmentId == pupils[0].id).Single();
            Assert.Equal((offenseType.id, "DI-Cour"), (offense.offenseTypeId, offense.location));

            // Clicking the offense row makes it the parent of the sanction saved by
            // btnValidateSanction.
            screen.ClickRow("dgvOffenses", x => ((Offense)x).id == offense.id);
            screen.Get<ComboBox>("cbSanctionType").SelectedItem = sanctionType;
            screen.Get<TextBox>("tbDuration").Text = "2 jours";
            screen.Press("btnValidateSanction");
            var sanction = Rows<Sanction>(x => x.offenseId == offense.id).Single();
            // sanctionTypeId is nullable, hence .Value. The free-text duration 2 jours is stored
            // unchanged.
            Assert.Equal((sanctionType.id, "2 jours"), (sanction.sanctionTypeId.Value, sanction.duration));
            Assert.Contains(sanction.id, screen.Get<DataGridView>("dgvSanctions").Items<Sanction>().Select(x => x.id));
        }

        [Fact]
        public void Offense_OpenedOnAnOffenseOrASanctionShowsIt()
        {
            var (_, pupils) = Class("DI-C7", "DI-Hawa");
            var category = Add(new OffenseCategory { code = "DI-OC7", title = "DI-Respect", createdAt = Now });
            var offenseType = Add(new OffenseType { code = "DI-OT7", title = "DI-Insolence", offenseCategoryId = category.id, createdAt = Now });
            var offense = Add(new Offense { code = "DI-O7", enrollmentId = pupils[0].id, offenseTypeId = offenseType.id, date = Now, createdAt = Now });
            var sanction = Add(new Sanction { code = "DI-S7", offenseId = offense.id, date = Now, duration = "1 jour", createdAt = Now });

            // fOffense built from an offense must fill the offense code and select the pupil in
            // cbEnrollment.
            using var byOffense = Show(new fOffense(DbManager.GetOffense(offense.id)));
            Assert.Equal("DI-O7", byOffense.Get<TextBox>("tbOffenseCode").Text);
            Assert.Equal(pupils[0], byOffense.Get<ComboBox>("cbEnrollment").SelectedItem);
            // Built from a sanction, the same form must fill the offense fields and also the
            // sanction's code and duration.
            using var bySanction = Show(new fOffense(DbManager.GetSanction(sanction.id)));
            Assert.Equal(("DI-O7", "DI-S7", "1 jour"), (bySanction.Get<TextBox>("tbOffenseCode").Text, bySanction.Get<TextBox>("tbSanctionCode").Text, bySanction.Get<TextBox>("tbDuration").Text));
        }

        [Fact]
        public void OffenseCategoryAndType_AreCreated_AndATypeWithoutCategoryIsRefused()
        {
            using var screen = Show(new fOffenseCategoryType());
            screen.Get<TextBox>("tbTypeTitle").Text = "DI-Vol";
            // A type typed while no category is selected must be refused with the category
            // message.
            Assert.Equal(new[] { "Veuillez choisir une catégorie d'infraction." }, screen.Press("btnValidateType"));
            screen.Get<TextBox>("tbCategoryTitle").Text = "DI-Atteinte aux biens";
            screen.Press("btnValidateCategory");
            var category = Rows<OffenseCategory>(x => x.title == "DI-Atteinte aux biens").Single();

            // Clicking the saved category's row makes it the parent of the type validated next, so
            // the type carries category.id and its severity.
            screen.ClickRow("dgvCategories", x => ((OffenseCategory)x).id == category.id);
            screen.Get<TextBox>("tbTypeTitle").Text = "DI-Vol";
            screen.Get<TextBox>("tbSeverity").Text = "grave";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidateType"));
            var type = Rows<OffenseType>(x => x.title == "DI-Vol").Single();
            Assert.Equal((category.id, "grave"), (type.offenseCategoryId, type.severity));
            Assert.Contains(type.id, screen.Get<DataGridView>("dgvTypes").Items<OffenseType>().Select(x => x.id));
        }

        [Fact]
        public void DisciplineStat_CountsTheOffensesPerType()
        {
            // Class gives two pupils, and each gets one offense of the same type, so the
            // DI-Bagarre row must count 2.
            var (_, pupils) = Class("DI-C8", "DI-Ilo", "DI-Jojo");
            var category = Add(new OffenseCategory { code = "DI-OC8", title = "DI-Divers", createdAt = Now });
            var offenseType = Add(new OffenseType { code = "DI-OT8", title = "DI-Bagarre", offenseCategoryId = category.id, createdAt = Now });
            foreach (var pupil in pupils)
                Add(new Offense { code = "DI-O8" + pupil.id, enrollmentId = pupil.id, offenseTypeId = offenseType.id, date = Now, createdAt = Now });
            using var screen = Show(new fDisciplineStat());
            var row = screen.Get<DataGridView>("dgvOffenseTypes").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "DI-Bagarre");
            // The cell holds an object, so the expected 2 is compared as a boxed int and the cell
            // must hold an int.
            Assert.Equal(2, row.Cells[1].Value);
            // The total is compared with Item1 of DbManager.GetStatsDiscipline for the current
            // year rather than with a fixed number, so offenses left in the shared database by
            // other tests don't change the outcome.
            Assert.Equal(DbManager.GetStatsDiscipline(Year().id).Item1.ToString(), screen.Get<TextBox>("tbNbOffenses").Text);
        }
    }
}
