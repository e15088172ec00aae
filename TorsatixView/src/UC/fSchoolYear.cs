/*
 * Lists the school years in a grid and edits one of them in the form beside it. A new entry takes
 * its start and end years, its dates and the current flag. A stored entry only has its dates
 * saved, so OpenItem disables the other inputs and InitForm enables them again. On load, the grid
 * is filled and the form is reset. Validate inserts or updates depending on _schoolYear, and after
 * a successful save or delete the grid is reloaded and the form reset.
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

namespace Torsatix.View.UC
{
    public class fSchoolYear : Form
    {
        /// <summary>
        /// The school year being edited, with null meaning a new entry. It is set by OpenItem and
        /// cleared by InitForm.
        /// </summary>
        private SchoolYear _schoolYear;
        private IContainer components;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewCheckBoxColumn Column4;
        private Button btnDetail;
        private Button btnRefresh;
        private Button btnNew;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Panel panel1;
        private Label label1;
        private Label label2;
        private TextBox tbCode;
        private Label label3;
        private NumericUpDown nudStartYear;
        private Label label4;
        private NumericUpDown nudEndYear;
        private Label label5;
        private DateTimePicker dtpStartDate;
        private Label label6;
        private DateTimePicker dtpEndDate;
        private CheckBox checkCurrent;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;

        public fSchoolYear()
        {
            InitializeComponent();
            // Only the designer columns, bound by DataPropertyName, are shown.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fSchoolYear_Load(object sender, EventArgs e)
        {
            // Deferred through the message loop so it runs after Load returns.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            // The grid shows the code, both dates and isActive, the last one as a check box.
            dgvItems.DataSource = DbManager.GetSchoolYears();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            // The boxes are limited to 0 to 9999, so their values always fit in a short.
            short startYear = Convert.ToInt16(nudStartYear.Value);
            short endYear = Convert.ToInt16(nudEndYear.Value);
            // Taking .Date drops the time of day, so the dates are compared by calendar day.
            DateTime startDate = dtpStartDate.Value.Date;
            DateTime endDate = dtpEndDate.Value.Date;
            bool current = checkCurrent.Checked;
            string msgError = null;

            // The years must be consecutive: 2024 and 2025 pass, while 2024 and 2026 fail. The end
            // date must fall strictly after the start date, so both dates on the same day are
            // rejected. The year check runs first.
            if (endYear != startYear + 1)
                msgError = "Années de début et de fin invalides.";
            else if (endDate <= startDate)
                msgError = "Dates de début et de fin invalides.";

            if (msgError != null)
            {
                Helper.MsgBox(msgError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                return;
            }

            // The update sends only the new dates and the stored description. The years and the
            // current flag are not passed, which matches their disabled inputs.
            bool success = false;

            // A null current item means the form was reset, so the entry is inserted. Otherwise
            // the loaded id is updated.
            if (_schoolYear == null)
                success = DbManager.InsertSchoolYear(startYear, endYear, startDate, endDate, current);
            else
                success = DbManager.UpdateSchoolYear(_schoolYear.id, startDate, endDate, _schoolYear.description);

            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Here Detail loads the selected row into the form, as a row click does, instead of
            // opening another window.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is SchoolYear schoolYear)
                OpenItem(schoolYear);
            else
                Helper.MsgBox("Veuillez choisir une année scolaire.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void OpenItem(SchoolYear schoolYear)
        {
            _schoolYear = schoolYear;
            tbCode.Text = schoolYear.code;
            // The years name the school year and the current one is changed in the settings, so only
            // the dates of a stored year are edited here.
            nudStartYear.Value = schoolYear.startYear;
            nudEndYear.Value = schoolYear.endYear;
            // These stay disabled until InitForm, through New, Cancel, Refresh or a successful
            // save, enables them again.
            nudStartYear.Enabled = nudEndYear.Enabled = checkCurrent.Enabled = false;
            dtpStartDate.Value = schoolYear.startDate;
            dtpEndDate.Value = schoolYear.endDate;
            // The box is checked only when isActive equals true.
            checkCurrent.Checked = schoolYear.isActive == true;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
            InitForm();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void InitForm()
        {
            _schoolYear = null;
            tbCode.Clear();
            nudStartYear.Enabled = nudEndYear.Enabled = checkCurrent.Enabled = true;
            // The defaults always pass the year check. For example, if today falls in 2025, the
            // years become 2025 and 2026, the start date comes from
            // Helper.GetFirstMondaySeptember(2025) and the end date from
            // Helper.GetEndDateOfSchoolYear(2026).
            nudStartYear.Value = DateTime.Today.Year;
            nudEndYear.Value = DateTime.Today.Year + 1;
            dtpStartDate.Value = Helper.GetFirstMondaySeptember(DateTime.Today.Year);
            dtpEndDate.Value = Helper.GetEndDateOfSchoolYear(DateTime.Today.Year + 1);
            // A new year starts out not marked as current.
            checkCurrent.Checked = false;
            ActiveControl = nudStartYear;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Cancel is the default button, and nothing happens unless a stored year is loaded and
            // the answer is Yes.
            if (_schoolYear != null && DialogResult.Yes == Helper.MsgBox("Êtes-vous sûr de vouloir supprimer cette année scolaire ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                if (DbManager.DeleteSchoolYear(_schoolYear.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    LoadDgvItems();
                    InitForm();
                }
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row.
            if (e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is SchoolYear schoolYear)
                OpenItem(schoolYear);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is the designer layout. The year boxes are limited to 0 to 9999, the dates use the
        /// short format, and the grid's check box column is bound to isActive. All handlers,
        /// including Load, are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewCheckBoxColumn();
            btnDetail = new Button();
            btnRefresh = new Button();
            btnNew = new Button();
            groupBox1 = new GroupBox();
            panel1 = new Panel();
            label2 = new Label();
            tbCode = new TextBox();
            label3 = new Label();
            nudStartYear = new NumericUpDown();
            label4 = new Label();
            nudEndYear = new NumericUpDown();
            label5 = new Label();
            dtpStartDate = new DateTimePicker();
            label6 = new Label();
            dtpEndDate = new DateTimePicker();
            checkCurrent = new CheckBox();
            btnValidate = new Button();
            btnInitForm = new Button();
            btnDelete = new Button();
            label1 = new Label();
            groupBox2 = new GroupBox();
            ((ISupportInitialize)dgvItems).BeginInit();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)nudStartYear).BeginInit();
            ((ISupportInitialize)nudEndYear).BeginInit();
            groupBox2.SuspendLayout();
            SuspendLayout();
            //
            // dgvItems
            //
            dgvItems.AllowUserToAddRows = false;
            dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4 });
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvItems.DefaultCellStyle = dataGridViewCellStyle1;
            dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvItems.GridColor = SystemColors.Control;
            dgvItems.Location = new Point(6, 21);
            dgvItems.MultiSelect = false;
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new Size(448, 357);
            dgvItems.CellClick += dgvItems_CellClick;
            //
            // Column1
            //
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column1.Name = "Column1";
            //
            // Column2
            //
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.DataPropertyName = "startDate";
            Column2.HeaderText = "Début";
            Column2.Name = "Column2";
            //
            // Column3
            //
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "endDate";
            Column3.HeaderText = "Fin";
            Column3.Name = "Column3";
            //
            // Column4
            //
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "isActive";
            Column4.HeaderText = "Courante";
            Column4.Name = "Column4";
            //
            // btnDetail
            //
            btnDetail.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDetail.Location = new Point(379, 384);
            btnDetail.Name = "btnDetail";
            btnDetail.Size = new Size(75, 26);
            btnDetail.Text = "Détail";
            btnDetail.UseVisualStyleBackColor = true;
            btnDetail.Click += btnDetail_Click;
            //
            // btnRefresh
            //
            btnRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRefresh.Location = new Point(698, 421);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(75, 26);
            btnRefresh.Text = "Actualiser";
            btnRefresh.UseVisualStyleBackColor = true;
            btnRefresh.Click += btnRefresh_Click;
            //
            // btnNew
            //
            btnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNew.Location = new Point(623, 421);
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(75, 26);
            btnNew.Text = "Nouveau";
            btnNew.UseVisualStyleBackColor = true;
            btnNew.Click += btnNew_Click;
            //
            // groupBox1
            //
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox1.Controls.Add(panel1);
            groupBox1.Location = new Point(478, 31);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(295, 293);
            groupBox1.TabStop = false;
            groupBox1.Text = "Formulaire";
            //
            // panel1
            //
            panel1.Controls.Add(label2);
            panel1.Controls.Add(tbCode);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(nudStartYear);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(nudEndYear);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(dtpStartDate);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(dtpEndDate);
            panel1.Controls.Add(checkCurrent);
            panel1.Controls.Add(btnValidate);
            panel1.Controls.Add(btnInitForm);
            panel1.Controls.Add(btnDelete);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 18);
            panel1.Name = "panel1";
            panel1.Size = new Size(289, 272);
            //
            // label2
            //
            label2.Anchor = AnchorStyles.Top;
            label2.AutoSize = true;
            label2.Location = new Point(5, 2);
            label2.Name = "label2";
            label2.Size = new Size(100, 13);
            label2.Text = "Code";
            //
            // tbCode
            //
            tbCode.Anchor = AnchorStyles.Top;
            tbCode.Location = new Point(8, 18);
            tbCode.Name = "tbCode";
            tbCode.ReadOnly = true;
            tbCode.Size = new Size(275, 22);
            tbCode.TabIndex = 1;
            //
            // label3
            //
            label3.Anchor = AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Location = new Point(5, 44);
            label3.Name = "label3";
            label3.Size = new Size(100, 13);
            label3.Text = "Année de début";
            //
            // nudStartYear
            //
            nudStartYear.Anchor = AnchorStyles.Top;
            nudStartYear.Location = new Point(8, 60);
            nudStartYear.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            nudStartYear.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudStartYear.Name = "nudStartYear";
            nudStartYear.Size = new Size(95, 22);
            nudStartYear.TabIndex = 2;
            //
            // label4
            //
            label4.Anchor = AnchorStyles.Top;
            label4.AutoSize = true;
            label4.Location = new Point(5, 86);
            label4.Name = "label4";
            label4.Size = new Size(100, 13);
            label4.Text = "Année de fin";
            //
            // nudEndYear
            //
            nudEndYear.Anchor = AnchorStyles.Top;
            nudEndYear.Location = new Point(8, 102);
            nudEndYear.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            nudEndYear.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudEndYear.Name = "nudEndYear";
            nudEndYear.Size = new Size(95, 22);
            nudEndYear.TabIndex = 3;
            //
            // label5
            //
            label5.Anchor = AnchorStyles.Top;
            label5.AutoSize = true;
            label5.Location = new Point(5, 128);
            label5.Name = "label5";
            label5.Size = new Size(100, 13);
            label5.Text = "Date de début";
            //
            // dtpStartDate
            //
            dtpStartDate.Anchor = AnchorStyles.Top;
            dtpStartDate.Format = DateTimePickerFormat.Short;
            dtpStartDate.Location = new Point(8, 144);
            dtpStartDate.Name = "dtpStartDate";
            dtpStartDate.Size = new Size(150, 22);
            dtpStartDate.TabIndex = 4;
            //
            // label6
            //
            label6.Anchor = AnchorStyles.Top;
            label6.AutoSize = true;
            label6.Location = new Point(5, 170);
            label6.Name = "label6";
            label6.Size = new Size(100, 13);
            label6.Text = "Date de fin";
            //
            // dtpEndDate
            //
            dtpEndDate.Anchor = AnchorStyles.Top;
            dtpEndDate.Format = DateTimePickerFormat.Short;
            dtpEndDate.Location = new Point(8, 186);
            dtpEndDate.Name = "dtpEndDate";
            dtpEndDate.Size = new Size(150, 22);
            dtpEndDate.TabIndex = 5;
            //
            // checkCurrent
            //
            checkCurrent.Anchor = AnchorStyles.Top;
            checkCurrent.AutoSize = true;
            checkCurrent.Location = new Point(8, 212);
            checkCurrent.Name = "checkCurrent";
            checkCurrent.Size = new Size(120, 17);
            checkCurrent.TabIndex = 6;
            checkCurrent.Text = "Année courante";
            checkCurrent.UseVisualStyleBackColor = true;
            //
            // btnValidate
            //
            btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnValidate.Location = new Point(36, 243);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            //
            // btnInitForm
            //
            btnInitForm.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnInitForm.Location = new Point(111, 243);
            btnInitForm.Name = "btnInitForm";
            btnInitForm.Size = new Size(75, 26);
            btnInitForm.Text = "Annuler";
            btnInitForm.UseVisualStyleBackColor = true;
            btnInitForm.Click += btnInitForm_Click;
            //
            // btnDelete
            //
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDelete.Location = new Point(208, 243);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 26);
            btnDelete.Text = "Supprimer";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += btnDelete_Click;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(8, 9);
            label1.Name = "label1";
            label1.Size = new Size(111, 19);
            label1.Text = "Année scolaire";
            //
            // groupBox2
            //
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(dgvItems);
            groupBox2.Controls.Add(btnDetail);
            groupBox2.Location = new Point(12, 31);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(460, 416);
            groupBox2.TabStop = false;
            groupBox2.Text = "Données";
            //
            // fSchoolYear
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(785, 459);
            Controls.Add(groupBox2);
            Controls.Add(label1);
            Controls.Add(btnRefresh);
            Controls.Add(groupBox1);
            Controls.Add(btnNew);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimumSize = new Size(680, 359);
            Name = "fSchoolYear";
            ShowIcon = false;
            Text = "Année scolaire :: Structure";
            Load += fSchoolYear_Load;
            ((ISupportInitialize)dgvItems).EndInit();
            groupBox1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)nudStartYear).EndInit();
            ((ISupportInitialize)nudEndYear).EndInit();
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
