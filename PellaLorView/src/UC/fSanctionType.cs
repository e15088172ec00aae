/*
 * Maintains sanction types in one window: a grid lists each type's code and title, and an editor
 * beside it creates, updates or deletes one type at a time through DbManager. The field
 * _sanctionType holds the item being edited. OpenItem sets it when a row is clicked or Detail is
 * pressed, and InitForm clears it. On Load the grid is filled and InitForm prepares the editor
 * with the next code. Each successful save or delete reloads the grid and calls InitForm, so the
 * editor returns to an empty new item afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace PellaLor.View.UC
{
    public class fSanctionType : Form
    {
        /// <summary>
        /// Set by OpenItem from ShowDetailItem or a grid click and reset to null by InitForm;
        /// Validate and Delete read it to choose their target.
        /// </summary>
        private SanctionType _sanctionType;

        private IContainer components;
        private Button btnDetail;
        /// <summary>
        /// Shown as "Actualiser" and wired to btnRefresh_Click.
        /// </summary>
        private Button btnRefreshOffensesDataOffense;
        /// <summary>
        /// Shown as "Nouveau" and wired to btnNew1_Click.
        /// </summary>
        private Button btnNewOffense1;
        private DataGridView dgvItems;
        private GroupBox groupBox1;
        private Label label1;
        private GroupBox groupBox2;
        private Panel panel1;
        private Label label3;
        private Siticone.UI.WinForms.SiticoneVSeparator siticoneVSeparator2;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;
        private TextBox tbCode;
        private TextBox tbTitle;
        private Label label2;
        private TextBox tbDescription;
        private Label label5;
        private Label label4;
        private NumericUpDown nudDisplayOrder;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;

        public fSanctionType()
        {
            InitializeComponent();
            // Only the designer columns, bound to code and title, are shown; without this every
            // public property of SanctionType would get its own column.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fSanctionType_Load(object sender, EventArgs e)
        {
            // BeginInvoke runs the loading after Load returns, once the message loop is running,
            // so the grid is filled only after the form is shown.
            BeginInvoke(new MethodInvoker(() => { LoadDgvItems(); InitForm(); }));
        }

        /// <summary>
        /// Rebinds the grid to a fresh list; it runs after load, refresh and every successful
        /// insert, update or delete.
        /// </summary>
        private void LoadDgvItems()
        {
            var list = DbManager.GetSanctionTypes();
            dgvItems.DataSource = list;
        }

        /// <summary>
        /// Reads and trims the inputs, rejects an empty title, then inserts or updates depending on
        /// _sanctionType; the code box is never read here.
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            // Trimming makes a title of only spaces count as empty, so it is rejected below.
            var title = tbTitle.Text.Trim();
            var description = tbDescription.Text.Trim();
            var displayOrder = 0;
            try
            {
                // The control's range is wider than Int32, so Convert.ToInt32 can throw
                // OverflowException; displayOrder then stays 0.
                displayOrder = Convert.ToInt32(nudDisplayOrder.Value);
            }
            catch { }

            // Stays null while the input is valid; the title check is the only check that sets it.
            string message = null;

            if (title == string.Empty)
            {
                message = @"Titre invalide.";
            }

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            var result = false;
            // A null _sanctionType means the form is in create mode; otherwise the loaded item is
            // updated by its id.
            if (_sanctionType == null)
            {
                result = DbManager.InsertSanctionType(title, description, displayOrder);
            }
            else
            {
                result = DbManager.UpdateSanctionType(_sanctionType.id, title, description, displayOrder);
            }

            // On failure no message is shown and the input is kept, so the user can retry.
            if (result)
            {
                Helper.MsgBox(@"Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            ShowDetailItem();
        }

        /// <summary>
        /// Works on the first selected row. FullRowSelect on the grid makes any cell click select
        /// the whole row.
        /// </summary>
        private void ShowDetailItem()
        {
            if (dgvItems.SelectedRows.Count > 0)
            {
                // The row is re-read from the database, so the form shows current values rather
                // than the grid's copy; if that returns null, the form stays unchanged.
                if (dgvItems.SelectedRows[0].DataBoundItem is SanctionType sanctionTypeClicked)
                {
                    var sanctionType = DbManager.GetSanctionType(sanctionTypeClicked.id);
                    if (sanctionType == null)
                    {
                        return;
                    }
                    OpenItem(sanctionType);
                    _sanctionType = sanctionType;
                }
            }
            else
            {
                Helper.MsgBox(@"Veuillez choisir un type de sanction.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Fills the editor from the given item and makes it the current target, so the next
        /// Validate updates it by id and Delete removes it.
        /// </summary>
        private void OpenItem(SanctionType sanctionType)
        {
            _sanctionType = sanctionType;

            tbCode.Text = sanctionType.code;
            tbTitle.Text = sanctionType.title;
            tbDescription.Text = sanctionType.description;
            nudDisplayOrder.Value = sanctionType.displayOrder;
        }

        /// <summary>
        /// Reloading also drops any unsaved edits, because InitForm returns the editor to a new
        /// item.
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
        /// Starting a new item and pressing Annuler both lead to InitForm, which clears the fields
        /// and sets _sanctionType to null.
        /// </summary>
        private void AddNewItem()
        {
            InitForm();
        }

        /// <summary>
        /// Returns the form to create mode: clears the fields and shows the next code.
        /// </summary>
        private void InitForm()
        {
            // Cleared first, so the next Validate inserts rather than updating the item shown
            // before.
            _sanctionType = null;

            tbCode.Clear();
            tbTitle.Clear();
            tbDescription.Clear();
            nudDisplayOrder.Value = 0;

            // The code is only displayed; InsertSanctionType is not given it.
            tbCode.Text = DbManager.GetNextCode(DbTableName.SanctionType);
            // Focus goes to the title, the first editable field, because the code box is
            // read-only.
            ActiveControl = tbTitle;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no loaded item, Delete does nothing.
            if (_sanctionType != null)
            {
                // Button3 (Cancel) is the default, so pressing Enter does not delete.
                if (DialogResult.Yes == Helper.MsgBox(@"Confirmez-vous la suppression de ce type de sanction ? Cette action est irréversible.", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                {
                    // If the delete returns false, nothing is shown and the item stays loaded.
                    if (DbManager.DeleteSanctionType(_sanctionType.id))
                    {
                        Helper.MsgBox(@"Suppression réussie.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        LoadDgvItems();
                        InitForm();
                    }
                }
            }
        }

        private void dgvItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row.
            if (e.RowIndex >= 0)
            {
                // Unlike Detail, this uses the grid's bound object as it is, without reading the
                // database again.
                if (dgvItems.Rows[e.RowIndex].DataBoundItem is SanctionType sanctionTypeClicked)
                {
                    OpenItem(sanctionTypeClicked);
                    _sanctionType = sanctionTypeClicked;
                }
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base Form dispose itself
        /// and its child controls.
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
        /// Builds and places every control and hooks the events. BeginInit and SuspendLayout at the
        /// start pair with EndInit and ResumeLayout at the end, so layout runs once. The grid
        /// cannot add or edit rows by hand, and its two columns bind to code and title through
        /// DataPropertyName. The Load handler is attached at the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            var cellStyle = new DataGridViewCellStyle();
            dgvItems = new DataGridView();
            btnDetail = new Button();
            btnRefreshOffensesDataOffense = new Button();
            btnNewOffense1 = new Button();
            groupBox1 = new GroupBox();
            panel1 = new Panel();
            nudDisplayOrder = new NumericUpDown();
            label4 = new Label();
            tbDescription = new TextBox();
            label5 = new Label();
            tbTitle = new TextBox();
            label2 = new Label();
            tbCode = new TextBox();
            label3 = new Label();
            siticoneVSeparator2 = new Siticone.UI.WinForms.SiticoneVSeparator();
            btnValidate = new Button();
            btnInitForm = new Button();
            btnDelete = new Button();
            label1 = new Label();
            groupBox2 = new GroupBox();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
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
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2 });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = Color.DarkGray;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            dgvItems.DefaultCellStyle = cellStyle;
            dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvItems.GridColor = SystemColors.Control;
            dgvItems.Location = new Point(6, 21);
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new Size(448, 357);
            dgvItems.TabIndex = 1;
            dgvItems.CellClick += new DataGridViewCellEventHandler(dgvItems_CellClick);
            dgvItems.CellContentClick += new DataGridViewCellEventHandler(dgvItems_CellContentClick);
            // 
            // btnDetail
            // 
            btnDetail.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDetail.Location = new Point(379, 384);
            btnDetail.Name = "btnDetail";
            btnDetail.Size = new Size(75, 26);
            btnDetail.TabIndex = 2;
            btnDetail.Text = "Détail";
            btnDetail.UseVisualStyleBackColor = true;
            btnDetail.Click += new EventHandler(btnDetail_Click);
            // 
            // btnRefreshOffensesDataOffense
            // 
            btnRefreshOffensesDataOffense.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRefreshOffensesDataOffense.Location = new Point(698, 421);
            btnRefreshOffensesDataOffense.Name = "btnRefreshOffensesDataOffense";
            btnRefreshOffensesDataOffense.Size = new Size(75, 26);
            btnRefreshOffensesDataOffense.TabIndex = 1;
            btnRefreshOffensesDataOffense.Text = "Actualiser";
            btnRefreshOffensesDataOffense.UseVisualStyleBackColor = true;
            btnRefreshOffensesDataOffense.Click += new EventHandler(btnRefresh_Click);
            // 
            // btnNewOffense1
            // 
            btnNewOffense1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNewOffense1.Location = new Point(623, 421);
            btnNewOffense1.Name = "btnNewOffense1";
            btnNewOffense1.Size = new Size(75, 26);
            btnNewOffense1.TabIndex = 0;
            btnNewOffense1.Text = "Nouveau";
            btnNewOffense1.UseVisualStyleBackColor = true;
            btnNewOffense1.Click += new EventHandler(btnNew1_Click);
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox1.Controls.Add(panel1);
            groupBox1.Location = new Point(478, 31);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(295, 242);
            groupBox1.TabIndex = 52;
            groupBox1.TabStop = false;
            groupBox1.Text = "Formulaire";
            groupBox1.Enter += new EventHandler(groupBox1_Enter);
            // 
            // panel1
            // 
            panel1.Controls.Add(nudDisplayOrder);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(tbDescription);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(tbTitle);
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
            panel1.Size = new Size(289, 221);
            panel1.TabIndex = 0;
            // 
            // nudDisplayOrder
            // 
            nudDisplayOrder.Anchor = AnchorStyles.Top;
            nudDisplayOrder.Location = new Point(8, 163);
            nudDisplayOrder.Maximum = new decimal(new int[] { -1304428545, 434162106, 542, 0 });
            nudDisplayOrder.Minimum = new decimal(new int[] { -1304428545, 434162106, 542, int.MinValue });
            nudDisplayOrder.Name = "nudDisplayOrder";
            nudDisplayOrder.Size = new Size(95, 22);
            nudDisplayOrder.TabIndex = 142;
            nudDisplayOrder.TextAlign = HorizontalAlignment.Right;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top;
            label4.AutoSize = true;
            label4.Location = new Point(5, 147);
            label4.Name = "label4";
            label4.Size = new Size(98, 13);
            label4.TabIndex = 141;
            label4.Text = "Ordre d'affichage";
            // 
            // tbDescription
            // 
            tbDescription.Anchor = AnchorStyles.Top;
            tbDescription.Location = new Point(8, 100);
            tbDescription.Multiline = true;
            tbDescription.Name = "tbDescription";
            tbDescription.Size = new Size(275, 44);
            tbDescription.TabIndex = 139;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top;
            label5.AutoSize = true;
            label5.Location = new Point(5, 84);
            label5.Name = "label5";
            label5.Size = new Size(66, 13);
            label5.TabIndex = 138;
            label5.Text = "Description";
            // 
            // tbTitle
            // 
            tbTitle.Anchor = AnchorStyles.Top;
            tbTitle.Location = new Point(8, 59);
            tbTitle.Name = "tbTitle";
            tbTitle.Size = new Size(275, 22);
            tbTitle.TabIndex = 137;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top;
            label2.AutoSize = true;
            label2.Location = new Point(5, 43);
            label2.Name = "label2";
            label2.Size = new Size(30, 13);
            label2.TabIndex = 136;
            label2.Text = "Titre";
            // 
            // tbCode
            // 
            tbCode.Anchor = AnchorStyles.Top;
            tbCode.Location = new Point(8, 18);
            tbCode.Name = "tbCode";
            tbCode.ReadOnly = true;
            tbCode.Size = new Size(275, 22);
            tbCode.TabIndex = 130;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Location = new Point(5, 2);
            label3.Name = "label3";
            label3.Size = new Size(34, 13);
            label3.TabIndex = 96;
            label3.Text = "Code";
            // 
            // siticoneVSeparator2
            // 
            siticoneVSeparator2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            siticoneVSeparator2.Location = new Point(192, 192);
            siticoneVSeparator2.Name = "siticoneVSeparator2";
            siticoneVSeparator2.Size = new Size(10, 26);
            siticoneVSeparator2.TabIndex = 93;
            // 
            // btnValidate
            // 
            btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnValidate.Location = new Point(36, 192);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.TabIndex = 92;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += new EventHandler(btnValidate_Click);
            // 
            // btnInitForm
            // 
            btnInitForm.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnInitForm.Location = new Point(111, 192);
            btnInitForm.Name = "btnInitForm";
            btnInitForm.Size = new Size(75, 26);
            btnInitForm.TabIndex = 91;
            btnInitForm.Text = "Annuler";
            btnInitForm.UseVisualStyleBackColor = true;
            btnInitForm.Click += new EventHandler(btnInitForm_Click);
            // 
            // btnDelete
            // 
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDelete.Location = new Point(208, 192);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 26);
            btnDelete.TabIndex = 90;
            btnDelete.Text = "Supprimer";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(8, 9);
            label1.Name = "label1";
            label1.Size = new Size(113, 19);
            label1.TabIndex = 53;
            label1.Text = "Type sanction";
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(dgvItems);
            groupBox2.Controls.Add(btnDetail);
            groupBox2.Location = new Point(12, 31);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(460, 416);
            groupBox2.TabIndex = 54;
            groupBox2.TabStop = false;
            groupBox2.Text = "Données";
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
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.DataPropertyName = "title";
            Column2.HeaderText = "Titre";
            Column2.Name = "Column2";
            // 
            // fSanctionType
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(785, 459);
            Controls.Add(groupBox2);
            Controls.Add(label1);
            Controls.Add(btnRefreshOffensesDataOffense);
            Controls.Add(groupBox1);
            Controls.Add(btnNewOffense1);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimumSize = new Size(680, 359);
            Name = "fSanctionType";
            ShowIcon = false;
            Text = "Type sanction :: Discipline";
            Load += new EventHandler(fSanctionType_Load);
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
