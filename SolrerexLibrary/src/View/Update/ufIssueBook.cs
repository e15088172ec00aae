/*
 * Shows one loan and, unless opened in show mode, lets its due day, return day and observation be
 * changed. The constructor keeps the loan and the mode. Load copies the loan into the fields and
 * locks them in show mode. Valider parses both masked dates before calling
 * DbManager.UpdateIssueBook. SuccessOperation and DialogResult.OK report a saved change to the
 * opener.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Solrerex.Library.View.Update
{
    /// <summary>
    /// One loan: shown only (forShow) or changed: the day it is due back, its return and the
    /// observation.
    /// </summary>
    public class ufIssueBook : Form, ICalledForm
    {
        /// <summary>
        /// Only its id goes to the update; its other values just fill the fields.
        /// </summary>
        private IssueBook _issueBook;
        /// <summary>
        /// When true, Load makes every editable field read-only and hides Valider.
        /// </summary>
        private bool _forShow;

        /// <summary>
        /// Set once an update succeeds and never cleared.
        /// </summary>
        private bool _successOperation;
        /// <summary>
        /// True only after a successful update.
        /// </summary>
        bool ICalledForm.SuccessOperation { get { return _successOperation; } }

        private IContainer components;
        private Label lHead;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbStudent;
        private Label label3;
        private TextBox tbBook;
        private Label label4;
        private TextBox tbIssueDate;
        private Label label5;
        private MaskedTextBox mtbExpectedReturnDate;
        private CheckBox checkReturned;
        private Label label6;
        private MaskedTextBox mtbActualReturnDate;
        private Label label7;
        private TextBox tbStatus;
        private Label label8;
        private TextBox tbObservation;
        private Button btnValidate;
        private Button btnClose;

        public ufIssueBook(IssueBook issueBook, bool forShow)
        {
            InitializeComponent();
            _issueBook = issueBook;
            _forShow = forShow;
        }

        private void ufIssueBook_Load(object sender, EventArgs e)
        {
            // Posted through BeginInvoke so the fields fill after Load returns. A missing date
            // gives empty text, leaving that mask unfilled.
            BeginInvoke((MethodInvoker)(() =>
            {
                tbCode.Text = _issueBook.code;
                tbStudent.Text = _issueBook.Enrollment.ToString();
                tbBook.Text = _issueBook.Book.ToString();
                tbIssueDate.Text = _issueBook.issueDate.ToString("dd/MM/yyyy");
                mtbExpectedReturnDate.Text = _issueBook.expectedReturnDate?.ToString("dd/MM/yyyy") ?? string.Empty;
                // Ticking here fires checkReturned_CheckedChanged, which finds the return mask
                // still empty and types today's date. The next line then overwrites it with the
                // stored day. With no return day, Checked stays false and no event fires.
                checkReturned.Checked = _issueBook.actualReturnDate != null;
                mtbActualReturnDate.Text = _issueBook.actualReturnDate?.ToString("dd/MM/yyyy") ?? string.Empty;
                mtbActualReturnDate.Enabled = checkReturned.Checked;
                tbStatus.Text = _issueBook.StatusStr;
                tbObservation.Text = _issueBook.observation;

                if (_forShow)
                {
                    mtbExpectedReturnDate.ReadOnly = true;
                    checkReturned.Enabled = false;
                    mtbActualReturnDate.ReadOnly = true;
                    tbObservation.ReadOnly = true;
                    btnValidate.Visible = false;
                }
            }));
        }

        private void checkReturned_CheckedChanged(object sender, EventArgs e)
        {
            // A book given back today unless another day is typed.
            mtbActualReturnDate.Enabled = checkReturned.Checked;
            // MaskCompleted is true only when all eight digits are filled, so a day already typed
            // in full is kept.
            if (checkReturned.Checked && !mtbActualReturnDate.MaskCompleted)
                mtbActualReturnDate.Text = DateTime.Today.ToString("dd/MM/yyyy");
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            // ParseDate returns null both for a partly filled mask and for a day or month out of
            // range.
            DateTime? expectedReturnDate = ParseDate(mtbExpectedReturnDate);
            DateTime? actualReturnDate = checkReturned.Checked ? ParseDate(mtbActualReturnDate) : null;

            string message = null;
            // An empty or partial due field is saved as null, and only a fully typed but
            // impossible due day is refused. A ticked return needs a valid day, so a partial one
            // is refused too.
            if (mtbExpectedReturnDate.MaskCompleted && expectedReturnDate == null)
                message = "Date de retour prévue invalide.";
            else if (checkReturned.Checked && actualReturnDate == null)
                message = "Date de retour invalide.";

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            if (DbManager.UpdateIssueBook(_issueBook.id, expectedReturnDate, actualReturnDate, tbObservation.Text.Trim()))
            {
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes a modal form by itself; a modeless one is closed
                // explicitly.
                DialogResult = DialogResult.OK;
                if (!Modal)
                    Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private static DateTime? ParseDate(MaskedTextBox mtb)
        {
            // The invariant culture keeps the slashes of the mask literal whatever the regional
            // settings are.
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
        /// Fields sit at x 15 (or further right), each label 16 px above its field.
        /// </summary>
        private void SetupField(Label label, string labelText, Control field, string name, int x, int y, int width, int tabIndex)
        {
            // Labels go straight onto the form, so a field at (135, 181) gets its label at (132,
            // 165). The tab indexes run 1 to 11 in reading order, with the checkbox at 7.
            label.AutoSize = true;
            label.Location = new Point(x - 3, y - 16);
            label.Text = labelText;
            field.Location = new Point(x, y);
            field.Name = name;
            field.Width = width;
            field.TabIndex = tabIndex;
            Controls.Add(label);
            Controls.Add(field);
        }

        /// <summary>
        /// Both date boxes use the eight-digit mask 00/00/0000, which ParseDate reads as
        /// dd/MM/yyyy. FixedSingle with no maximize box keeps the window at 390 by 363.
        /// </summary>
        private void InitializeComponent()
        {
            lHead = new Label();
            label1 = new Label();
            tbCode = new TextBox();
            label2 = new Label();
            tbStudent = new TextBox();
            label3 = new Label();
            tbBook = new TextBox();
            label4 = new Label();
            tbIssueDate = new TextBox();
            label5 = new Label();
            mtbExpectedReturnDate = new MaskedTextBox();
            checkReturned = new CheckBox();
            label6 = new Label();
            mtbActualReturnDate = new MaskedTextBox();
            label7 = new Label();
            tbStatus = new TextBox();
            label8 = new Label();
            tbObservation = new TextBox();
            btnValidate = new Button();
            btnClose = new Button();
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
            tbStudent.ReadOnly = true;
            tbBook.ReadOnly = true;
            tbIssueDate.ReadOnly = true;
            tbStatus.ReadOnly = true;
            mtbExpectedReturnDate.Mask = "00/00/0000";
            mtbActualReturnDate.Mask = "00/00/0000";
            tbObservation.Multiline = true;
            tbObservation.Height = 44;
            SetupField(label1, "Code", tbCode, "tbCode", 15, 55, 150, 1);
            SetupField(label7, "Statut", tbStatus, "tbStatus", 175, 55, 200, 2);
            SetupField(label2, "Elève", tbStudent, "tbStudent", 15, 97, 360, 3);
            SetupField(label3, "Livre", tbBook, "tbBook", 15, 139, 360, 4);
            SetupField(label4, "Date de prêt", tbIssueDate, "tbIssueDate", 15, 181, 110, 5);
            SetupField(label5, "Date de retour prévue", mtbExpectedReturnDate, "mtbExpectedReturnDate", 135, 181, 110, 6);
            SetupField(label6, "Date de retour", mtbActualReturnDate, "mtbActualReturnDate", 265, 223, 110, 8);
            SetupField(label8, "Observation", tbObservation, "tbObservation", 15, 265, 360, 9);
            // 
            // checkReturned
            // 
            checkReturned.AutoSize = true;
            checkReturned.Location = new Point(15, 225);
            checkReturned.Name = "checkReturned";
            checkReturned.TabIndex = 7;
            checkReturned.Text = "Livre rendu";
            checkReturned.UseVisualStyleBackColor = true;
            checkReturned.CheckedChanged += new EventHandler(checkReturned_CheckedChanged);
            Controls.Add(checkReturned);
            // 
            // btnValidate
            // 
            btnValidate.Location = new Point(219, 325);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.TabIndex = 10;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += new EventHandler(btnValidate_Click);
            Controls.Add(btnValidate);
            // 
            // btnClose
            // 
            btnClose.Location = new Point(300, 325);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 26);
            btnClose.TabIndex = 11;
            btnClose.Text = "Fermer";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            Controls.Add(btnClose);
            // 
            // ufIssueBook
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(390, 363);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "ufIssueBook";
            ShowIcon = false;
            Text = "Prêt de livre :: Bibliothèque";
            Load += new EventHandler(ufIssueBook_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
