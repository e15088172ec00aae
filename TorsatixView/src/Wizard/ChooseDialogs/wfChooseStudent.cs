/*
 * Passes the trimmed search term, with the school year id and guardian id when given, straight to
 * DbManager.GetStudents, so all filtering happens there. The Load handler seeds the term with the
 * current student's registration number and runs the first search, and the search button, also the
 * AcceptButton, reruns it. Poster re-reads the selected student by id, casts the caller form
 * according to _appUI and hands the student to its LoadStudent before closing.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torsatix.View.Wizard.ChooseDialogs
{
    /// <summary>
    /// Student picker: the students found by the search term, among those enrolled in the school
    /// year and assigned to the guardian when the caller gives them. "Poster" hands the chosen
    /// student to the caller's LoadStudent, by the AppUI the caller passed.
    /// </summary>
    public class wfChooseStudent : Form
    {
        private AppUI _appUI;
        private Form _callerForm;
        private Student _student;
        /// <summary>
        /// Narrows the search to one school year; when null, a null schoolYearId is passed.
        /// </summary>
        private SchoolYear _schoolYear;
        /// <summary>
        /// Narrows the search to one guardian's students; when null, a null guardianId is passed.
        /// </summary>
        private Guardian _guardian;
        private IContainer components;
        private Label label1;
        private TextBox tbSearchTerm;
        private Button btnLoadData;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private Button btnPost;

        public wfChooseStudent(AppUI appUI, Form formCaller, Student student = null, SchoolYear schoolYear = null, Guardian guardian = null)
        {
            InitializeComponent();
            _appUI = appUI;
            _callerForm = formCaller;
            _student = student;
            _schoolYear = schoolYear;
            _guardian = guardian;
            // Only the designer columns, bound by DataPropertyName, are shown.
            dgvItems.AutoGenerateColumns = false;
        }

        private void wfChooseStudent_Load(object sender, EventArgs e)
        {
            // Posted with BeginInvoke so the first search runs after Load returns.
            BeginInvoke(new MethodInvoker(() =>
            {
                // The current student is searched for, so it is the row offered first.
                if (_student != null)
                    tbSearchTerm.Text = _student.registrationNumber;
                LoadDgvItems();
            }));
        }

        private void LoadDgvItems()
        {
            // Unlike the guardian dialog, nothing is filtered here; the grid shows the returned
            // list as is.
            dgvItems.DataSource = DbManager.GetStudents(tbSearchTerm.Text.Trim(), schoolYearId: _schoolYear?.id, guardianId: _guardian?.id);
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is Student student)
            {
                // Re-read by id so the caller gets the stored student, not the grid's copy.
                student = DbManager.GetStudent(student.id);
                // A student no longer found ends the click silently, with the dialog still open.
                if (student == null)
                    return;
                // _callerForm must be the type matching _appUI. Only supported callers close the
                // dialog.
                switch (_appUI)
                {
                    // A caller form that is not an afEnrollment1 throws InvalidCastException here,
                    // before LoadStudent runs.
                    case AppUI.Enrollment1:
                        ((Solrerex.StudentEnrollment.View.Create.afEnrollment1)_callerForm).LoadStudent(student);
                        Close();
                        return;
                    case AppUI.PaymentWizard:
                        ((Solrerex.SchoolFeesPerception.View.Wizard.wfFeePayment)_callerForm).LoadStudent(student);
                        Close();
                        return;
                    // Only two AppUI values are accepted; ufFeePaymentDerogation and
                    // afFeePayment1, accepted by the guardian dialog, get this message.
                    default:
                        Helper.MsgBox("Formulaire non pris en charge.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                }
            }
            // Reached when no row is selected or its bound item is not a Student.
            Helper.MsgBox("Veuillez choisir un élève.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four columns bind by name to Student's registrationNumber, lastName, middleName and
        /// firstName.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            tbSearchTerm = new TextBox();
            btnLoadData = new Button();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            btnPost = new Button();
            ((ISupportInitialize)dgvItems).BeginInit();
            SuspendLayout();
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new Point(9, 15);
            label1.Name = "label1";
            label1.Size = new Size(69, 13);
            label1.Text = "Recherche";
            //
            // tbSearchTerm
            //
            tbSearchTerm.Location = new Point(84, 12);
            tbSearchTerm.Name = "tbSearchTerm";
            tbSearchTerm.Size = new Size(300, 22);
            tbSearchTerm.TabIndex = 0;
            //
            // btnLoadData
            //
            btnLoadData.Location = new Point(390, 10);
            btnLoadData.Name = "btnLoadData";
            btnLoadData.Size = new Size(80, 26);
            btnLoadData.TabIndex = 1;
            btnLoadData.Text = "Rechercher";
            btnLoadData.UseVisualStyleBackColor = true;
            btnLoadData.Click += btnLoadData_Click;
            //
            // dgvItems
            //
            dgvItems.AllowUserToAddRows = false;
            dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4 });
            dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvItems.Location = new Point(12, 42);
            dgvItems.MultiSelect = false;
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new Size(560, 300);
            dgvItems.TabIndex = 2;
            //
            // Column1
            //
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "registrationNumber";
            Column1.HeaderText = "Matricule";
            Column1.Name = "Column1";
            //
            // Column2
            //
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.DataPropertyName = "lastName";
            Column2.HeaderText = "Nom";
            Column2.Name = "Column2";
            //
            // Column3
            //
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "middleName";
            Column3.HeaderText = "Post-nom";
            Column3.Name = "Column3";
            //
            // Column4
            //
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "firstName";
            Column4.HeaderText = "Prénom";
            Column4.Name = "Column4";
            //
            // btnPost
            //
            btnPost.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPost.Location = new Point(497, 348);
            btnPost.Name = "btnPost";
            btnPost.Size = new Size(75, 26);
            btnPost.TabIndex = 3;
            btnPost.Text = "Poster";
            btnPost.UseVisualStyleBackColor = true;
            btnPost.Click += btnPost_Click;
            //
            // wfChooseStudent
            //
            AcceptButton = btnLoadData;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(584, 386);
            Controls.Add(label1);
            Controls.Add(tbSearchTerm);
            Controls.Add(btnLoadData);
            Controls.Add(dgvItems);
            Controls.Add(btnPost);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimizeBox = false;
            Name = "wfChooseStudent";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Choisir un élève";
            Load += wfChooseStudent_Load;
            ((ISupportInitialize)dgvItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
