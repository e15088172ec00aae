/*
 * Lists the fee periods of the school year chosen in the combo, and edits one at a time in the
 * side panel. Which period is in the editor is held in _bsfPeriod: when it is null, Validate
 * inserts a new period; otherwise Validate updates that period and Delete removes it. Clicking a
 * grid row puts its period in the editor. New, Load, and every successful save or delete clear the
 * editor back to create mode. Dates are typed in masked boxes and read back as dd/MM/yyyy, the
 * same format the grid uses to show them.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Solrerex.Transport.View.UC
{
    /// <summary>
    /// Fee periods of bus subscriptions, per school year: listed, and created, changed or deleted
    /// in place.
    /// </summary>
    public class fBusSubscriptionFeePeriod : Form
    {
        /// <summary>
        /// Period in the editor, or null for a new one. It is set by the constructor and by
        /// OpenItem, and cleared by InitForm.
        /// </summary>
        private BusSubscriptionFeePeriod _bsfPeriod;
        private IContainer components = null;
        private Label lHead;
        private Label label1;
        private ComboBox cbSchoolYear;
        private Button btnLoadData;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewCheckBoxColumn Column6;
        private GroupBox groupBox1;
        private Label label2;
        private TextBox tbCode;
        private Label label3;
        private TextBox tbPeriod;
        private Label label4;
        private MaskedTextBox mtbStartDate;
        private Label label5;
        private MaskedTextBox mtbEndDate;
        private Label label6;
        private MaskedTextBox mtbDueDate;
        private CheckBox checkActive;
        private Label label7;
        private TextBox tbDescription;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;

        public fBusSubscriptionFeePeriod()
        {
            InitializeComponent();
            dgvItems.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Opens on the given period: its school year is listed and the period is in the editor.
        /// </summary>
        public fBusSubscriptionFeePeriod(BusSubscriptionFeePeriod bsfPeriod) : this()
        {
            _bsfPeriod = bsfPeriod;
        }

        private void fBusSubscriptionFeePeriod_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // A period passed in is opened after the grid has loaded; otherwise a blank editor
                // for a new period is set up.
                var opened = _bsfPeriod;
                cbSchoolYear.DataSource = DbManager.GetSchoolYears();
                // The opened period's school year takes precedence over the current one. The combo
                // selects it only if it equals an item from GetSchoolYears; otherwise the combo
                // keeps its default item, and the grid lists that year.
                var schoolYear = opened?.SchoolYear ?? DbManager.GetCurrentSchoolYear();
                if (schoolYear != null)
                    cbSchoolYear.SelectedItem = schoolYear;
                LoadDgvItems();
                if (opened != null)
                    OpenItem(opened);
                else
                    InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            var items = new List<BusSubscriptionFeePeriod>();
            // With no school year selected, the grid is bound to an empty list.
            if (cbSchoolYear.SelectedItem is SchoolYear schoolYear)
                items = DbManager.GetBusSubscriptionFeePeriods(schoolYear.id);
            dgvItems.DataSource = items;
        }

        private void OpenItem(BusSubscriptionFeePeriod bsfPeriod)
        {
            _bsfPeriod = bsfPeriod;
            // Fills every editor field from the period; a null date shows as an empty mask.
            tbCode.Text = bsfPeriod.code;
            tbPeriod.Text = bsfPeriod.period;
            mtbStartDate.Text = bsfPeriod.startDate?.ToString("dd/MM/yyyy") ?? string.Empty;
            mtbEndDate.Text = bsfPeriod.endDate?.ToString("dd/MM/yyyy") ?? string.Empty;
            mtbDueDate.Text = bsfPeriod.dueDate?.ToString("dd/MM/yyyy") ?? string.Empty;
            checkActive.Checked = bsfPeriod.active;
            tbDescription.Text = bsfPeriod.description;
        }

        private void InitForm()
        {
            _bsfPeriod = null;
            tbPeriod.Clear();
            mtbStartDate.Clear();
            mtbEndDate.Clear();
            mtbDueDate.Clear();
            checkActive.Checked = true;
            tbDescription.Clear();
            // The code box is read-only and only shows the next code from DbManager; the insert
            // and update calls below do not send it.
            tbCode.Text = DbManager.GetNextCode(DbTableName.BusSubscriptionFeePeriod);
            ActiveControl = tbPeriod;
        }

        /// <summary>
        /// A complete dd/MM/yyyy date, else null.
        /// </summary>
        private static DateTime? ParseDate(MaskedTextBox mtb)
        {
            // Exact parse in the invariant culture, so the local date format has no effect. A mask
            // with an unfilled position, or an impossible day such as a 30th in February, gives
            // null.
            return DateTime.TryParseExact(mtb.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date : (DateTime?)null;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            var schoolYear = cbSchoolYear.SelectedItem as SchoolYear;
            // Period and description are trimmed, so a period made only of spaces counts as empty.
            string period = tbPeriod.Text.Trim();
            DateTime? startDate = ParseDate(mtbStartDate);
            DateTime? endDate = ParseDate(mtbEndDate);
            DateTime? dueDate = ParseDate(mtbDueDate);
            string description = tbDescription.Text.Trim();

            string msgError = null;
            // The first failing check wins. An end date equal to the start passes; an end before
            // the start, or either date null, fails. The due date is not checked, so an incomplete
            // due date is saved as null.
            if (schoolYear == null)
                msgError = "Année scolaire invalide.";
            else if (period == string.Empty)
                msgError = "Période invalide.";
            else if (startDate == null || endDate == null || endDate < startDate)
                msgError = "Dates de début et de fin invalides.";

            if (msgError != null)
            {
                Helper.MsgBox(msgError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            bool success;
            // Create or update depends only on _bsfPeriod, so clicking a row and then Validate
            // overwrites that period.
            if (_bsfPeriod == null)
                success = DbManager.InsertBusSubscriptionFeePeriod(period, schoolYear.id, startDate, endDate, dueDate, checkActive.Checked, description);
            else
                success = DbManager.UpdateBusSubscriptionFeePeriod(_bsfPeriod.id, period, schoolYear.id, startDate, endDate, dueDate, checkActive.Checked, description);

            // On failure the editor keeps its input. On success the grid is reloaded and the
            // editor is reset for a new period.
            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Does nothing when no period is open. The YesNoCancel box defaults to Cancel
            // (Button3), so pressing Enter alone does not delete; only Yes goes ahead.
            if (_bsfPeriod != null && DialogResult.Yes == Helper.MsgBox("Êtes-vous sûr de vouloir supprimer cette période de frais ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                if (DbManager.DeleteBusSubscriptionFeePeriod(_bsfPeriod.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    LoadDgvItems();
                    InitForm();
                }
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            // Reloads for the year now in the combo and resets the editor, so a period of the
            // previously listed year is not left open for update.
            LoadDgvItems();
            InitForm();
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which is ignored. The grid's own object is opened
            // as loaded, without reading it again.
            if (e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is BusSubscriptionFeePeriod bsfPeriod)
                OpenItem(bsfPeriod);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lHead = new Label();
            this.label1 = new Label();
            this.cbSchoolYear = new ComboBox();
            this.btnLoadData = new Button();
            this.dgvItems = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewCheckBoxColumn();
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.tbCode = new TextBox();
            this.label3 = new Label();
            this.tbPeriod = new TextBox();
            this.label4 = new Label();
            this.mtbStartDate = new MaskedTextBox();
            this.label5 = new Label();
            this.mtbEndDate = new MaskedTextBox();
            this.label6 = new Label();
            this.mtbDueDate = new MaskedTextBox();
            this.checkActive = new CheckBox();
            this.label7 = new Label();
            this.tbDescription = new TextBox();
            this.btnValidate = new Button();
            this.btnInitForm = new Button();
            this.btnDelete = new Button();
            ((ISupportInitialize)(this.dgvItems)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Text = "Période de frais de souscription";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 45);
            this.label1.Name = "label1";
            this.label1.Text = "Année scolaire";
            // 
            // cbSchoolYear
            // 
            this.cbSchoolYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSchoolYear.Location = new Point(100, 42);
            this.cbSchoolYear.Name = "cbSchoolYear";
            this.cbSchoolYear.Size = new Size(120, 21);
            this.cbSchoolYear.TabIndex = 1;
            // 
            // btnLoadData
            // 
            this.btnLoadData.Location = new Point(226, 41);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new Size(75, 23);
            this.btnLoadData.TabIndex = 2;
            this.btnLoadData.Text = "Charger";
            this.btnLoadData.UseVisualStyleBackColor = true;
            this.btnLoadData.Click += new EventHandler(this.btnLoadData_Click);
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.BackgroundColor = Color.White;
            this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column5, this.Column6 });
            this.dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvItems.Location = new Point(12, 72);
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new Size(480, 300);
            this.dgvItems.TabIndex = 3;
            this.dgvItems.CellClick += new DataGridViewCellEventHandler(this.dgvItems_CellClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "code";
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "period";
            this.Column2.HeaderText = "Période";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "startDate";
            this.Column3.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.Column3.HeaderText = "Date début";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "endDate";
            this.Column4.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.Column4.HeaderText = "Date fin";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "dueDate";
            this.Column5.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.Column5.HeaderText = "Date butoir";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "active";
            this.Column6.HeaderText = "Actif";
            this.Column6.Name = "Column6";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbCode);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbPeriod);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.mtbStartDate);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.mtbEndDate);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.mtbDueDate);
            this.groupBox1.Controls.Add(this.checkActive);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbDescription);
            this.groupBox1.Controls.Add(this.btnValidate);
            this.groupBox1.Controls.Add(this.btnInitForm);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Location = new Point(498, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(250, 306);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Période";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 24);
            this.label2.Name = "label2";
            this.label2.Text = "Code";
            // 
            // tbCode
            // 
            this.tbCode.Location = new Point(90, 21);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new Size(150, 22);
            this.tbCode.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(8, 52);
            this.label3.Name = "label3";
            this.label3.Text = "Période";
            // 
            // tbPeriod
            // 
            this.tbPeriod.Location = new Point(90, 49);
            this.tbPeriod.Name = "tbPeriod";
            this.tbPeriod.Size = new Size(150, 22);
            this.tbPeriod.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(8, 80);
            this.label4.Name = "label4";
            this.label4.Text = "Date début";
            // 
            // mtbStartDate
            // 
            this.mtbStartDate.Location = new Point(90, 77);
            this.mtbStartDate.Mask = "00/00/0000";
            this.mtbStartDate.Name = "mtbStartDate";
            this.mtbStartDate.Size = new Size(81, 22);
            this.mtbStartDate.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(8, 108);
            this.label5.Name = "label5";
            this.label5.Text = "Date fin";
            // 
            // mtbEndDate
            // 
            this.mtbEndDate.Location = new Point(90, 105);
            this.mtbEndDate.Mask = "00/00/0000";
            this.mtbEndDate.Name = "mtbEndDate";
            this.mtbEndDate.Size = new Size(81, 22);
            this.mtbEndDate.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(8, 136);
            this.label6.Name = "label6";
            this.label6.Text = "Date butoir";
            // 
            // mtbDueDate
            // 
            this.mtbDueDate.Location = new Point(90, 133);
            this.mtbDueDate.Mask = "00/00/0000";
            this.mtbDueDate.Name = "mtbDueDate";
            this.mtbDueDate.Size = new Size(81, 22);
            this.mtbDueDate.TabIndex = 4;
            // 
            // checkActive
            // 
            this.checkActive.AutoSize = true;
            this.checkActive.Location = new Point(90, 161);
            this.checkActive.Name = "checkActive";
            this.checkActive.TabIndex = 5;
            this.checkActive.Text = "Actif";
            this.checkActive.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(8, 188);
            this.label7.Name = "label7";
            this.label7.Text = "Description";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new Point(90, 185);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new Size(150, 60);
            this.tbDescription.TabIndex = 6;
            // 
            // btnValidate
            // 
            this.btnValidate.Location = new Point(165, 270);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new Size(75, 23);
            this.btnValidate.TabIndex = 7;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new EventHandler(this.btnValidate_Click);
            // 
            // btnInitForm
            // 
            this.btnInitForm.Location = new Point(87, 270);
            this.btnInitForm.Name = "btnInitForm";
            this.btnInitForm.Size = new Size(75, 23);
            this.btnInitForm.TabIndex = 8;
            this.btnInitForm.Text = "Nouveau";
            this.btnInitForm.UseVisualStyleBackColor = true;
            this.btnInitForm.Click += new EventHandler(this.btnInitForm_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(9, 270);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "Supprimer";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // fBusSubscriptionFeePeriod
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(760, 384);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.btnLoadData);
            this.Controls.Add(this.cbSchoolYear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lHead);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fBusSubscriptionFeePeriod";
            this.ShowIcon = false;
            this.Text = "Période de frais :: Transport";
            this.Load += new EventHandler(this.fBusSubscriptionFeePeriod_Load);
            ((ISupportInitialize)(this.dgvItems)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
