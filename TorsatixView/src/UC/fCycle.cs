/*
 * Maintains cycle records in one Windows Forms window, with a grid of existing rows beside an edit
 * form. On load, sections are fetched and a placeholder entry is put first in the section list.
 * The grid is then filled from DbManager.GetCycles and the form is reset. Clicking a grid row or
 * Detail copies that cycle into the form and keeps it in _cycle, which decides whether Validate
 * inserts or updates and whether Delete acts. Each successful save or delete reloads the grid and
 * resets the form, which also fetches the next code.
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
    public class fCycle : Form
    {
        /// <summary>
        /// Cycle currently shown in the form; InitForm sets it back to null, which marks the form
        /// as a new entry.
        /// </summary>
        private Cycle _cycle;
        private IContainer components;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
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
        private TextBox tbDesignation;
        private Label label4;
        private TextBox tbAbbreviation;
        private Label label5;
        private ComboBox cbSection;
        private CheckBox checkActive;
        private Label label6;
        private NumericUpDown nudDisplayOrder;
        private Label label7;
        private TextBox tbDescription;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;

        /// <summary>
        /// Sections bound to cbSection, where index 0 is the IsNull placeholder that InitForm
        /// selects and validation rejects.
        /// </summary>
        private List<Section> _sections;

        public fCycle()
        {
            InitializeComponent();
            // Only the designer columns, bound by DataPropertyName, are shown.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fCycle_Load(object sender, EventArgs e)
        {
            // Posts the loading to the UI thread's message queue, so it runs after the Load
            // handler has returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                _sections = DbManager.GetSections();
                // The placeholder is inserted before binding so that index 0 exists for InitForm
                // and for the fallback in OpenItem.
                _sections.Insert(0, new Section() { IsNull = true });
                cbSection.DataSource = _sections;
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetCycles();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string designation = tbDesignation.Text.Trim();
            string abbreviation = tbAbbreviation.Text.Trim();
            string description = tbDescription.Text.Trim();
            bool active = checkActive.Checked;
            // The control's range is 0 to 100000 with no decimal places set, so the value always
            // fits an int.
            int displayOrder = Convert.ToInt32(nudDisplayOrder.Value);
            Section section = cbSection.SelectedItem as Section;
            string msgError = null;

            // Designation is checked first, so with both fields missing only its message shows;
            // abbreviation and description may stay empty.
            if (designation == string.Empty)
                msgError = "Désignation invalide.";
            else if (section == null || section.IsNull)
                msgError = "Veuillez choisir la section.";

            if (msgError != null)
            {
                Helper.MsgBox(msgError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                return;
            }

            bool success = false;

            // A null current item means the form was reset, so the entry is inserted. Otherwise
            // the loaded id is updated.
            if (_cycle == null)
                success = DbManager.InsertCycle(designation, abbreviation, section.id, active, displayOrder, description);
            else
                success = DbManager.UpdateCycle(_cycle.id, designation, abbreviation, section.id, active, displayOrder, description);

            // On failure the form keeps its input and _cycle, so the same insert or update can be
            // retried.
            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row can be selected.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is Cycle cycle)
                OpenItem(cycle);
            else
                Helper.MsgBox("Veuillez choisir un cycle.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void OpenItem(Cycle cycle)
        {
            _cycle = cycle;
            tbCode.Text = cycle.code;
            tbDesignation.Text = cycle.designation;
            tbAbbreviation.Text = cycle.abbreviation;
            // If no loaded section matches, for example a sectionId of 7 that is absent, the
            // placeholder is selected and Validate will ask for a section before saving.
            cbSection.SelectedItem = _sections.FirstOrDefault(x => x.id == cycle.sectionId) ?? _sections[0];
            checkActive.Checked = cycle.isActive == true;
            // Setting Value outside 0 to 100000 throws ArgumentOutOfRangeException.
            nudDisplayOrder.Value = cycle.displayOrder;
            tbDescription.Text = cycle.description;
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
            _cycle = null;
            tbCode.Clear();
            tbDesignation.Clear();
            tbAbbreviation.Clear();
            cbSection.SelectedIndex = 0;
            checkActive.Checked = true;
            nudDisplayOrder.Value = 0;
            tbDescription.Clear();
            // The code is set after the fields are cleared and is only displayed; it is not passed
            // to InsertCycle.
            tbCode.Text = DbManager.GetNextCode(DbTableName.Cycle, null);
            ActiveControl = tbDesignation;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The prompt defaults to Cancel (Button3), and only Yes deletes; with no cycle loaded
            // the click does nothing.
            if (_cycle != null && DialogResult.Yes == Helper.MsgBox("Êtes-vous sûr de vouloir supprimer ce cycle ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                if (DbManager.DeleteCycle(_cycle.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    LoadDgvItems();
                    InitForm();
                }
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row.
            if (e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is Cycle cycle)
                OpenItem(cycle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a read-only grid with single full-row selection whose columns bind by
        /// DataPropertyName to code, designation, abbreviation and displayOrder, plus the form
        /// controls, with the buttons, the cell click and Load wired to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            btnDetail = new Button();
            btnRefresh = new Button();
            btnNew = new Button();
            groupBox1 = new GroupBox();
            panel1 = new Panel();
            label2 = new Label();
            tbCode = new TextBox();
            label3 = new Label();
            tbDesignation = new TextBox();
            label4 = new Label();
            tbAbbreviation = new TextBox();
            label5 = new Label();
            cbSection = new ComboBox();
            checkActive = new CheckBox();
            label6 = new Label();
            nudDisplayOrder = new NumericUpDown();
            label7 = new Label();
            tbDescription = new TextBox();
            btnValidate = new Button();
            btnInitForm = new Button();
            btnDelete = new Button();
            label1 = new Label();
            groupBox2 = new GroupBox();
            ((ISupportInitialize)dgvItems).BeginInit();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)nudDisplayOrder).BeginInit();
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
            Column2.DataPropertyName = "designation";
            Column2.HeaderText = "Désignation";
            Column2.Name = "Column2";
            //
            // Column3
            //
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "abbreviation";
            Column3.HeaderText = "Abréviation";
            Column3.Name = "Column3";
            //
            // Column4
            //
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "displayOrder";
            Column4.HeaderText = "Ordre";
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
            groupBox1.Size = new Size(295, 356);
            groupBox1.TabStop = false;
            groupBox1.Text = "Formulaire";
            //
            // panel1
            //
            panel1.Controls.Add(label2);
            panel1.Controls.Add(tbCode);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(tbDesignation);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(tbAbbreviation);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(cbSection);
            panel1.Controls.Add(checkActive);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(nudDisplayOrder);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(tbDescription);
            panel1.Controls.Add(btnValidate);
            panel1.Controls.Add(btnInitForm);
            panel1.Controls.Add(btnDelete);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 18);
            panel1.Name = "panel1";
            panel1.Size = new Size(289, 335);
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
            label3.Text = "Désignation";
            //
            // tbDesignation
            //
            tbDesignation.Anchor = AnchorStyles.Top;
            tbDesignation.Location = new Point(8, 60);
            tbDesignation.Name = "tbDesignation";
            tbDesignation.Size = new Size(275, 22);
            tbDesignation.TabIndex = 2;
            //
            // label4
            //
            label4.Anchor = AnchorStyles.Top;
            label4.AutoSize = true;
            label4.Location = new Point(5, 86);
            label4.Name = "label4";
            label4.Size = new Size(100, 13);
            label4.Text = "Abréviation";
            //
            // tbAbbreviation
            //
            tbAbbreviation.Anchor = AnchorStyles.Top;
            tbAbbreviation.Location = new Point(8, 102);
            tbAbbreviation.Name = "tbAbbreviation";
            tbAbbreviation.Size = new Size(275, 22);
            tbAbbreviation.TabIndex = 3;
            //
            // label5
            //
            label5.Anchor = AnchorStyles.Top;
            label5.AutoSize = true;
            label5.Location = new Point(5, 128);
            label5.Name = "label5";
            label5.Size = new Size(100, 13);
            label5.Text = "Section";
            //
            // cbSection
            //
            cbSection.Anchor = AnchorStyles.Top;
            cbSection.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSection.FormattingEnabled = true;
            cbSection.Location = new Point(8, 144);
            cbSection.Name = "cbSection";
            cbSection.Size = new Size(275, 21);
            cbSection.TabIndex = 4;
            //
            // checkActive
            //
            checkActive.Anchor = AnchorStyles.Top;
            checkActive.AutoSize = true;
            checkActive.Location = new Point(8, 169);
            checkActive.Name = "checkActive";
            checkActive.Size = new Size(120, 17);
            checkActive.TabIndex = 5;
            checkActive.Text = "Cycle actif";
            checkActive.UseVisualStyleBackColor = true;
            //
            // label6
            //
            label6.Anchor = AnchorStyles.Top;
            label6.AutoSize = true;
            label6.Location = new Point(5, 192);
            label6.Name = "label6";
            label6.Size = new Size(100, 13);
            label6.Text = "Ordre d'affichage";
            //
            // nudDisplayOrder
            //
            nudDisplayOrder.Anchor = AnchorStyles.Top;
            nudDisplayOrder.Location = new Point(8, 208);
            nudDisplayOrder.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            nudDisplayOrder.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            nudDisplayOrder.Name = "nudDisplayOrder";
            nudDisplayOrder.Size = new Size(95, 22);
            nudDisplayOrder.TabIndex = 6;
            //
            // label7
            //
            label7.Anchor = AnchorStyles.Top;
            label7.AutoSize = true;
            label7.Location = new Point(5, 234);
            label7.Name = "label7";
            label7.Size = new Size(100, 13);
            label7.Text = "Description";
            //
            // tbDescription
            //
            tbDescription.Anchor = AnchorStyles.Top;
            tbDescription.Location = new Point(8, 250);
            tbDescription.Name = "tbDescription";
            tbDescription.Multiline = true;
            tbDescription.Size = new Size(275, 44);
            tbDescription.TabIndex = 7;
            //
            // btnValidate
            //
            btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnValidate.Location = new Point(36, 306);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            //
            // btnInitForm
            //
            btnInitForm.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnInitForm.Location = new Point(111, 306);
            btnInitForm.Name = "btnInitForm";
            btnInitForm.Size = new Size(75, 26);
            btnInitForm.Text = "Annuler";
            btnInitForm.UseVisualStyleBackColor = true;
            btnInitForm.Click += btnInitForm_Click;
            //
            // btnDelete
            //
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDelete.Location = new Point(208, 306);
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
            label1.Text = "Cycle";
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
            // fCycle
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
            Name = "fCycle";
            ShowIcon = false;
            Text = "Cycle :: Données de base";
            Load += fCycle_Load;
            ((ISupportInitialize)dgvItems).EndInit();
            groupBox1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)nudDisplayOrder).EndInit();
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
