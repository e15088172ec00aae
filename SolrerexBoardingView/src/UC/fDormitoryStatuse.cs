/*
 * Lists stored entries with a code, system name, display name, active flag, description and
 * display order, and lets the user create, edit and delete them through DbManager. The left grid
 * shows the list and the right panel edits one entry. After Load returns, the grid is filled and
 * the form is reset. The field _dormitoryStatuse is the state every handler shares: null means
 * Validate inserts, while a value means Validate updates and Delete removes that id. Opening a row
 * sets it, and InitForm clears it after each successful save or delete and after Refresh, New and
 * Cancel.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Siticone.UI.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.UC
{
    public class fDormitoryStatuse : Form
    {
        /// <summary>
        /// Entry open in the form, or null when the form holds a new entry. Its id is the only link
        /// between the form and a stored row.
        /// </summary>
        private DormitoryStatuse _dormitoryStatuse;
        private IContainer components;
        private Button btnDetail;
        private Button btnRefreshOffensesDataOffense;
        private Button btnNewOffense1;
        private DataGridView dgvItems;
        private GroupBox groupBox1;
        private Label label1;
        private GroupBox groupBox2;
        private Panel panel1;
        private Label label3;
        private SiticoneVSeparator siticoneVSeparator2;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;
        private TextBox tbCode;
        private TextBox tbName;
        private Label label2;
        private TextBox tbDescription;
        private Label label5;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column4;
        private CheckBox checkActive;
        private Label label4;
        private NumericUpDown nudDisplayOrder;
        private TextBox tbTitle;
        private Label label6;

        public fDormitoryStatuse()
        {
            InitializeComponent();
            // Only the three designer columns, bound by DataPropertyName, are shown.
            // Auto-generation would add a column for every public property of the entity.
            dgvItems.AutoGenerateColumns = false;
        }

        /// <summary>
        /// BeginInvoke queues the load on the UI thread's message loop, so it runs after this Load
        /// handler returns rather than inside it.
        /// </summary>
        private void fDormitoryStatuse_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();
                InitForm();
            }));
        }

        /// <summary>
        /// Replaces the grid's rows with a new query result. The rows are bound to a plain List, so
        /// the grid shows a snapshot and only a new call shows later database changes.
        /// </summary>
        private void LoadDgvItems()
        {
            List<DormitoryStatuse> list = DbManager.GetDormitoryStatuses();

            dgvItems.DataSource = list;
        }

        /// <summary>
        /// Reads and trims every field first, then validates, then inserts or updates depending on
        /// whether an entry is open.
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            string name = tbName.Text.Trim();
            string title = tbTitle.Text.Trim();
            string description = tbDescription.Text.Trim();
            bool active = checkActive.Checked;
            int displayOrder = 0;

            try
            {
                // A value outside the Int32 range throws. The empty catch then keeps displayOrder
                // at 0 instead of blocking the save.
                displayOrder = Convert.ToInt32(nudDisplayOrder.Value);
            }
            catch { }

            // Stays null while the input passes. The first failing check sets it, so only one
            // message is shown.
            string msgError = null;

            // Only the system name and the display name are required. Trim makes whitespace-only
            // input count as empty, and the description may be blank.
            if (name == string.Empty)
                msgError = "Nom système invalide.";
            else if (title == string.Empty)
                msgError = "Nom normalisé invalide.";

            if (msgError != null)
            {
                Helper.MsgBox(msgError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                // Returning here leaves the typed values and the open entry in place, so the user
                // can correct the input and validate again.
                return;
            }

            bool success = false;

            // A null current item means the form was reset, so the entry is inserted. Otherwise
            // the loaded id is updated. The code field is never sent; it is only displayed.
            if (_dormitoryStatuse == null)
                success = DbManager.InsertDormitoryStatuse(name, title, active, description, displayOrder);
            else
                success = DbManager.UpdateDormitoryStatuse(_dormitoryStatuse.id, name, title, active, description, displayOrder);

            // On failure nothing is reloaded or reset, so the form keeps the input and the open
            // id.
            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                // The grid is reloaded before the form is reset, so the saved row appears even
                // though InitForm then drops the current item.
                LoadDgvItems();

                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            ShowDetailItem();
        }

        private void ShowDetailItem()
        {
            // With full-row selection, a selected cell selects its whole row. Only the first
            // selected row is opened.
            if (dgvItems.SelectedRows.Count > 0)
            {
                // DataBoundItem is the list element behind the row. The type test skips a row that
                // is not bound to an entry.
                if (dgvItems.SelectedRows[0].DataBoundItem is DormitoryStatuse dormitoryStatuse)
                {
                    // The entry is re-read by id so the form shows the stored values, not the
                    // grid's copy. If it no longer exists, the form is left unchanged.
                    dormitoryStatuse = DbManager.GetDormitoryStatuse(dormitoryStatuse.id);

                    if (dormitoryStatuse == null)
                        return;

                    OpenItem(dormitoryStatuse);

                    _dormitoryStatuse = dormitoryStatuse;
                }
            }
            else
                Helper.MsgBox("Veuillez choisir un statut de dortoir.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Copies every field of the entry into the controls and makes it the current item. Later
        /// edits stay in the controls until Validate writes them.
        /// </summary>
        private void OpenItem(DormitoryStatuse dormitoryStatuse)
        {
            _dormitoryStatuse = dormitoryStatuse;
            // The stored code replaces the next-code preview that InitForm put in the read-only
            // box.
            tbCode.Text = dormitoryStatuse.code;
            tbName.Text = dormitoryStatuse.name;
            tbTitle.Text = dormitoryStatuse.title;
            checkActive.Checked = dormitoryStatuse.active;
            tbDescription.Text = dormitoryStatuse.description;
            nudDisplayOrder.Value = dormitoryStatuse.displayOrder;
        }

        /// <summary>
        /// Rereads the list and discards any unsaved edits and the open entry.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
            InitForm();
        }

        private void btnNew1_Click(object sender, EventArgs e)
        {
            AddNewItem();
        }

        /// <summary>
        /// Starting a new entry is only a form reset. No row is written until Validate.
        /// </summary>
        private void AddNewItem()
        {
            InitForm();
        }

        private void InitForm()
        {
            // Clearing the current item first makes the next Validate insert a new entry instead
            // of updating the last one opened.
            _dormitoryStatuse = null;
            tbCode.Clear();
            tbName.Clear();
            tbTitle.Clear();
            checkActive.Checked = false;
            tbDescription.Clear();
            nudDisplayOrder.Value = 0;

            // The next code is fetched only to preview it in the read-only box.
            tbCode.Text = DbManager.GetNextCode(DbTableName.DormitoryStatuse, null);
            // Focus goes to the first editable field, because the code box is read-only.
            ActiveControl = tbName;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless an entry is open and the user answers Yes. The default
            // button is Cancel.
            if (_dormitoryStatuse != null && DialogResult.Yes == Helper.MsgBox("Êtes-vous sûr de vouloir supprimer ce statut de dortoir ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                if (DbManager.DeleteDormitoryStatuse(_dormitoryStatuse.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    LoadDgvItems();
                    // Resetting the form drops the deleted id so a later Validate cannot update
                    // it.
                    InitForm();
                }
        }

        private void dgvItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row. Unlike Detail, this opens the grid's copy without
            // re-reading it.
            if (e.RowIndex >= 0)
            {
                if (dgvItems.Rows[e.RowIndex].DataBoundItem is DormitoryStatuse dormitoryStatuse)
                {
                    OpenItem(dormitoryStatuse);

                    _dormitoryStatuse = dormitoryStatuse;
                }
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The components container owns designer-created non-control components. It is only
        /// disposed when disposing is true, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires every control. BeginInit and SuspendLayout at the top pair with EndInit
        /// and ResumeLayout at the end, so property settings are applied as a batch. This method
        /// also connects the Load, Click and CellClick events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            btnDetail = new Button();
            btnRefreshOffensesDataOffense = new Button();
            btnNewOffense1 = new Button();
            groupBox1 = new GroupBox();
            panel1 = new Panel();
            tbTitle = new TextBox();
            label6 = new Label();
            nudDisplayOrder = new NumericUpDown();
            label4 = new Label();
            checkActive = new CheckBox();
            tbDescription = new TextBox();
            label5 = new Label();
            tbName = new TextBox();
            label2 = new Label();
            tbCode = new TextBox();
            label3 = new Label();
            siticoneVSeparator2 = new SiticoneVSeparator();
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
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column4 });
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
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new Size(448, 357);
            dgvItems.TabIndex = 1;
            dgvItems.CellClick += dgvItems_CellClick;
            dgvItems.CellContentClick += dgvItems_CellContentClick;
            // 
            // Column1
            // 
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column1.Name = "Column1";
            Column1.Width = 59;
            // 
            // Column2
            // 
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column2.DataPropertyName = "name";
            Column2.HeaderText = "Nom système";
            Column2.Name = "Column2";
            Column2.Width = 91;
            // 
            // Column4
            // 
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column4.DataPropertyName = "title";
            Column4.HeaderText = "Nom normalisé";
            Column4.Name = "Column4";
            // 
            // btnDetail
            // 
            btnDetail.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;            btnDetail.Location = new Point(379, 384);
            btnDetail.Name = "btnDetail";
            btnDetail.Size = new Size(75, 26);
            btnDetail.TabIndex = 2;
            btnDetail.Text = "Détail";
            btnDetail.UseVisualStyleBackColor = true;
            btnDetail.Click += btnDetail_Click;
            // 
            // btnRefreshOffensesDataOffense
            // 
            btnRefreshOffensesDataOffense.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;            btnRefreshOffensesDataOffense.Location = new Point(698, 421);
            btnRefreshOffensesDataOffense.Name = "btnRefreshOffensesDataOffense";
            btnRefreshOffensesDataOffense.Size = new Size(75, 26);
            btnRefreshOffensesDataOffense.TabIndex = 1;
            btnRefreshOffensesDataOffense.Text = "Actualiser";
            btnRefreshOffensesDataOffense.UseVisualStyleBackColor = true;
            btnRefreshOffensesDataOffense.Click += btnRefresh_Click;
            // 
            // btnNewOffense1
            // 
            btnNewOffense1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;            btnNewOffense1.Location = new Point(623, 421);
            btnNewOffense1.Name = "btnNewOffense1";
            btnNewOffense1.Size = new Size(75, 26);
            btnNewOffense1.TabIndex = 0;
            btnNewOffense1.Text = "Nouveau";
            btnNewOffense1.UseVisualStyleBackColor = true;
            btnNewOffense1.Click += btnNew1_Click;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;            groupBox1.Controls.Add(panel1);
            groupBox1.Location = new Point(478, 31);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(295, 308);
            groupBox1.TabIndex = 52;
            groupBox1.TabStop = false;
            groupBox1.Text = "Formulaire";
            groupBox1.Enter += groupBox1_Enter;
            // 
            // panel1
            // 
            panel1.Controls.Add(tbTitle);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(nudDisplayOrder);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(checkActive);
            panel1.Controls.Add(tbDescription);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(tbName);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(tbCode);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(siticoneVSeparator2);
            panel1.Controls.Add(btnValidate);
            panel1.Controls.Add(btnInitForm);
            panel1.Controls.Add(btnDelete);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 18);
            panel1.Name = "panel1";
            panel1.Size = new Size(289, 287);
            panel1.TabIndex = 0;
            // 
            // tbTitle
            // 
            tbTitle.Anchor = AnchorStyles.Top;            tbTitle.Location = new Point(8, 100);
            tbTitle.Name = "tbTitle";
            tbTitle.Size = new Size(275, 22);
            tbTitle.TabIndex = 144;
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top;            label6.AutoSize = true;
            label6.Location = new Point(5, 84);
            label6.Name = "label6";
            label6.Size = new Size(84, 13);
            label6.TabIndex = 143;
            label6.Text = "Nom normalisé";
            // 
            // nudDisplayOrder
            // 
            nudDisplayOrder.Anchor = AnchorStyles.Top;            nudDisplayOrder.Location = new Point(8, 227);
            nudDisplayOrder.Maximum = new decimal(new int[] { -1304428545, 434162106, 542, 0 });
            nudDisplayOrder.Minimum = new decimal(new int[] { -1304428545, 434162106, 542, int.MinValue });
            nudDisplayOrder.Name = "nudDisplayOrder";
            nudDisplayOrder.Size = new Size(95, 22);
            nudDisplayOrder.TabIndex = 142;
            nudDisplayOrder.TextAlign = HorizontalAlignment.Right;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top;            label4.AutoSize = true;
            label4.Location = new Point(5, 211);
            label4.Name = "label4";
            label4.Size = new Size(98, 13);
            label4.TabIndex = 141;
            label4.Text = "Ordre d'affichage";
            // 
            // checkActive
            // 
            checkActive.Anchor = AnchorStyles.Top;            checkActive.AutoSize = true;
            checkActive.Location = new Point(8, 128);
            checkActive.Name = "checkActive";
            checkActive.Size = new Size(74, 17);
            checkActive.TabIndex = 140;
            checkActive.Text = "Type actif";
            checkActive.UseVisualStyleBackColor = true;
            // 
            // tbDescription
            // 
            tbDescription.Anchor = AnchorStyles.Top;            tbDescription.Location = new Point(8, 164);
            tbDescription.Multiline = true;
            tbDescription.Name = "tbDescription";
            tbDescription.Size = new Size(275, 44);
            tbDescription.TabIndex = 139;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top;            label5.AutoSize = true;
            label5.Location = new Point(5, 148);
            label5.Name = "label5";
            label5.Size = new Size(66, 13);
            label5.TabIndex = 138;
            label5.Text = "Description";
            // 
            // tbName
            // 
            tbName.Anchor = AnchorStyles.Top;            tbName.Location = new Point(8, 59);
            tbName.Name = "tbName";
            tbName.Size = new Size(275, 22);
            tbName.TabIndex = 137;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top;            label2.AutoSize = true;
            label2.Location = new Point(5, 43);
            label2.Name = "label2";
            label2.Size = new Size(74, 13);
            label2.TabIndex = 136;
            label2.Text = "Nom système";
            // 
            // tbCode
            // 
            tbCode.Anchor = AnchorStyles.Top;            tbCode.Location = new Point(8, 18);
            tbCode.Name = "tbCode";
            tbCode.ReadOnly = true;
            tbCode.Size = new Size(275, 22);
            tbCode.TabIndex = 130;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top;            label3.AutoSize = true;
            label3.Location = new Point(5, 2);
            label3.Name = "label3";
            label3.Size = new Size(34, 13);
            label3.TabIndex = 96;
            label3.Text = "Code";
            // 
            // siticoneVSeparator2
            // 
            siticoneVSeparator2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;            siticoneVSeparator2.Location = new Point(192, 258);
            siticoneVSeparator2.Name = "siticoneVSeparator2";
            siticoneVSeparator2.Size = new Size(10, 26);
            siticoneVSeparator2.TabIndex = 93;
            // 
            // btnValidate
            // 
            btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;            btnValidate.Location = new Point(36, 258);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.TabIndex = 92;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            // 
            // btnInitForm
            // 
            btnInitForm.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;            btnInitForm.Location = new Point(111, 258);
            btnInitForm.Name = "btnInitForm";
            btnInitForm.Size = new Size(75, 26);
            btnInitForm.TabIndex = 91;
            btnInitForm.Text = "Annuler";
            btnInitForm.UseVisualStyleBackColor = true;
            btnInitForm.Click += btnInitForm_Click;
            // 
            // btnDelete
            // 
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;            btnDelete.Location = new Point(208, 258);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 26);
            btnDelete.TabIndex = 90;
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
            label1.TabIndex = 53;
            label1.Text = "Statut dortoir";
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;            groupBox2.Controls.Add(dgvItems);
            groupBox2.Controls.Add(btnDetail);
            groupBox2.Location = new Point(12, 31);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(460, 416);
            groupBox2.TabIndex = 54;
            groupBox2.TabStop = false;
            groupBox2.Text = "Données";
            // 
            // fDormitoryStatuse
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(785, 459);
            Controls.Add(groupBox2);
            Controls.Add(label1);
            Controls.Add(btnRefreshOffensesDataOffense);
            Controls.Add(groupBox1);
            Controls.Add(btnNewOffense1);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);            MinimumSize = new Size(680, 359);
            Name = "fDormitoryStatuse";
            ShowIcon = false;
            Text = "Statut dortoir :: Internat";
            Load += fDormitoryStatuse_Load;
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
