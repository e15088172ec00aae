/*
 * A dialog that records a book loan for a pupil's enrollment. On load it shows the next IssueBook
 * code and today's date, and it binds the book list behind a leading IsNull entry. When the form
 * was built with a Student, it also fills and locks the enrollment from that pupil's enrollment in
 * the current school year. Otherwise the enrollment is chosen through the main form's enrollment
 * chooser, which passes this form along so LoadEnrollment can receive the choice. Validation
 * reports the first problem found. Only an insert that returns true sets SuccessOperation, which
 * callers read through ICalledForm, and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Solrerex.Library.View.Create
{
    /// <summary>
    /// Lends a book to a pupil: the pupil's enrollment (chosen, or the current one of the pupil
    /// given), the book, the loan day and the day it is due back.
    /// </summary>
    public class afIssueBook : Form, ICalledForm
    {
        /// <summary>
        /// Set only in btnValidate_Click after InsertIssueBook returns true; it stays false on
        /// cancel or failure.
        /// </summary>
        private bool _successOperation;
        /// <summary>
        /// True only after a successful insert.
        /// </summary>
        bool ICalledForm.SuccessOperation { get { return _successOperation; } }

        /// <summary>
        /// Null with the parameterless constructor; the enrollment then has to come from the
        /// chooser.
        /// </summary>
        private readonly Student _student;

        private IContainer components;
        private Label lHead;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private ComboBox cbEnrollment;
        private Button btnChooseEnrollment;
        private Label label3;
        private ComboBox cbBook;
        private Label label4;
        private MaskedTextBox mtbIssueDate;
        private Label label5;
        private MaskedTextBox mtbExpectedReturnDate;
        private Label label6;
        private TextBox tbObservation;
        private Button btnValidate;
        private Button btnCancel;

        public afIssueBook()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before the pupil is stored.
        /// </summary>
        public afIssueBook(Student student) : this()
        {
            _student = student;
        }

        private void afIssueBook_Load(object sender, EventArgs e)
        {
            BeginInvoke((MethodInvoker)(() =>
            {
                // tbCode is read-only and is not passed to InsertIssueBook; it only displays what
                // GetNextCode returns.
                tbCode.Text = DbManager.GetNextCode(DbTableName.IssueBook);
                // Written as dd/MM/yyyy, the pattern ParseDate accepts and the shape the
                // 00/00/0000 mask holds.
                mtbIssueDate.Text = DateTime.Today.ToString("dd/MM/yyyy");
                var books = DbManager.GetBooks();
                books.Insert(0, new Book { IsNull = true });
                cbBook.DataSource = books;

                if (_student != null)
                {
                    var schoolYear = DbManager.GetCurrentSchoolYear();
                    // No current school year, or no enrollment for the pupil in it, both leave
                    // enrollment null; if several match, FirstOrDefault takes the first.
                    var enrollment = schoolYear != null ? DbManager.GetEnrollments(schoolYearId: schoolYear.id, studentId: _student.id).FirstOrDefault() : null;
                    if (enrollment != null)
                    {
                        LoadEnrollment(enrollment);
                        // The loan is for the given pupil, so the chooser is locked.
                        btnChooseEnrollment.Enabled = false;
                    }
                    else
                    {
                        // The chooser stays enabled in this case, so an enrollment can still be
                        // picked by hand.
                        Helper.MsgBox("Inscription de l'élève introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }));
        }

        /// <summary>
        /// Called back by the enrollment chooser.
        /// </summary>
        public void LoadEnrollment(Enrollment enrollment)
        {
            // The combo always holds exactly one item, so each new choice replaces the previous
            // one instead of adding to a list.
            cbEnrollment.DataSource = new List<Enrollment>() { enrollment };
            cbEnrollment.SelectedItem = enrollment;
        }

        /// <summary>
        /// Session.MainForm must implement IMyFormHandler or the cast throws; the current
        /// enrollment, null if none, is passed along with AppUI.afIssueBook and this form.
        /// </summary>
        private void btnChooseEnrollment_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenChooseEnrollment(AppUI.afIssueBook, this, cbEnrollment.SelectedItem as Enrollment);
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            // "as" gives null for an empty combo, which the first check below reports.
            var enrollment = cbEnrollment.SelectedItem as Enrollment;
            var book = cbBook.SelectedItem as Book;
            // ParseDate gives null for a partly typed mask or an impossible day, such as the 31st
            // of a 30-day month.
            DateTime? issueDate = ParseDate(mtbIssueDate);
            // The return date is optional. A blank or partly typed field passes as null, and only
            // a fully typed but impossible date is refused.
            DateTime? expectedReturnDate = ParseDate(mtbExpectedReturnDate);

            string message = null;
            // Checks run in this order, and only the first failing one is reported.
            if (enrollment == null)
                message = "Veuillez sélectionner un élève.";
            else if (book == null)
                message = "Veuillez choisir un livre.";
            else if (issueDate == null)
                message = "Date de prêt invalide.";
            else if (mtbExpectedReturnDate.MaskCompleted && expectedReturnDate == null)
                message = "Date de retour prévue invalide.";

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                // Returning keeps the form open with the user's entries intact.
                return;
            }

            // On false nothing further happens: no message, the form stays open and
            // SuccessOperation stays false.
            if (DbManager.InsertIssueBook(enrollment.id, book.id, issueDate.Value, expectedReturnDate, tbObservation.Text.Trim()))
            {
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // For a modal dialog, setting DialogResult closes it. A modeless form does not
                // close this way, so it is closed explicitly.
                DialogResult = DialogResult.OK;
                if (!Modal)
                    Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private static DateTime? ParseDate(MaskedTextBox mtb)
        {
            // Exact day/month/year parsing with the invariant culture, so regional settings do not
            // change which text is accepted.
            return DateTime.TryParseExact(mtb.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date : (DateTime?)null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fields sit in one column at x 15, each label 16 px above its field.
        /// </summary>
        private void SetupField(Label label, string labelText, Control field, string name, int y, int width, int tabIndex)
        {
            label.AutoSize = true;
            // For y 97 the label sits at (12, 81) and the field at (15, 97); labels start 3 px
            // left of their fields.
            label.Location = new Point(12, y - 16);
            label.Text = labelText;
            field.Location = new Point(15, y);
            field.Name = name;
            field.Width = width;
            field.TabIndex = tabIndex;
            Controls.Add(label);
            Controls.Add(field);
        }

        /// <summary>
        /// cbEnrollment is 325 wide from x 15, so it ends at x 340. That leaves the 30-wide chooser
        /// button at x 345 to 375, inside the 390-wide client area. Tab index 3 is skipped in the
        /// SetupField calls because the button takes it.
        /// </summary>
        private void InitializeComponent()
        {
            lHead = new Label();
            label1 = new Label();
            tbCode = new TextBox();
            label2 = new Label();
            cbEnrollment = new ComboBox();
            btnChooseEnrollment = new Button();
            label3 = new Label();
            cbBook = new ComboBox();
            label4 = new Label();
            mtbIssueDate = new MaskedTextBox();
            label5 = new Label();
            mtbExpectedReturnDate = new MaskedTextBox();
            label6 = new Label();
            tbObservation = new TextBox();
            btnValidate = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lHead.Location = new Point(12, 9);
            lHead.Name = "lHead";
            lHead.Text = "Prêt de livre";
            Controls.Add(lHead);
            // 
            // fields
            // 
            tbCode.ReadOnly = true;
            cbEnrollment.DropDownStyle = ComboBoxStyle.DropDownList;
            cbBook.DropDownStyle = ComboBoxStyle.DropDownList;
            mtbIssueDate.Mask = "00/00/0000";
            mtbExpectedReturnDate.Mask = "00/00/0000";
            tbObservation.Multiline = true;
            tbObservation.Height = 44;
            SetupField(label1, "Code", tbCode, "tbCode", 55, 150, 1);
            SetupField(label2, "Elève", cbEnrollment, "cbEnrollment", 97, 325, 2);
            SetupField(label3, "Livre", cbBook, "cbBook", 139, 360, 4);
            SetupField(label4, "Date de prêt", mtbIssueDate, "mtbIssueDate", 181, 100, 5);
            SetupField(label5, "Date de retour prévue", mtbExpectedReturnDate, "mtbExpectedReturnDate", 223, 100, 6);
            SetupField(label6, "Observation", tbObservation, "tbObservation", 265, 360, 7);
            // 
            // btnChooseEnrollment
            // 
            btnChooseEnrollment.Location = new Point(345, 96);
            btnChooseEnrollment.Name = "btnChooseEnrollment";
            btnChooseEnrollment.Size = new Size(30, 23);
            btnChooseEnrollment.TabIndex = 3;
            btnChooseEnrollment.Text = "...";
            btnChooseEnrollment.UseVisualStyleBackColor = true;
            btnChooseEnrollment.Click += new EventHandler(btnChooseEnrollment_Click);
            Controls.Add(btnChooseEnrollment);
            // 
            // btnValidate
            // 
            btnValidate.Location = new Point(219, 325);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.TabIndex = 8;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += new EventHandler(btnValidate_Click);
            Controls.Add(btnValidate);
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(300, 325);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 26);
            btnCancel.TabIndex = 9;
            btnCancel.Text = "Annuler";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            Controls.Add(btnCancel);
            // 
            // afIssueBook
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(390, 363);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "afIssueBook";
            ShowIcon = false;
            Text = "Prêt de livre :: Bibliothèque";
            Load += new EventHandler(afIssueBook_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
