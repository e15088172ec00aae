/*
 * Exercises the library screens: Dewey classes, books, loans of books to enrolled pupils and the
 * loan statistics. Each test seeds what it needs with Add and the Class helper, shows a form,
 * fills its controls by name and presses buttons. It then checks the saved rows through Rows and
 * through the form's grids. Refusals are checked on an empty form, where the returned texts must
 * be exactly the one validation message. Seeded values carry an "LI-" prefix so each test finds
 * its own rows in the shared "db" collection.
 */
using System.Linq;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.Library.View.Create;
using Solrerex.Library.View.Other;
using Solrerex.Library.View.UC;
using Solrerex.Library.View.Update;
using Xunit;
using static Tests.Discipline.Di;
using static Tests.Ui;

namespace Tests.Library
{
    [Collection("db")]
    public class LibraryTests
    {
        /// <summary>
        /// Seeds a book whose code and title are both the given text, with two copies unless told
        /// otherwise.
        /// </summary>
        private static Book Book(string title, int copies = 2) => Add(new Book { code = title, title = title, nbCopies = copies, createdAt = Now });

        [Fact]
        public void DeweyClass_IsCreatedAndListed_AndOneWithoutDeweyCodeIsRefused()
        {
            using var screen = Show(new fDeweyClassification());
            // An empty form is refused with the Dewey message before any field is filled.
            Assert.Equal(new[] { "Classe DEWEY invalide." }, screen.Press("btnValidate"));
            screen.Get<TextBox>("tbDeweyCode").Text = "LI-510";
            screen.Get<TextBox>("tbCategory").Text = "Mathématiques";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
            var saved = Rows<DeweyClassification>(x => x.deweyCode == "LI-510").Single();
            // The code is never typed in; the saved row gets one that begins with "DC".
            Assert.StartsWith("DC", saved.code);
            Assert.Contains(saved.id, screen.Get<DataGridView>("dgvItems").Items<DeweyClassification>().Select(x => x.id));
        }

        [Fact]
        public void DeweyClass_IsChangedThenDeleted()
        {
            var item = Add(new DeweyClassification { code = "LI-DC2", deweyCode = "LI-840", category = "Littérature", createdAt = Now });
            using var screen = Show(new fDeweyClassification());
            // Clicking the row loads the class into the form, so btnValidate updates that class
            // rather than adding another.
            screen.ClickRow("dgvItems", x => ((DeweyClassification)x).id == item.id);
            screen.Get<TextBox>("tbCategory").Text = "Littérature française";
            screen.Press("btnValidate");
            Assert.Equal("Littérature française", Rows<DeweyClassification>(x => x.id == item.id).Single().category);

            // The row is clicked again after the update so that btnDelete acts on this class.
            // DialogResult.Yes answers the confirmation.
            screen.ClickRow("dgvItems", x => ((DeweyClassification)x).id == item.id);
            Assert.Contains("Opération de suppression effectuée avec succès.", screen.Press("btnDelete", DialogResult.Yes));
            Assert.Empty(Rows<DeweyClassification>(x => x.id == item.id));
        }

        [Fact]
        public void Book_IsCreatedInItsDeweyClass_AndOneWithoutTitleIsRefused()
        {
            var dewey = Add(new DeweyClassification { code = "LI-DC3", deweyCode = "LI-530", category = "Physique", createdAt = Now });
            using var screen = Show(new fBook());
            // An empty form is refused with the title message.
            Assert.Equal(new[] { "Titre du livre invalide." }, screen.Press("btnValidate"));
            screen.Get<TextBox>("tbTitle").Text = "LI-Mécanique";
            screen.Get<NumericUpDown>("nudNbCopies").Value = 4;
            screen.Get<ComboBox>("cbDewey").SelectedItem = dewey;
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
            var book = Rows<Book>(x => x.title == "LI-Mécanique").Single();
            Assert.Equal((4, dewey.id), (book.nbCopies, book.deweyId.Value));
            // DeweyCategoryStr joins the class's Dewey code and category with " - ", here "LI-530"
            // and "Physique".
            Assert.Equal("LI-530 - Physique", screen.Get<DataGridView>("dgvItems").Items<Book>().Single(x => x.id == book.id).DeweyCategoryStr);
        }

        [Fact]
        public void IssueBook_LentToThePupilOfItsViewIsSaved_AndOneWithoutPupilIsRefused()
        {
            // Class seeds a class with one pupil; only the second part, the enrolments, is used.
            var (_, pupils) = Class("LI-C1", "LI-Kito");
            var book = Book("LI-Candide");
            using var empty = Show(new afIssueBook());
            // With no student given, nothing is chosen in the enrolment combo, so validation asks
            // for a pupil.
            Assert.Equal(new[] { "Veuillez sélectionner un élève." }, empty.Press("btnValidate"));

            var student = Rows<Student>(x => x.id == pupils[0].studentId).Single();
            // Built with the student, the form preselects that student's enrolment in
            // cbEnrollment.
            using var screen = Show(new afIssueBook(student));
            Assert.Equal(pupils[0], screen.Get<ComboBox>("cbEnrollment").SelectedItem);
            screen.Get<ComboBox>("cbBook").SelectedItem = book;
            // The mask is read as day/month/year, so "20/05/2024" is saved as 20 May 2024. A new
            // loan gets status "issued".
            screen.Get<MaskedTextBox>("mtbExpectedReturnDate").Text = "20/05/2024";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
            var loan = Rows<IssueBook>(x => x.bookId == book.id).Single();
            Assert.Equal((pupils[0].id, "issued", new System.DateTime(2024, 5, 20)), (loan.enrollmentId, loan.status, loan.expectedReturnDate.Value));
        }

        [Fact]
        public void IssueBook_GetsThePupilTheChooserHandsBack()
        {
            var (_, pupils) = Class("LI-C2", "LI-Lola");
            var book = Book("LI-Zadig");
            using var screen = Show(new afIssueBook());
            // LoadEnrollment receives the pupil the chooser hands back; an enrolment fetched by
            // student id is passed to it directly.
            screen.LoadEnrollment(DbManager.GetEnrollments(studentId: pupils[0].studentId).Single());
            screen.Get<ComboBox>("cbBook").SelectedItem = book;
            screen.Press("btnValidate");
            Assert.Equal(pupils[0].id, Rows<IssueBook>(x => x.bookId == book.id).Single().enrollmentId);
        }

        [Fact]
        public void BookIssues_ListOpensALoanToViewOrToReturnIt_AndDeletesIt()
        {
            var (_, pupils) = Class("LI-C3", "LI-Mado");
            var loan = Add(new IssueBook { code = "LI-IB3", bookId = Book("LI-Germinal").id, enrollmentId = pupils[0].id, issueDate = Now, status = "issued", issuedBy = UserId, createdAt = Now });
            using var screen = Show(new fBookIssue());
            var grid = screen.Get<DataGridView>("dgvItems");
            // Setting CurrentCell on the loan's row makes it the row that btnDetail, btnUpdate and
            // btnDelete act on.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((IssueBook)r.DataBoundItem).id == loan.id).Cells[0];
            screen.Press("btnDetail");
            // Opened from btnDetail, the update form hides btnValidate, so it only shows the loan;
            // the form is then closed.
            Assert.False(Opened<ufIssueBook>().Get<Button>("btnValidate").Visible);
            Opened<ufIssueBook>().Close();

            screen.Press("btnUpdate");
            var update = Opened<ufIssueBook>();
            // Ticking checkReturned saves status "returned" with the connected user as returnedBy,
            // and the grid then shows the loan as "Rendu".
            update.Get<CheckBox>("checkReturned").Checked = true;
            Assert.Equal(new[] { "Opération effectuée avec succès." }, update.Press("btnValidate"));
            var returned = Rows<IssueBook>(x => x.id == loan.id).Single();
            Assert.Equal(("returned", UserId), (returned.status, returned.returnedBy.Value));
            Assert.Equal("Rendu", grid.Items<IssueBook>().Single(x => x.id == loan.id).StatusStr);

            // The current cell is set on the loan's row again before deleting. DialogResult.Yes
            // answers the confirmation.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((IssueBook)r.DataBoundItem).id == loan.id).Cells[0];
            Assert.Contains("Opération effectuée avec succès.", screen.Press("btnDelete", DialogResult.Yes));
            Assert.Empty(Rows<IssueBook>(x => x.id == loan.id));
        }

        [Fact]
        public void LibraryStat_CountsTheLoansPerBook()
        {
            // Two pupils each borrow the same book once, so the book's row in dgvBooks must count
            // 2.
            var (_, pupils) = Class("LI-C4", "LI-Nana", "LI-Oli");
            var book = Book("LI-Nana et Oli");
            foreach (var pupil in pupils)
                Add(new IssueBook { code = "LI-IB4" + pupil.id, bookId = book.id, enrollmentId = pupil.id, issueDate = Now, status = "issued", issuedBy = UserId, createdAt = Now });
            using var screen = Show(new fLibraryStat());
            // The book's row is found by comparing its first cell with the book's ToString text.
            var row = screen.Get<DataGridView>("dgvBooks").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == book.ToString());
            Assert.Equal(2, row.Cells[1].Value);
            // The not-returned total counts loans from every test, so it is compared with what
            // GetStatIssueBooks reports instead of a fixed number.
            Assert.Equal(DbManager.GetStatIssueBooks().Item4.ToString(), screen.Get<TextBox>("tbNbNotReturned").Text);
        }
    }
}
