/*
 * Links school years to subdivisions, each with a number. A year chosen above the grid filters the
 * listed links, and a side form picks a subdivision and its number for that year. Both combo lists
 * start with an IsNull placeholder, so index 0 means nothing chosen and validation can reject it.
 * Changing the year reloads the grid and resets the form, and so does each successful save or
 * delete. Clicking a row loads that link into the form and into _link, which only the delete
 * reads; Valider always calls the insert for the selected year.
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

namespace Torsatix.View.UC.Configuration
{
    public class fSchoolYearSchoolYearSubdivision : Form
    {
        /// <summary>
        /// Link opened from the grid; btnDelete_Click reads it to know which id to remove, and
        /// InitForm clears it.
        /// </summary>
        private SchoolYearSchoolYearSubdivision _link;
        private IContainer components;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private Button btnDetail;
        private Button btnRefresh;
        private Button btnNew;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Panel panel1;
        private Label label1;
        private Label labelYear;
        private ComboBox cbSchoolYearData;
        private Label label2;
        private ComboBox cbSchoolYearSubdivision;
        private Label label3;
        private NumericUpDown nudSubdivisionNo;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;

        /// <summary>
        /// Subdivision list bound to the form's combo, kept so OpenItem can find the entry matching
        /// a link's id; element 0 is the placeholder.
        /// </summary>
        private List<SchoolYearSubdivision> _subdivisions;

        public fSchoolYearSchoolYearSubdivision()
        {
            InitializeComponent();
            // Only the designer columns, bound by DataPropertyName, are shown.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fSchoolYearSchoolYearSubdivision_Load(object sender, EventArgs e)
        {
            // The year combo's change handler is attached only after its first selection. Attached
            // earlier, that selection would run InitForm before the subdivision combo has items,
            // and its SelectedIndex = 0 would throw.
            BeginInvoke(new MethodInvoker(() =>
            {
                List<SchoolYear> schoolYears = DbManager.GetSchoolYears();
                schoolYears.Insert(0, new SchoolYear() { IsNull = true });
                cbSchoolYearData.DataSource = schoolYears;
                // Preselects the current year, falling back to the placeholder when none is
                // returned, which leaves the grid empty.
                cbSchoolYearData.SelectedItem = DbManager.GetCurrentSchoolYear() ?? schoolYears[0];
                cbSchoolYearData.SelectedIndexChanged += (s, a) => { LoadDgvItems(); InitForm(); };
                _subdivisions = DbManager.GetSchoolYearSubdivisions();
                _subdivisions.Insert(0, new SchoolYearSubdivision() { IsNull = true });
                cbSchoolYearSubdivision.DataSource = _subdivisions;
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            // The subdivisions of the year chosen above the grid; none without a year.
            SchoolYear schoolYear = cbSchoolYearData.SelectedItem as SchoolYear;
            dgvItems.DataSource = schoolYear == null || schoolYear.IsNull ? new List<SchoolYearSchoolYearSubdivision>() : DbManager.GetSchoolYearSchoolYearSubdivisions(schoolYear.id);
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            SchoolYear schoolYear = cbSchoolYearData.SelectedItem as SchoolYear;
            SchoolYearSubdivision subdivision = cbSchoolYearSubdivision.SelectedItem as SchoolYearSubdivision;
            // The designer bounds the number to 1..100.
            int subdivisionNo = Convert.ToInt32(nudSubdivisionNo.Value);
            string msgError = null;

            // The year is checked before the subdivision, so only the first missing choice is
            // reported; with both on the placeholder, the user sees the year message.
            if (schoolYear == null || schoolYear.IsNull)
                msgError = "Veuillez choisir l'année scolaire.";
            else if (subdivision == null || subdivision.IsNull)
                msgError = "Veuillez choisir la subdivision.";

            if (msgError != null)
            {
                Helper.MsgBox(msgError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                return;
            }

            // A link is only added or removed: the same subdivision and number already stored for the
            // year count as done.
            if (DbManager.InsertSchoolYearSchoolYearSubdivision(subdivisionNo, schoolYear.id, subdivision.id))
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // At most one row can be selected (MultiSelect off, full-row selection); with none
            // selected the user gets the warning.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is SchoolYearSchoolYearSubdivision link)
                OpenItem(link);
            else
                Helper.MsgBox("Veuillez choisir une subdivision.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void OpenItem(SchoolYearSchoolYearSubdivision link)
        {
            _link = link;
            // A subdivision id missing from the list loaded at startup falls back to the
            // placeholder, and Valider then refuses until a subdivision is picked. The year combo
            // is left alone because grid rows belong to the selected year.
            cbSchoolYearSubdivision.SelectedItem = _subdivisions.FirstOrDefault(x => x.id == link.schoolYearSubdivisionId) ?? _subdivisions[0];
            // The Value setter throws if the stored number is outside 1..100.
            nudSubdivisionNo.Value = link.subdivisionNo;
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
            // Resets to the placeholder and to number 1, the up-down's minimum; the year filter
            // keeps its selection.
            _link = null;
            cbSchoolYearSubdivision.SelectedIndex = 0;
            nudSubdivisionNo.Value = 1;
            ActiveControl = cbSchoolYearSubdivision;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Removal needs a loaded link and an explicit Yes; the default third button is Cancel,
            // so pressing Enter does not remove it.
            if (_link != null && DialogResult.Yes == Helper.MsgBox("Êtes-vous sûr de vouloir retirer cette subdivision de l'année scolaire ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                if (DbManager.DeleteSchoolYearSchoolYearSubdivision(_link.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    LoadDgvItems();
                    InitForm();
                }
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row.
            if (e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is SchoolYearSchoolYearSubdivision link)
                OpenItem(link);
        }

        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The subdivision's name is read through the row's navigation.
            if (e.ColumnIndex == Column2.Index && e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is SchoolYearSchoolYearSubdivision link)
                e.Value = link.SchoolYearSubdivision?.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the year selector and its label sit at the top of "Données" with the
        /// grid below them, and the "Formulaire" group holds only the subdivision, the number and
        /// the three buttons.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            btnDetail = new Button();
            btnRefresh = new Button();
            btnNew = new Button();
            groupBox1 = new GroupBox();
            panel1 = new Panel();
            label2 = new Label();
            cbSchoolYearSubdivision = new ComboBox();
            label3 = new Label();
            nudSubdivisionNo = new NumericUpDown();
            btnValidate = new Button();
            btnInitForm = new Button();
            btnDelete = new Button();
            label1 = new Label();
            groupBox2 = new GroupBox();
            labelYear = new Label();
            cbSchoolYearData = new ComboBox();
            ((ISupportInitialize)dgvItems).BeginInit();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)nudSubdivisionNo).BeginInit();
            groupBox2.SuspendLayout();
            SuspendLayout();
            //
            // dgvItems
            //
            dgvItems.AllowUserToAddRows = false;
            dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2 });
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
            dgvItems.Location = new Point(6, 48);
            dgvItems.MultiSelect = false;
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new Size(448, 330);
            dgvItems.CellClick += dgvItems_CellClick;
            dgvItems.CellFormatting += dgvItems_CellFormatting;
            //
            // Column1
            //
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "subdivisionNo";
            Column1.HeaderText = "N°";
            Column1.Name = "Column1";
            //
            // Column2
            //
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.HeaderText = "Subdivision";
            Column2.Name = "Column2";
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
            groupBox1.Size = new Size(295, 143);
            groupBox1.TabStop = false;
            groupBox1.Text = "Formulaire";
            //
            // panel1
            //
            panel1.Controls.Add(label2);
            panel1.Controls.Add(cbSchoolYearSubdivision);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(nudSubdivisionNo);
            panel1.Controls.Add(btnValidate);
            panel1.Controls.Add(btnInitForm);
            panel1.Controls.Add(btnDelete);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 18);
            panel1.Name = "panel1";
            panel1.Size = new Size(289, 122);
            //
            // label2
            //
            label2.Anchor = AnchorStyles.Top;
            label2.AutoSize = true;
            label2.Location = new Point(5, 2);
            label2.Name = "label2";
            label2.Size = new Size(100, 13);
            label2.Text = "Subdivision";
            //
            // cbSchoolYearSubdivision
            //
            cbSchoolYearSubdivision.Anchor = AnchorStyles.Top;
            cbSchoolYearSubdivision.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSchoolYearSubdivision.FormattingEnabled = true;
            cbSchoolYearSubdivision.Location = new Point(8, 18);
            cbSchoolYearSubdivision.Name = "cbSchoolYearSubdivision";
            cbSchoolYearSubdivision.Size = new Size(275, 21);
            cbSchoolYearSubdivision.TabIndex = 1;
            //
            // label3
            //
            label3.Anchor = AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Location = new Point(5, 43);
            label3.Name = "label3";
            label3.Size = new Size(100, 13);
            label3.Text = "Numéro";
            //
            // nudSubdivisionNo
            //
            nudSubdivisionNo.Anchor = AnchorStyles.Top;
            nudSubdivisionNo.Location = new Point(8, 59);
            nudSubdivisionNo.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            nudSubdivisionNo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudSubdivisionNo.Name = "nudSubdivisionNo";
            nudSubdivisionNo.Size = new Size(95, 22);
            nudSubdivisionNo.TabIndex = 2;
            //
            // btnValidate
            //
            btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnValidate.Location = new Point(36, 93);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            //
            // btnInitForm
            //
            btnInitForm.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnInitForm.Location = new Point(111, 93);
            btnInitForm.Name = "btnInitForm";
            btnInitForm.Size = new Size(75, 26);
            btnInitForm.Text = "Annuler";
            btnInitForm.UseVisualStyleBackColor = true;
            btnInitForm.Click += btnInitForm_Click;
            //
            // btnDelete
            //
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDelete.Location = new Point(208, 93);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 26);
            btnDelete.Text = "Supprimer";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += btnDelete_Click;
            //
            // labelYear
            //
            labelYear.AutoSize = true;
            labelYear.Location = new Point(6, 24);
            labelYear.Name = "labelYear";
            labelYear.Size = new Size(82, 13);
            labelYear.Text = "Année scolaire";
            //
            // cbSchoolYearData
            //
            cbSchoolYearData.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSchoolYearData.FormattingEnabled = true;
            cbSchoolYearData.Location = new Point(94, 21);
            cbSchoolYearData.Name = "cbSchoolYearData";
            cbSchoolYearData.Size = new Size(150, 21);
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(8, 9);
            label1.Name = "label1";
            label1.Size = new Size(111, 19);
            label1.Text = "Année scolaire - Subdivision";
            //
            // groupBox2
            //
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(labelYear);
            groupBox2.Controls.Add(cbSchoolYearData);
            groupBox2.Controls.Add(dgvItems);
            groupBox2.Controls.Add(btnDetail);
            groupBox2.Location = new Point(12, 31);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(460, 416);
            groupBox2.TabStop = false;
            groupBox2.Text = "Données";
            //
            // fSchoolYearSchoolYearSubdivision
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
            Name = "fSchoolYearSchoolYearSubdivision";
            ShowIcon = false;
            Text = "Année scolaire - Subdivision :: Paramétrage avancé";
            Load += fSchoolYearSchoolYearSubdivision_Load;
            ((ISupportInitialize)dgvItems).EndInit();
            groupBox1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)nudSubdivisionNo).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
