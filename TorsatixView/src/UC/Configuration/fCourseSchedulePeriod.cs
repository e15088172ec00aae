/*
 * Lists course schedule periods in a grid and edits them in a side form in the same window.
 * _period is the state the handlers share: OpenItem sets it from a grid row, and InitForm clears
 * it. Validate inserts when it is null and updates its id otherwise, while Delete acts only when
 * it is set. After each successful write, the grid is reloaded and the form is reset to a blank
 * new entry.
 */
using Shared.Common.DataTables;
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

namespace Torsatix.View.UC.Configuration
{
    public class fCourseSchedulePeriod : Form
    {
        /// <summary>
        /// Entry loaded in the side form, or null while the form holds a new entry.
        /// </summary>
        private CourseSchedulePeriod _period;
        private IContainer components;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewCheckBoxColumn Column5;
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
        private TextBox tbPeriodName;
        private Label label4;
        private DateTimePicker dtpStartTime;
        private Label label5;
        private DateTimePicker dtpEndTime;
        private Label label6;
        private TextBox tbShift;
        private Label label7;
        private ComboBox cbStatus;
        private CheckBox checkActive;
        private Label label8;
        private TextBox tbNotes;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;

        public fCourseSchedulePeriod()
        {
            InitializeComponent();
            // Only the designer columns, bound by DataPropertyName, are shown.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fCourseSchedulePeriod_Load(object sender, EventArgs e)
        {
            // The status combo must be bound before InitForm runs, because InitForm sets
            // SelectedIndex to 0 and an empty combo would reject that.
            BeginInvoke(new MethodInvoker(() =>
            {
                cbStatus.DataSource = DtSource.CourseSchedulePeriodStatusDt;
                cbStatus.ValueMember = "value";
                cbStatus.DisplayMember = "display";
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            // The grid is rebound to a fresh list on each call, so rows reflect the store after
            // any insert, update or delete.
            dgvItems.DataSource = DbManager.GetCourseSchedulePeriods();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string periodName = tbPeriodName.Text.Trim();
            // Only hour and minute are kept: a picker at 08:30:45 gives 08:30:00, and its date
            // part is ignored.
            TimeSpan startTime = new TimeSpan(dtpStartTime.Value.Hour, dtpStartTime.Value.Minute, 0);
            TimeSpan endTime = new TimeSpan(dtpEndTime.Value.Hour, dtpEndTime.Value.Minute, 0);
            string shift = tbShift.Text.Trim();
            // SelectedValue comes from the "value" column of the bound status table and is unboxed
            // to the enum.
            CourseSchedulePeriodStatus status = (CourseSchedulePeriodStatus)cbStatus.SelectedValue;
            bool active = checkActive.Checked;
            string notes = tbNotes.Text.Trim();
            string msgError = null;

            // Only the first failing check is reported. The end must be strictly after the start,
            // so 09:00–09:00 and a period crossing midnight such as 22:00–01:00 are both rejected.
            if (periodName == string.Empty)
                msgError = "Nom de la période invalide.";
            else if (endTime <= startTime)
                msgError = "Heures de début et de fin invalides.";

            if (msgError != null)
            {
                Helper.MsgBox(msgError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                return;
            }

            bool success = false;

            // A null current item means the form was reset, so the entry is inserted. Otherwise
            // the loaded id is updated.
            if (_period == null)
                success = DbManager.InsertCourseSchedulePeriod(periodName, startTime, endTime, shift, status, active, notes);
            else
                success = DbManager.UpdateCourseSchedulePeriod(_period.id, periodName, startTime, endTime, shift, status, active, notes);

            // On failure nothing is shown here and the form keeps its input. On success, reloading
            // and resetting returns the form to new-entry mode.
            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Detail needs a selected row that is bound to a period; otherwise it asks the user to
            // choose one.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is CourseSchedulePeriod period)
                OpenItem(period);
            else
                Helper.MsgBox("Veuillez choisir une période.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void OpenItem(CourseSchedulePeriod period)
        {
            _period = period;
            tbCode.Text = period.code;
            tbPeriodName.Text = period.periodName;
            // The pickers hold a DateTime, so the stored time of day is added to today's date, and
            // only its HH:mm part is displayed.
            dtpStartTime.Value = DateTime.Today.Add(period.startTime);
            dtpEndTime.Value = DateTime.Today.Add(period.endTime);
            tbShift.Text = period.shift;
            // When status is null, the combo keeps whatever it showed before.
            if (period.status != null)
                cbStatus.SelectedValue = period.Status;
            checkActive.Checked = period.isActive;
            tbNotes.Text = period.notes;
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
            // Clearing _period puts the next Validate into insert mode.
            _period = null;
            tbCode.Clear();
            tbPeriodName.Clear();
            // The defaults of 08:00 to 09:00 already pass the end-after-start check.
            dtpStartTime.Value = DateTime.Today.AddHours(8);
            dtpEndTime.Value = DateTime.Today.AddHours(9);
            tbShift.Clear();
            cbStatus.SelectedIndex = 0;
            checkActive.Checked = true;
            tbNotes.Clear();
            // The code box is read-only and shows the next code for this table.
            tbCode.Text = DbManager.GetNextCode(DbTableName.CourseSchedulePeriod, null);
            ActiveControl = tbPeriodName;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete needs a loaded period and an explicit Yes. The default button is the third
            // one, Cancel, and No or Cancel do nothing.
            if (_period != null && DialogResult.Yes == Helper.MsgBox("Êtes-vous sûr de vouloir supprimer cette période ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                if (DbManager.DeleteCourseSchedulePeriod(_period.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    LoadDgvItems();
                    InitForm();
                }
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row.
            if (e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is CourseSchedulePeriod period)
                OpenItem(period);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns bind to entity members by DataPropertyName. EditProgrammatically keeps
        /// users from editing cells, and both time pickers use an HH:mm up-down format.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewCheckBoxColumn();
            btnDetail = new Button();
            btnRefresh = new Button();
            btnNew = new Button();
            groupBox1 = new GroupBox();
            panel1 = new Panel();
            label2 = new Label();
            tbCode = new TextBox();
            label3 = new Label();
            tbPeriodName = new TextBox();
            label4 = new Label();
            dtpStartTime = new DateTimePicker();
            label5 = new Label();
            dtpEndTime = new DateTimePicker();
            label6 = new Label();
            tbShift = new TextBox();
            label7 = new Label();
            cbStatus = new ComboBox();
            checkActive = new CheckBox();
            label8 = new Label();
            tbNotes = new TextBox();
            btnValidate = new Button();
            btnInitForm = new Button();
            btnDelete = new Button();
            label1 = new Label();
            groupBox2 = new GroupBox();
            ((ISupportInitialize)dgvItems).BeginInit();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            //
            // dgvItems
            //
            dgvItems.AllowUserToAddRows = false;
            dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5 });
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
            dgvItems.Size = new Size(448, 377);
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
            Column2.DataPropertyName = "periodName";
            Column2.HeaderText = "Nom";
            Column2.Name = "Column2";
            //
            // Column3
            //
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "startTime";
            Column3.HeaderText = "Début";
            Column3.Name = "Column3";
            //
            // Column4
            //
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "endTime";
            Column4.HeaderText = "Fin";
            Column4.Name = "Column4";
            //
            // Column5
            //
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column5.DataPropertyName = "isActive";
            Column5.HeaderText = "Active";
            Column5.Name = "Column5";
            //
            // btnDetail
            //
            btnDetail.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDetail.Location = new Point(379, 404);
            btnDetail.Name = "btnDetail";
            btnDetail.Size = new Size(75, 26);
            btnDetail.Text = "Détail";
            btnDetail.UseVisualStyleBackColor = true;
            btnDetail.Click += btnDetail_Click;
            //
            // btnRefresh
            //
            btnRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRefresh.Location = new Point(698, 441);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(75, 26);
            btnRefresh.Text = "Actualiser";
            btnRefresh.UseVisualStyleBackColor = true;
            btnRefresh.Click += btnRefresh_Click;
            //
            // btnNew
            //
            btnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNew.Location = new Point(623, 441);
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
            groupBox1.Size = new Size(295, 398);
            groupBox1.TabStop = false;
            groupBox1.Text = "Formulaire";
            //
            // panel1
            //
            panel1.Controls.Add(label2);
            panel1.Controls.Add(tbCode);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(tbPeriodName);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(dtpStartTime);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(dtpEndTime);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(tbShift);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(cbStatus);
            panel1.Controls.Add(checkActive);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(tbNotes);
            panel1.Controls.Add(btnValidate);
            panel1.Controls.Add(btnInitForm);
            panel1.Controls.Add(btnDelete);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 18);
            panel1.Name = "panel1";
            panel1.Size = new Size(289, 377);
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
            label3.Text = "Nom de la période";
            //
            // tbPeriodName
            //
            tbPeriodName.Anchor = AnchorStyles.Top;
            tbPeriodName.Location = new Point(8, 60);
            tbPeriodName.Name = "tbPeriodName";
            tbPeriodName.Size = new Size(275, 22);
            tbPeriodName.TabIndex = 2;
            //
            // label4
            //
            label4.Anchor = AnchorStyles.Top;
            label4.AutoSize = true;
            label4.Location = new Point(5, 86);
            label4.Name = "label4";
            label4.Size = new Size(100, 13);
            label4.Text = "Heure de début";
            //
            // dtpStartTime
            //
            dtpStartTime.Anchor = AnchorStyles.Top;
            dtpStartTime.CustomFormat = "HH:mm";
            dtpStartTime.Format = DateTimePickerFormat.Custom;
            dtpStartTime.ShowUpDown = true;
            dtpStartTime.Location = new Point(8, 102);
            dtpStartTime.Name = "dtpStartTime";
            dtpStartTime.Size = new Size(150, 22);
            dtpStartTime.TabIndex = 3;
            //
            // label5
            //
            label5.Anchor = AnchorStyles.Top;
            label5.AutoSize = true;
            label5.Location = new Point(5, 128);
            label5.Name = "label5";
            label5.Size = new Size(100, 13);
            label5.Text = "Heure de fin";
            //
            // dtpEndTime
            //
            dtpEndTime.Anchor = AnchorStyles.Top;
            dtpEndTime.CustomFormat = "HH:mm";
            dtpEndTime.Format = DateTimePickerFormat.Custom;
            dtpEndTime.ShowUpDown = true;
            dtpEndTime.Location = new Point(8, 144);
            dtpEndTime.Name = "dtpEndTime";
            dtpEndTime.Size = new Size(150, 22);
            dtpEndTime.TabIndex = 4;
            //
            // label6
            //
            label6.Anchor = AnchorStyles.Top;
            label6.AutoSize = true;
            label6.Location = new Point(5, 170);
            label6.Name = "label6";
            label6.Size = new Size(100, 13);
            label6.Text = "Vacation";
            //
            // tbShift
            //
            tbShift.Anchor = AnchorStyles.Top;
            tbShift.Location = new Point(8, 186);
            tbShift.Name = "tbShift";
            tbShift.Size = new Size(275, 22);
            tbShift.TabIndex = 5;
            //
            // label7
            //
            label7.Anchor = AnchorStyles.Top;
            label7.AutoSize = true;
            label7.Location = new Point(5, 212);
            label7.Name = "label7";
            label7.Size = new Size(100, 13);
            label7.Text = "Statut";
            //
            // cbStatus
            //
            cbStatus.Anchor = AnchorStyles.Top;
            cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStatus.FormattingEnabled = true;
            cbStatus.Location = new Point(8, 228);
            cbStatus.Name = "cbStatus";
            cbStatus.Size = new Size(275, 21);
            cbStatus.TabIndex = 6;
            //
            // checkActive
            //
            checkActive.Anchor = AnchorStyles.Top;
            checkActive.AutoSize = true;
            checkActive.Location = new Point(8, 253);
            checkActive.Name = "checkActive";
            checkActive.Size = new Size(120, 17);
            checkActive.TabIndex = 7;
            checkActive.Text = "Période active";
            checkActive.UseVisualStyleBackColor = true;
            //
            // label8
            //
            label8.Anchor = AnchorStyles.Top;
            label8.AutoSize = true;
            label8.Location = new Point(5, 276);
            label8.Name = "label8";
            label8.Size = new Size(100, 13);
            label8.Text = "Notes";
            //
            // tbNotes
            //
            tbNotes.Anchor = AnchorStyles.Top;
            tbNotes.Location = new Point(8, 292);
            tbNotes.Name = "tbNotes";
            tbNotes.Multiline = true;
            tbNotes.Size = new Size(275, 44);
            tbNotes.TabIndex = 8;
            //
            // btnValidate
            //
            btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnValidate.Location = new Point(36, 348);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            //
            // btnInitForm
            //
            btnInitForm.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnInitForm.Location = new Point(111, 348);
            btnInitForm.Name = "btnInitForm";
            btnInitForm.Size = new Size(75, 26);
            btnInitForm.Text = "Annuler";
            btnInitForm.UseVisualStyleBackColor = true;
            btnInitForm.Click += btnInitForm_Click;
            //
            // btnDelete
            //
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDelete.Location = new Point(208, 348);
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
            label1.Text = "Période d'horaire de cours";
            //
            // groupBox2
            //
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(dgvItems);
            groupBox2.Controls.Add(btnDetail);
            groupBox2.Location = new Point(12, 31);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(460, 436);
            groupBox2.TabStop = false;
            groupBox2.Text = "Données";
            //
            // fCourseSchedulePeriod
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(785, 479);
            Controls.Add(groupBox2);
            Controls.Add(label1);
            Controls.Add(btnRefresh);
            Controls.Add(groupBox1);
            Controls.Add(btnNew);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimumSize = new Size(680, 359);
            Name = "fCourseSchedulePeriod";
            ShowIcon = false;
            Text = "Période d'horaire de cours :: Paramétrage avancé";
            Load += fCourseSchedulePeriod_Load;
            ((ISupportInitialize)dgvItems).EndInit();
            groupBox1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
