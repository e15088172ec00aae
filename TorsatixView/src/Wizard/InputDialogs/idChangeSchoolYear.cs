/*
 * Lets the user pick the current school year and saves the choice through
 * DbManager.SetCurrentSchoolYear. Load binds the years from DbManager.GetSchoolYears with a blank
 * placeholder first. It then preselects the year that DbManager.GetCurrentSchoolYear returns. A
 * success message is shown before the dialog closes with OK.
 */
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Torsatix.View.Wizard.InputDialogs
{
    /// <summary>
    /// Picks which stored school year is the current one. It closes with OK once the change is
    /// saved.
    /// </summary>
    public class idChangeSchoolYear : Form
    {
        private IContainer components;
        private Label label1;
        private ComboBox cbSchoolYear;
        private Button btnValidate;
        private Button btnCancel;

        public idChangeSchoolYear()
        {
            InitializeComponent();
        }

        private void idChangeSchoolYear_Load(object sender, EventArgs e)
        {
            // Posted with BeginInvoke, so the list is bound only after the Load handler has
            // returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                List<SchoolYear> schoolYears = DbManager.GetSchoolYears();
                schoolYears.Insert(0, new SchoolYear() { IsNull = true });
                cbSchoolYear.DataSource = schoolYears;
                // When no current year comes back (null), the placeholder is selected instead.
                cbSchoolYear.SelectedItem = DbManager.GetCurrentSchoolYear() ?? schoolYears[0];
            }));
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            SchoolYear schoolYear = cbSchoolYear.SelectedItem as SchoolYear;
            // The placeholder carries IsNull, so a blank choice is refused here before anything is
            // saved.
            if (schoolYear == null || schoolYear.IsNull)
            {
                Helper.MsgBox("Veuillez choisir l'année scolaire.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // On a false return the dialog stays open and this code shows nothing, so the user can
            // pick again or cancel.
            if (DbManager.SetCurrentSchoolYear(schoolYear.id))
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            cbSchoolYear = new ComboBox();
            btnValidate = new Button();
            btnCancel = new Button();
            SuspendLayout();
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new Point(9, 9);
            label1.Name = "label1";
            label1.Size = new Size(130, 13);
            label1.Text = "Année scolaire courante";
            //
            // cbSchoolYear
            //
            cbSchoolYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSchoolYear.FormattingEnabled = true;
            cbSchoolYear.Location = new Point(12, 25);
            cbSchoolYear.Name = "cbSchoolYear";
            cbSchoolYear.Size = new Size(260, 21);
            cbSchoolYear.TabIndex = 0;
            //
            // btnValidate
            //
            btnValidate.Location = new Point(116, 58);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.TabIndex = 1;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            //
            // btnCancel
            //
            btnCancel.Location = new Point(197, 58);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 26);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Annuler";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            //
            // idChangeSchoolYear
            //
            AcceptButton = btnValidate;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 96);
            Controls.Add(label1);
            Controls.Add(cbSchoolYear);
            Controls.Add(btnValidate);
            Controls.Add(btnCancel);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "idChangeSchoolYear";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Modifier l'année scolaire courante";
            Load += idChangeSchoolYear_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
