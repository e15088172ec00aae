/*
 * Links a general class to an evaluation period for one subdivision of a chosen school year, lists
 * the existing links in a grid and removes them. The year combo above the grid drives
 * LoadDgvItems, which refills both the grid and the subdivision combo. InitForm then resets the
 * form combos to their placeholder first entries. A clicked row or the Detail button passes its
 * link to OpenItem, which selects the matching combo entries and keeps the link in _link, the only
 * state Delete reads. Each refill must come before InitForm, because InitForm selects index 0 in
 * lists built by the load handler and by LoadDgvItems.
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
    public class fGeneralClassEvaluationPeriod : Form
    {
        /// <summary>
        /// The link last opened from the grid, or null after InitForm. Delete does nothing while it
        /// is null, and Validate ignores it and always inserts.
        /// </summary>
        private GeneralClassEvaluationPeriod _link;
        private IContainer components;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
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
        private ComboBox cbGeneralClass;
        private Label label3;
        private ComboBox cbSubdivision;
        private Label label4;
        private ComboBox cbEvaluationPeriod;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;

        /// <summary>
        /// Both lists carry a placeholder at index 0, which OpenItem falls back to when no id
        /// matches.
        /// </summary>
        private List<GeneralClass> _generalClasses;
        private List<SchoolYearEvaluationPeriod> _evaluationPeriods;

        public fGeneralClassEvaluationPeriod()
        {
            InitializeComponent();
            // Only the designer columns, bound by DataPropertyName, are shown.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fGeneralClassEvaluationPeriod_Load(object sender, EventArgs e)
        {
            // Queues the loading on the UI thread, so it runs after the Load handler itself has
            // returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                List<SchoolYear> schoolYears = DbManager.GetSchoolYears();
                // The IsNull entry stands for "no year" and is selected when GetCurrentSchoolYear
                // returns null.
                schoolYears.Insert(0, new SchoolYear() { IsNull = true });
                cbSchoolYearData.DataSource = schoolYears;
                cbSchoolYearData.SelectedItem = DbManager.GetCurrentSchoolYear() ?? schoolYears[0];
                // The handler is attached only after the first selection, so filling this combo
                // does not trigger it. Otherwise InitForm would run before the class and period
                // combos have data, and setting SelectedIndex 0 on an empty combo throws.
                cbSchoolYearData.SelectedIndexChanged += (s, a) => { LoadDgvItems(); InitForm(); };
                _generalClasses = DbManager.GetGeneralClasses();
                _generalClasses.Insert(0, new GeneralClass() { IsNull = true });
                cbGeneralClass.DataSource = _generalClasses;
                _evaluationPeriods = DbManager.GetSchoolYearEvaluationPeriods();
                _evaluationPeriods.Insert(0, new SchoolYearEvaluationPeriod() { IsNull = true });
                cbEvaluationPeriod.DataSource = _evaluationPeriods;
                // A year's subdivision has no text of its own: it shows as its subdivision and number.
                cbSubdivision.Format += (s, a) => a.Value = a.ListItem is SchoolYearSchoolYearSubdivision link && link.id > 0 ? $"{link.SchoolYearSubdivision} {link.subdivisionNo}" : "---";
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            // The links of the year chosen above the grid; the year's subdivisions are offered in the
            // form.
            SchoolYear schoolYear = cbSchoolYearData.SelectedItem as SchoolYear;
            // With the placeholder year or no selection, the grid gets an empty list and the
            // subdivision combo holds only its blank entry.
            bool withYear = schoolYear != null && !schoolYear.IsNull;
            dgvItems.DataSource = withYear ? DbManager.GetGeneralClassEvaluationPeriods(schoolYearId: schoolYear.id) : new List<GeneralClassEvaluationPeriod>();
            List<SchoolYearSchoolYearSubdivision> subdivisions = withYear ? DbManager.GetSchoolYearSchoolYearSubdivisions(schoolYear.id) : new List<SchoolYearSchoolYearSubdivision>();
            // The Format handler and Validate both treat an entry whose id is not positive as this
            // blank choice.
            subdivisions.Insert(0, new SchoolYearSchoolYearSubdivision());
            cbSubdivision.DataSource = subdivisions;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            SchoolYear schoolYear = cbSchoolYearData.SelectedItem as SchoolYear;
            GeneralClass generalClass = cbGeneralClass.SelectedItem as GeneralClass;
            SchoolYearSchoolYearSubdivision subdivision = cbSubdivision.SelectedItem as SchoolYearSchoolYearSubdivision;
            SchoolYearEvaluationPeriod evaluationPeriod = cbEvaluationPeriod.SelectedItem as SchoolYearEvaluationPeriod;
            string msgError = null;

            // The checks run in order and only the first failing message is shown. The subdivision
            // is tested by id because its placeholder has no IsNull flag set here.
            if (schoolYear == null || schoolYear.IsNull)
                msgError = "Veuillez choisir l'année scolaire.";
            else if (generalClass == null || generalClass.IsNull)
                msgError = "Veuillez choisir la classe.";
            else if (subdivision == null || subdivision.id <= 0)
                msgError = "Veuillez choisir la subdivision.";
            else if (evaluationPeriod == null || evaluationPeriod.IsNull)
                msgError = "Veuillez choisir la période d'évaluation.";

            if (msgError != null)
            {
                // Nothing is saved or reset on error, so the user's choices stay in place.
                Helper.MsgBox(msgError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                return;
            }

            // A link is only added or removed: the same class, subdivision and period already stored
            // count as done.
            if (DbManager.InsertGeneralClassEvaluationPeriod(generalClass.id, subdivision.schoolYearSubdivisionId, subdivision.subdivisionNo, evaluationPeriod.id, schoolYear.id))
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                // Reloading first puts the new link in the grid; InitForm then clears _link and
                // the combos. On a failed insert neither step runs.
                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is GeneralClassEvaluationPeriod link)
                OpenItem(link);
            else
                Helper.MsgBox("Veuillez choisir une ligne.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void OpenItem(GeneralClassEvaluationPeriod link)
        {
            _link = link;
            cbGeneralClass.SelectedItem = _generalClasses.FirstOrDefault(x => x.id == link.generalClassId) ?? _generalClasses[0];
            // Matches the entry's id against sysySubdivisionId in the current year's list. Unlike
            // the other two combos, there is no fallback to index 0, so null is assigned when
            // nothing matches.
            cbSubdivision.SelectedItem = ((List<SchoolYearSchoolYearSubdivision>)cbSubdivision.DataSource).FirstOrDefault(x => x.id == link.sysySubdivisionId);
            cbEvaluationPeriod.SelectedItem = _evaluationPeriods.FirstOrDefault(x => x.id == link.schoolYearEvaluationPeriodId) ?? _evaluationPeriods[0];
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
            _link = null;
            // Requires each combo to hold at least its placeholder, as set up by the load handler
            // and LoadDgvItems.
            cbGeneralClass.SelectedIndex = 0;
            cbSubdivision.SelectedIndex = 0;
            cbEvaluationPeriod.SelectedIndex = 0;
            // Focus returns to the first field of the form.
            ActiveControl = cbGeneralClass;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Button3 (Cancel) is the default, so Enter does not delete. Only Yes goes on, and the
            // grid reloads only if the delete reports success.
            if (_link != null && DialogResult.Yes == Helper.MsgBox("Êtes-vous sûr de vouloir retirer cette période d'évaluation de la classe ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                if (DbManager.DeleteGeneralClassEvaluationPeriod(_link.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    LoadDgvItems();
                    InitForm();
                }
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row.
            if (e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is GeneralClassEvaluationPeriod link)
                OpenItem(link);
        }

        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Each column shows one navigation of the row.
            if (e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is GeneralClassEvaluationPeriod link)
            {
                // Columns are told apart by their Index. For example, a link whose
                // SchoolYearSchoolYearSubdivision is null shows a single space in Column2, since
                // both interpolated parts are empty.
                if (e.ColumnIndex == Column1.Index)
                    e.Value = link.GeneralClass?.ToString();
                else if (e.ColumnIndex == Column2.Index)
                    e.Value = $"{link.SchoolYearSchoolYearSubdivision?.SchoolYearSubdivision} {link.SchoolYearSchoolYearSubdivision?.subdivisionNo}";
                else if (e.ColumnIndex == Column3.Index)
                    e.Value = link.SchoolYearEvaluationPeriod?.ToString();
            }
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler except the year combo's
        /// SelectedIndexChanged and the subdivision combo's Format, which the load code attaches.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            btnDetail = new Button();
            btnRefresh = new Button();
            btnNew = new Button();
            groupBox1 = new GroupBox();
            panel1 = new Panel();
            label2 = new Label();
            cbGeneralClass = new ComboBox();
            label3 = new Label();
            cbSubdivision = new ComboBox();
            label4 = new Label();
            cbEvaluationPeriod = new ComboBox();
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
            groupBox2.SuspendLayout();
            SuspendLayout();
            //
            // dgvItems
            //
            dgvItems.AllowUserToAddRows = false;
            dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3 });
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
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column1.HeaderText = "Classe";
            Column1.Name = "Column1";
            //
            // Column2
            //
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column2.HeaderText = "Subdivision";
            Column2.Name = "Column2";
            //
            // Column3
            //
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.HeaderText = "Période";
            Column3.Name = "Column3";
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
            groupBox1.Size = new Size(295, 183);
            groupBox1.TabStop = false;
            groupBox1.Text = "Formulaire";
            //
            // panel1
            //
            panel1.Controls.Add(label2);
            panel1.Controls.Add(cbGeneralClass);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(cbSubdivision);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(cbEvaluationPeriod);
            panel1.Controls.Add(btnValidate);
            panel1.Controls.Add(btnInitForm);
            panel1.Controls.Add(btnDelete);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 18);
            panel1.Name = "panel1";
            panel1.Size = new Size(289, 162);
            //
            // label2
            //
            label2.Anchor = AnchorStyles.Top;
            label2.AutoSize = true;
            label2.Location = new Point(5, 2);
            label2.Name = "label2";
            label2.Size = new Size(100, 13);
            label2.Text = "Classe";
            //
            // cbGeneralClass
            //
            cbGeneralClass.Anchor = AnchorStyles.Top;
            cbGeneralClass.DropDownStyle = ComboBoxStyle.DropDownList;
            cbGeneralClass.FormattingEnabled = true;
            cbGeneralClass.Location = new Point(8, 18);
            cbGeneralClass.Name = "cbGeneralClass";
            cbGeneralClass.Size = new Size(275, 21);
            cbGeneralClass.TabIndex = 1;
            //
            // label3
            //
            label3.Anchor = AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Location = new Point(5, 43);
            label3.Name = "label3";
            label3.Size = new Size(100, 13);
            label3.Text = "Subdivision de l'année";
            //
            // cbSubdivision
            //
            cbSubdivision.Anchor = AnchorStyles.Top;
            cbSubdivision.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSubdivision.FormattingEnabled = true;
            cbSubdivision.Location = new Point(8, 59);
            cbSubdivision.Name = "cbSubdivision";
            cbSubdivision.Size = new Size(275, 21);
            cbSubdivision.TabIndex = 2;
            //
            // label4
            //
            label4.Anchor = AnchorStyles.Top;
            label4.AutoSize = true;
            label4.Location = new Point(5, 84);
            label4.Name = "label4";
            label4.Size = new Size(100, 13);
            label4.Text = "Période d'évaluation";
            //
            // cbEvaluationPeriod
            //
            cbEvaluationPeriod.Anchor = AnchorStyles.Top;
            cbEvaluationPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEvaluationPeriod.FormattingEnabled = true;
            cbEvaluationPeriod.Location = new Point(8, 100);
            cbEvaluationPeriod.Name = "cbEvaluationPeriod";
            cbEvaluationPeriod.Size = new Size(275, 21);
            cbEvaluationPeriod.TabIndex = 3;
            //
            // btnValidate
            //
            btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnValidate.Location = new Point(36, 133);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            //
            // btnInitForm
            //
            btnInitForm.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnInitForm.Location = new Point(111, 133);
            btnInitForm.Name = "btnInitForm";
            btnInitForm.Size = new Size(75, 26);
            btnInitForm.Text = "Annuler";
            btnInitForm.UseVisualStyleBackColor = true;
            btnInitForm.Click += btnInitForm_Click;
            //
            // btnDelete
            //
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDelete.Location = new Point(208, 133);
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
            label1.Text = "Classe - Période d'évaluation";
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
            // fGeneralClassEvaluationPeriod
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
            Name = "fGeneralClassEvaluationPeriod";
            ShowIcon = false;
            Text = "Classe - Période d'évaluation :: Paramétrage avancé";
            Load += fGeneralClassEvaluationPeriod_Load;
            ((ISupportInitialize)dgvItems).EndInit();
            groupBox1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
