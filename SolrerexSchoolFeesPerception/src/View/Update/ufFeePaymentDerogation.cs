/*
 * Lets the user create or edit one fee payment derogation: an enrollment, a fee, an optional
 * guardian, approval and expiration dates, and a reason. Passing an existing derogation to the
 * constructor switches to edit mode. Passing a fee association, student or guardian opens create
 * mode with that field preset and its chooser disabled. Load fills the combos after the form is
 * shown. The "..." buttons open chooser forms, which write back through LoadEnrollment, LoadFee
 * and LoadGuardian. Validate parses the dates, checks fields in order, then inserts or updates
 * through DbManager and reports success through ICalledForm.
 */
using Microsoft.Win32;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.SchoolFeesPerception.View.Update
{
    public class ufFeePaymentDerogation : Form, ICalledForm
    {
        /// <summary>
        /// Non-null only in edit mode. Load, the chooser handlers and btnValidate_Click all branch
        /// on it.
        /// </summary>
        private FeePaymentDerogation _feePaymentDerogation;
        /// <summary>
        /// Fixes the fee in create mode, and its GeneralClass is handed to the enrollment chooser.
        /// </summary>
        private FeeAssociation _feeAssociation;
        private Student _student;
        Guardian _guardian;

        /// <summary>
        /// Assigned only in the create branch of Load. btnChooseEnrollment_Click refuses to open
        /// the chooser while it is null.
        /// </summary>
        private SchoolYear _currentSchoolYear;
        /// <summary>
        /// Set only after a successful insert or update, so callers see false when the form is
        /// closed without saving.
        /// </summary>
        private bool _successOperation;

        private IContainer components;
        private Label lHead;
        private Label lSchoolYear;
        private Button btnChooseFee;
        private Button btnChooseGuardian;
        private Button btnChooseEnrollment;
        private Label label8;
        private TextBox tbReason;
        private Label label7;
        private Label label6;
        private MaskedTextBox mtbExpirationDate;
        private MaskedTextBox mtbApprovalDate;
        private Label label5;
        private ComboBox cbGuardian;
        private Label label4;
        private ComboBox cbFee;
        private Label label3;
        private ComboBox cbEnrollment;
        private Label label1;
        private TextBox tbCode;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator1;
        private Button btnValidate;

        /// <summary>
        /// Explicit implementation, readable only through an ICalledForm reference.
        /// </summary>
        bool ICalledForm.SuccessOperation => _successOperation;

        /// <summary>
        /// Each other constructor chains here, so InitializeComponent has run before its field is
        /// stored. Each sets a single context field, so one preset applies per instance.
        /// </summary>
        public ufFeePaymentDerogation()
        {
            InitializeComponent();
        }

        public ufFeePaymentDerogation(FeePaymentDerogation feePaymentDerogation) : this()
        {
            _feePaymentDerogation = feePaymentDerogation;
        }
        public ufFeePaymentDerogation(FeeAssociation feeAssociation) : this()
        {
            _feeAssociation = feeAssociation;
        }
        public ufFeePaymentDerogation(Student student) : this()
        {
            _student = student;
        }
        public ufFeePaymentDerogation(Guardian guardian) : this()
        {
            _guardian = guardian;
        }

        private void ufFeePaymentDerogation_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues this block to run after Load returns, so the database calls and
            // control filling happen once the form is already on the message loop.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (_feePaymentDerogation == null)
                {
                    // tbCode is read-only and this value is only displayed.
                    // InsertFeePaymentDerogation does not receive it.
                    tbCode.Text = DbManager.GetNextCode(DbTableName.FeePaymentDerogation);

                    // Placeholder items keep the combos non-empty. The enrollment placeholder is a
                    // Student, so "as Enrollment" in btnValidate_Click yields null and validation
                    // reports no student until a real enrollment is loaded.
                    cbEnrollment.DataSource = new List<Student> { new Student { IsNull = true } };
                    cbFee.DataSource = new List<Fee> { new Fee { IsNull = true } };
                    cbGuardian.DataSource = new List<Guardian> { new Guardian { IsNull = true } };

                    // The approval date defaults to the server's date, not the local clock.
                    mtbApprovalDate.Text = DbManager.GetServerDateTime().ToString("dd/MM/yyyy");

                    _currentSchoolYear = DbManager.GetCurrentSchoolYear();
                    // With no current school year the label keeps "-" and
                    // btnChooseEnrollment_Click refuses to open the chooser.
                    if (_currentSchoolYear != null) lSchoolYear.Text = "Année scolaire : " + _currentSchoolYear;

                    if (_feeAssociation != null)
                    {
                        // The fee becomes the only item and the combo is disabled.
                        // btnChooseFee_Click also returns early for the same reason.
                        cbFee.DataSource = new List<Fee> { _feeAssociation.Fee };
                        cbFee.SelectedItem = _feeAssociation.Fee;
                        cbFee.Enabled = false;
                    }

                    // A student passed in is preselected only if enrolled in the current year;
                    // otherwise the placeholder stays and the chooser remains enabled.
                    if (_student != null && _currentSchoolYear != null)
                    {
                        // If the student has several enrollments in the year, FirstOrDefault keeps
                        // the first one returned.
                        Enrollment enrollment = DbManager.GetEnrollments(idSchoolYear: _currentSchoolYear.id, idStudent: _student.id).FirstOrDefault();
                        if (enrollment != null)
                        {
                            cbEnrollment.DataSource = new List<Enrollment> { enrollment };
                            btnChooseEnrollment.Enabled = false;
                        }
                    }

                    if (_guardian != null)
                    {
                        // The guardian becomes the single item, and btnChooseGuardian_Click also
                        // returns early while _guardian is set.
                        cbGuardian.DataSource = new List<Guardian> { _guardian };
                        btnChooseGuardian.Enabled = false;
                    }
                }
                else
                {
                    // Edit mode: enrollment and fee are locked because UpdateFeePaymentDerogation
                    // takes neither. Only guardian, dates and reason can change.
                    this.Text = lHead.Text = "Modifier une dérogation";
                    tbCode.Text = _feePaymentDerogation.code;

                    cbEnrollment.DataSource = new List<Enrollment> { _feePaymentDerogation.Enrollment };
                    cbFee.DataSource = new List<Fee> { _feePaymentDerogation.FeeAssociation.Fee };
                    // A stored derogation may have no guardian, so the placeholder is shown
                    // instead of binding a list holding null.
                    cbGuardian.DataSource = new List<Guardian> { _feePaymentDerogation.Guardian ?? new Guardian { IsNull = true } };

                    // ToString with "/" uses the current culture's separator, the same one
                    // btnValidate_Click parses with, so an unchanged date reads back as the same
                    // day.
                    mtbApprovalDate.Text = _feePaymentDerogation.approvalDate.ToString("dd/MM/yyyy");
                    mtbExpirationDate.Text = _feePaymentDerogation.expirationDate.ToString("dd/MM/yyyy");
                    tbReason.Text = _feePaymentDerogation.reason;
                    // The year shown is the one from the fee association. _currentSchoolYear stays
                    // null in this branch.
                    lSchoolYear.Text = "Année scolaire : " + _feePaymentDerogation.FeeAssociation.SchoolYear;

                    cbEnrollment.Enabled = false;
                    cbFee.Enabled = false;
                }
            }));
        }
        /// <summary>
        /// LoadEnrollment, LoadFee and LoadGuardian are called back by the chooser forms. Each
        /// replaces the combo's list with the single chosen item.
        /// </summary>
        public void LoadEnrollment(Enrollment enrollment)
        {
            // A one-item list makes that item the SelectedItem, replacing the placeholder.
            // btnValidate_Click reads the item back with "as".
            cbEnrollment.DataSource = new List<Enrollment> { enrollment };
        }
        public void LoadFee(Fee fee)
        {
            cbFee.DataSource = new List<Fee> { fee };
        }
        public void LoadGuardian(Guardian guardian)
        {
            cbGuardian.DataSource = new List<Guardian> { guardian };
        }

        private void btnChooseEnrollment_Click(object sender, EventArgs e)
        {
            // In edit mode the enrollment is locked, so the chooser is never opened.
            if (_feePaymentDerogation != null) return;
            if (_currentSchoolYear == null)
            {
                Helper.MsgBox("Année scolare incorrecte.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // While the Student placeholder is selected this is null, and the chooser opens with
            // nothing preselected.
            Enrollment enrollment = cbEnrollment.SelectedItem as Enrollment;
            // When the form was opened for a student and an enrollment is already selected, the
            // chooser is not reopened.
            if (enrollment != null && _student != null) return;

            ((IMyFormHandler)Session.MainForm).OpenChooseEnrollment(AppUI.ufFeePaymentDerogation, this, enrollment, _currentSchoolYear, _feeAssociation?.GeneralClass, _guardian);
        }
        private void btnChooseFee_Click(object sender, EventArgs e)
        {
            // The fee is locked both in edit mode and when the form was opened for a fee
            // association.
            if (_feePaymentDerogation != null) return;
            if (_feeAssociation != null) return;

            Fee fee = cbFee.SelectedItem as Fee;
            // In create mode with no fee chosen yet, the IsNull placeholder Fee is what gets
            // passed.
            HelperUtility.OFH.OpenShowForm(() => new Wizard.Choose.wfChooseFee(AppUI.ufFeePaymentDerogation, this, fee));
        }
        private void btnChooseGuardian_Click(object sender, EventArgs e)
        {
            // The guardian stays fixed only when the form was opened for a guardian. In edit mode
            // it can still be changed.
            if (_guardian != null) return;

            // May be the IsNull placeholder Guardian, which is passed through as is.
            Guardian guardian = cbGuardian.SelectedItem as Guardian;
            // While no real enrollment is selected this is null, so enrollment?.Student passes
            // null.
            Enrollment enrollment = cbEnrollment.SelectedItem as Enrollment;
            ((IMyFormHandler)Session.MainForm).OpenChooseGuardian(AppUI.ufFeePaymentDerogation, this, guardian, enrollment?.Student);
        }
        private void btnValidate_Click(object sender, EventArgs e)
        {
            // The "as" casts turn any item of the wrong type into null, which the checks below
            // treat as missing.
            Enrollment enrollment = cbEnrollment.SelectedItem as Enrollment;
            Fee fee = cbFee.SelectedItem as Fee;
            Guardian guardian = cbGuardian.SelectedItem as Guardian;

            // default for DateTime? is null, which the checks below read as "missing".
            DateTime? approvalDate = default;
            DateTime? expirationDate = default;
            // The "/" in the format is the current culture's date separator, as in the mask
            // "00/00/0000". Text with blanks left in the mask, or a date such as 31/02, fails to
            // parse and leaves the value null.
            if (DateTime.TryParseExact(mtbApprovalDate.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime date))
            {
                approvalDate = date;
            }
            if (DateTime.TryParseExact(mtbExpirationDate.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
            {
                expirationDate = date;
            }

            // An empty reason is accepted, since no check below tests it.
            string reason = tbReason.Text.Trim();

            // Vérification des champs
            string error = null;

            // Checks run in field order and only the first failure is reported.
            if (enrollment == null)
            {
                error = "Élève non spécifié.";
            }
            else if (fee == null)
            {
                error = "Frais non spécifié.";
            }
            else if (approvalDate == null)
            {
                error = "Date d’approbation manquante.";
            }
            else if (expirationDate == null)
            {
                error = "Date d’expiration manquante.";
            }

            if (error != null)
            {
                Helper.MsgBox(error, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // The mode is chosen by _feePaymentDerogation, the same switch Load used.
            bool ok;

            if (_feePaymentDerogation == null)
            {
                // The guardian is optional, so a null id is passed when none is selected.
                ok = DbManager.InsertFeePaymentDerogation(enrollment.id, fee.id, guardian?.id,
                    approvalDate.Value, expirationDate.Value, reason);
            }
            else
            {
                // The record is matched by id. Enrollment and fee stay as stored, which is why
                // Load disabled their combos.
                ok = DbManager.UpdateFeePaymentDerogation(_feePaymentDerogation.id, guardian?.id,
                    approvalDate.Value, expirationDate.Value, reason);
            }

            // Confirmation
            if (ok)
            {
                // Exposed through ICalledForm.SuccessOperation. On failure the form stays open
                // with no message from this method.
                _successOperation = true;

                // Shown before DialogResult is set, so the message appears while the form is still
                // open.
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                DialogResult = DialogResult.OK;
                // Setting DialogResult already closes a modal form; a modeless one must be closed
                // explicitly.
                if (!Modal) Close();
            }
        }

        /// <summary>
        /// Disposes the designer container when present, then lets Form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls, and wires the Click handlers and Load. The "00/00/0000"
        /// masks accept digits only. Equal MinimumSize and MaximumSize with FixedSingle keep the
        /// window at one size.
        /// </summary>
        private void InitializeComponent()
        {
            lHead = new Label();
            lSchoolYear = new Label();
            btnChooseFee = new Button();
            btnChooseGuardian = new Button();
            btnChooseEnrollment = new Button();
            label8 = new Label();
            tbReason = new TextBox();
            label7 = new Label();
            label6 = new Label();
            mtbExpirationDate = new MaskedTextBox();
            mtbApprovalDate = new MaskedTextBox();
            label5 = new Label();
            cbGuardian = new ComboBox();
            label4 = new Label();
            cbFee = new ComboBox();
            label3 = new Label();
            cbEnrollment = new ComboBox();
            label1 = new Label();
            tbCode = new TextBox();
            siticoneSeparator1 = new Siticone.UI.WinForms.SiticoneSeparator();
            btnValidate = new Button();
            SuspendLayout();

            // lHead
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lHead.Location = new Point(8, 9);
            lHead.Name = "lHead";
            lHead.Size = new Size(181, 19);
            lHead.TabIndex = 6;
            lHead.Text = "Ajouter une dérogation";

            // lSchoolYear
            lSchoolYear.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lSchoolYear.AutoSize = true;
            lSchoolYear.Location = new Point(9, 273);
            lSchoolYear.Name = "lSchoolYear";
            lSchoolYear.Size = new Size(95, 13);
            lSchoolYear.TabIndex = 9;
            lSchoolYear.Text = "Année scolaire : -";

            // btnChooseFee
            btnChooseFee.Anchor = AnchorStyles.Top;
            btnChooseFee.Location = new Point(416, 90);
            btnChooseFee.Name = "btnChooseFee";
            btnChooseFee.Size = new Size(26, 23);
            btnChooseFee.TabIndex = 163;
            btnChooseFee.Text = "...";
            btnChooseFee.UseVisualStyleBackColor = true;
            btnChooseFee.Click += btnChooseFee_Click;

            // btnChooseGuardian
            btnChooseGuardian.Anchor = AnchorStyles.Top;
            btnChooseGuardian.Location = new Point(416, 117);
            btnChooseGuardian.Name = "btnChooseGuardian";
            btnChooseGuardian.Size = new Size(26, 23);
            btnChooseGuardian.TabIndex = 162;
            btnChooseGuardian.Text = "...";
            btnChooseGuardian.UseVisualStyleBackColor = true;
            btnChooseGuardian.Click += btnChooseGuardian_Click;

            // btnChooseEnrollment
            btnChooseEnrollment.Anchor = AnchorStyles.Top;
            btnChooseEnrollment.Location = new Point(416, 63);
            btnChooseEnrollment.Name = "btnChooseEnrollment";
            btnChooseEnrollment.Size = new Size(26, 23);
            btnChooseEnrollment.TabIndex = 161;
            btnChooseEnrollment.Text = "...";
            btnChooseEnrollment.UseVisualStyleBackColor = true;
            btnChooseEnrollment.Click += btnChooseEnrollment_Click;

            // label8
            label8.Anchor = AnchorStyles.Top;
            label8.AutoSize = true;
            label8.Location = new Point(17, 204);
            label8.Name = "label8";
            label8.Size = new Size(35, 13);
            label8.TabIndex = 160;
            label8.Text = "Motif";

            // tbReason
            tbReason.Anchor = AnchorStyles.Top;
            tbReason.Location = new Point(109, 201);
            tbReason.Multiline = true;
            tbReason.Name = "tbReason";
            tbReason.Size = new Size(301, 44);
            tbReason.TabIndex = 159;

            // label7
            label7.Anchor = AnchorStyles.Top;
            label7.AutoSize = true;
            label7.Location = new Point(17, 176);
            label7.Name = "label7";
            label7.Size = new Size(86, 13);
            label7.TabIndex = 158;
            label7.Text = "Date expiration";

            // label6
            label6.Anchor = AnchorStyles.Top;
            label6.AutoSize = true;
            label6.Location = new Point(17, 148);
            label6.Name = "label6";
            label6.Size = new Size(68, 13);
            label6.TabIndex = 157;
            label6.Text = "Date accord";

            // mtbExpirationDate
            mtbExpirationDate.Anchor = AnchorStyles.Top;
            mtbExpirationDate.Location = new Point(109, 173);
            mtbExpirationDate.Mask = "00/00/0000";
            mtbExpirationDate.Name = "mtbExpirationDate";
            mtbExpirationDate.Size = new Size(100, 22);
            mtbExpirationDate.TabIndex = 156;
            mtbExpirationDate.ValidatingType = typeof(DateTime);

            // mtbApprovalDate
            mtbApprovalDate.Anchor = AnchorStyles.Top;
            mtbApprovalDate.Location = new Point(109, 145);
            mtbApprovalDate.Mask = "00/00/0000";
            mtbApprovalDate.Name = "mtbApprovalDate";
            mtbApprovalDate.Size = new Size(100, 22);
            mtbApprovalDate.TabIndex = 155;
            mtbApprovalDate.ValidatingType = typeof(DateTime);

            // label5
            label5.Anchor = AnchorStyles.Top;
            label5.AutoSize = true;
            label5.Location = new Point(17, 121);
            label5.Name = "label5";
            label5.Size = new Size(78, 13);
            label5.TabIndex = 154;
            label5.Text = "Tuteur/tutrice";

            // cbGuardian
            cbGuardian.Anchor = AnchorStyles.Top;
            cbGuardian.FormattingEnabled = true;
            cbGuardian.Location = new Point(109, 118);
            cbGuardian.Name = "cbGuardian";
            cbGuardian.Size = new Size(301, 21);
            cbGuardian.TabIndex = 153;

            // label4
            label4.Anchor = AnchorStyles.Top;
            label4.AutoSize = true;
            label4.Location = new Point(17, 94);
            label4.Name = "label4";
            label4.Size = new Size(31, 13);
            label4.TabIndex = 152;
            label4.Text = "Frais";

            // cbFee
            cbFee.Anchor = AnchorStyles.Top;
            cbFee.FormattingEnabled = true;
            cbFee.Location = new Point(109, 91);
            cbFee.Name = "cbFee";
            cbFee.Size = new Size(301, 21);
            cbFee.TabIndex = 151;

            // label3
            label3.Anchor = AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Location = new Point(17, 67);
            label3.Name = "label3";
            label3.Size = new Size(33, 13);
            label3.TabIndex = 150;
            label3.Text = "Elève";

            // cbEnrollment
            cbEnrollment.Anchor = AnchorStyles.Top;
            cbEnrollment.FormattingEnabled = true;
            cbEnrollment.Location = new Point(109, 64);
            cbEnrollment.Name = "cbEnrollment";
            cbEnrollment.Size = new Size(301, 21);
            cbEnrollment.TabIndex = 149;

            // label1
            label1.Anchor = AnchorStyles.Top;
            label1.AutoSize = true;
            label1.Location = new Point(17, 39);
            label1.Name = "label1";
            label1.Size = new Size(34, 13);
            label1.TabIndex = 148;
            label1.Text = "Code";

            // tbCode
            tbCode.Anchor = AnchorStyles.Top;
            tbCode.Location = new Point(109, 36);
            tbCode.Name = "tbCode";
            tbCode.ReadOnly = true;
            tbCode.Size = new Size(301, 22);
            tbCode.TabIndex = 147;

            // siticoneSeparator1
            siticoneSeparator1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            siticoneSeparator1.Location = new Point(12, 260);
            siticoneSeparator1.Name = "siticoneSeparator1";
            siticoneSeparator1.Size = new Size(177, 10);
            siticoneSeparator1.TabIndex = 164;

            // btnValidate
            btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnValidate.Location = new Point(368, 260);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(74, 26);
            btnValidate.TabIndex = 165;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;

            // ufFeePaymentDerogation
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(454, 295);
            Controls.Add(btnValidate);
            Controls.Add(siticoneSeparator1);
            Controls.Add(btnChooseFee);
            Controls.Add(btnChooseGuardian);
            Controls.Add(btnChooseEnrollment);
            Controls.Add(label8);
            Controls.Add(tbReason);
            Controls.Add(label7);
            Controls.Add(label6);
            Controls.Add(mtbExpirationDate);
            Controls.Add(mtbApprovalDate);
            Controls.Add(label5);
            Controls.Add(cbGuardian);
            Controls.Add(label4);
            Controls.Add(cbFee);
            Controls.Add(label3);
            Controls.Add(cbEnrollment);
            Controls.Add(label1);
            Controls.Add(tbCode);
            Controls.Add(lSchoolYear);
            Controls.Add(lHead);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MaximumSize = new Size(470, 334);
            MinimumSize = new Size(470, 334);
            Name = "ufFeePaymentDerogation";
            ShowIcon = false;
            Text = "Ajouter une dérogation";
            Load += ufFeePaymentDerogation_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
