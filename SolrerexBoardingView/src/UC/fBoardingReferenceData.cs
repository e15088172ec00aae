/*
 * Gives one list-and-form screen for any boarding reference entity that has id, code, name, title,
 * active, description and displayOrder properties. A subclass supplies only the entity type, its
 * table and a title. Values are read by name through reflection, and the grid and the DbManager
 * generic calls work on T. _item holds the row being edited: null means the next Validate creates
 * a row. After a successful save or delete, the grid is reloaded and the form is reset.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Manager;
using Siticone.UI.WinForms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.UC
{
    /// <summary>
    /// The screen of fDormitoryStatuse for the other boarding reference data that share its
    /// columns (code, name, title, active, description, displayOrder): list, create, update and
    /// delete in place. Each screen is a subclass naming its entity, table and title.
    /// </summary>
    public class fBoardingReferenceData<T> : Form where T : class, new()
    {
        /// <summary>
        /// This table is used for the save and for the next code. Reads and deletes go through the
        /// type T.
        /// </summary>
        private readonly DbTableName _table;

        /// <summary>
        /// Null means the form is creating an item. Non-null means it is editing this one.
        /// </summary>
        private T _item;

        public fBoardingReferenceData(DbTableName table, string title)
        {
            InitializeComponent();
            _table = table;
            // label1 gets no text in InitializeComponent, so the title set here is its only text.
            label1.Text = title;
            Text = title + " :: Internat";
            // Only the three designer columns, bound by DataPropertyName, are shown.
            dgvItems.AutoGenerateColumns = false;
        }

        private static object Value(T item, string property)
        {
            // The property is looked up by name on each call. A missing name makes GetProperty
            // return null and GetValue throw, and a value of another type makes the caller's cast
            // throw.
            return typeof(T).GetProperty(property).GetValue(item);
        }

        private void fBoardingReferenceData_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetBoardingReferenceItems<T>();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string name = tbName.Text.Trim();
            string title = tbTitle.Text.Trim();
            string description = tbDescription.Text.Trim();
            bool active = checkActive.Checked;
            // The spinner's maximum of 99999999 fits in an int, so this conversion cannot
            // overflow.
            int displayOrder = Convert.ToInt32(nudDisplayOrder.Value);

            string msgError = null;
            if (name == string.Empty)
                msgError = "Nom système invalide.";
            else if (title == string.Empty)
                msgError = "Nom normalisé invalide.";

            if (msgError != null)
            {
                Helper.MsgBox(msgError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // The id property must hold a long, since the boxed value is unboxed straight to long.
            long? id = _item == null ? (long?)null : (long)Value(_item, "id");
            if (DbManager.SaveBoardingReferenceItem<T>(id, _table, name, title, active, description, displayOrder))
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Only a row whose bound item is a T opens. Otherwise, or with no row selected, the
            // user is asked to choose one.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is T item)
            {
                // Re-read by id so the form shows the stored values.
                item = DbManager.GetBoardingReferenceItem<T>((long)Value(item, "id"));
                if (item != null)
                    OpenItem(item);
            }
            else
                Helper.MsgBox("Veuillez choisir une ligne.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row has RowIndex -1 and is ignored. Unlike Détail, a click
            // opens the grid's own object without reading it again.
            if (e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is T item)
                OpenItem(item);
        }

        private void OpenItem(T item)
        {
            _item = item;
            tbCode.Text = (string)Value(item, "code");
            tbName.Text = (string)Value(item, "name");
            tbTitle.Text = (string)Value(item, "title");
            checkActive.Checked = (bool)Value(item, "active");
            tbDescription.Text = (string)Value(item, "description");
            // displayOrder must be an int, since unboxing to int fails for any other numeric type.
            nudDisplayOrder.Value = (int)Value(item, "displayOrder");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Refresh also resets the form, so an item opened before the reload is no longer the
            // one being edited.
            LoadDgvItems();
            InitForm();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void InitForm()
        {
            _item = null;
            tbName.Clear();
            tbTitle.Clear();
            // New items start inactive until the box is ticked.
            checkActive.Checked = false;
            tbDescription.Clear();
            nudDisplayOrder.Value = 0;

            tbCode.Text = DbManager.GetNextCode(_table, null);
            // Focus moves to the name box, the first field that can be edited.
            ActiveControl = tbName;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens when no item is open. The confirmation defaults to Cancel, and the
            // delete by id runs only after Yes.
            if (_item != null && DialogResult.Yes == Helper.MsgBox("Êtes-vous sûr de vouloir supprimer cet élément ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3)
                && DbManager.DeleteBoardingRow<T>((long)Value(_item, "id")))
            {
                Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox2;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column4;
        private Button btnDetail;
        private Label label1;
        private Button btnRefresh;
        private GroupBox groupBox1;
        private Button btnNew;
        private Panel panel1;
        private Label label3;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbName;
        private Label label6;
        private TextBox tbTitle;
        private CheckBox checkActive;
        private Label label5;
        private TextBox tbDescription;
        private Label label4;
        private NumericUpDown nudDisplayOrder;
        private Button btnValidate;
        private Button btnInitForm;
        private SiticoneVSeparator siticoneVSeparator2;
        private Button btnDelete;

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and Dispose comes from code rather
            // than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a read-only, single-row-select grid whose three columns are bound to
        /// code, name and title, and a form panel with its buttons wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.groupBox2 = new GroupBox();
            this.dgvItems = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.btnDetail = new Button();
            this.label1 = new Label();
            this.btnRefresh = new Button();
            this.groupBox1 = new GroupBox();
            this.btnNew = new Button();
            this.panel1 = new Panel();
            this.label3 = new Label();
            this.tbCode = new TextBox();
            this.label2 = new Label();
            this.tbName = new TextBox();
            this.label6 = new Label();
            this.tbTitle = new TextBox();
            this.checkActive = new CheckBox();
            this.label5 = new Label();
            this.tbDescription = new TextBox();
            this.label4 = new Label();
            this.nudDisplayOrder = new NumericUpDown();
            this.btnValidate = new Button();
            this.btnInitForm = new Button();
            this.siticoneVSeparator2 = new SiticoneVSeparator();
            this.btnDelete = new Button();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvItems).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudDisplayOrder).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvItems);
            this.groupBox2.Controls.Add(this.btnDetail);
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Location = new Point(12, 31);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(460, 416);
            this.groupBox2.TabIndex = 54;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Données";
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.BackgroundColor = SystemColors.Control;
            this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column4 });
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvItems.GridColor = SystemColors.Control;
            this.dgvItems.Location = new Point(6, 21);
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new Size(448, 357);
            this.dgvItems.TabIndex = 1;
            this.dgvItems.CellClick += dgvItems_CellClick;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "code";
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "name";
            this.Column2.HeaderText = "Nom système";
            this.Column2.Name = "Column2";
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.DataPropertyName = "title";
            this.Column4.HeaderText = "Nom normalisé";
            this.Column4.Name = "Column4";
            // 
            // btnDetail
            // 
            this.btnDetail.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDetail.Location = new Point(379, 384);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new Size(75, 26);
            this.btnDetail.TabIndex = 2;
            this.btnDetail.Text = "Détail";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += btnDetail_Click;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(111, 19);
            this.label1.TabIndex = 53;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnRefresh.Location = new Point(698, 421);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(75, 26);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Actualiser";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += btnRefresh_Click;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Location = new Point(478, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(295, 308);
            this.groupBox1.TabIndex = 52;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Formulaire";
            // 
            // btnNew
            // 
            this.btnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnNew.Location = new Point(623, 421);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(75, 26);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "Nouveau";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += btnNew_Click;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tbCode);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tbName);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.tbTitle);
            this.panel1.Controls.Add(this.checkActive);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tbDescription);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.nudDisplayOrder);
            this.panel1.Controls.Add(this.btnValidate);
            this.panel1.Controls.Add(this.btnInitForm);
            this.panel1.Controls.Add(this.siticoneVSeparator2);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(289, 287);
            this.panel1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(5, 2);
            this.label3.Name = "label3";
            this.label3.Size = new Size(34, 13);
            this.label3.TabIndex = 96;
            this.label3.Text = "Code";
            // 
            // tbCode
            // 
            this.tbCode.Anchor = AnchorStyles.Top;
            this.tbCode.Location = new Point(8, 18);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new Size(275, 22);
            this.tbCode.TabIndex = 130;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(5, 43);
            this.label2.Name = "label2";
            this.label2.Size = new Size(74, 13);
            this.label2.TabIndex = 136;
            this.label2.Text = "Nom système";
            // 
            // tbName
            // 
            this.tbName.Anchor = AnchorStyles.Top;
            this.tbName.Location = new Point(8, 59);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(275, 22);
            this.tbName.TabIndex = 137;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(5, 84);
            this.label6.Name = "label6";
            this.label6.Size = new Size(84, 13);
            this.label6.TabIndex = 143;
            this.label6.Text = "Nom normalisé";
            // 
            // tbTitle
            // 
            this.tbTitle.Anchor = AnchorStyles.Top;
            this.tbTitle.Location = new Point(8, 100);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new Size(275, 22);
            this.tbTitle.TabIndex = 144;
            // 
            // checkActive
            // 
            this.checkActive.Anchor = AnchorStyles.Top;
            this.checkActive.AutoSize = true;
            this.checkActive.Location = new Point(8, 128);
            this.checkActive.Name = "checkActive";
            this.checkActive.Size = new Size(49, 17);
            this.checkActive.TabIndex = 140;
            this.checkActive.Text = "Actif";
            this.checkActive.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(5, 148);
            this.label5.Name = "label5";
            this.label5.Size = new Size(66, 13);
            this.label5.TabIndex = 138;
            this.label5.Text = "Description";
            // 
            // tbDescription
            // 
            this.tbDescription.Anchor = AnchorStyles.Top;
            this.tbDescription.Location = new Point(8, 164);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new Size(275, 44);
            this.tbDescription.TabIndex = 139;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(5, 211);
            this.label4.Name = "label4";
            this.label4.Size = new Size(98, 13);
            this.label4.TabIndex = 141;
            this.label4.Text = "Ordre d'affichage";
            // 
            // nudDisplayOrder
            // 
            this.nudDisplayOrder.Anchor = AnchorStyles.Top;
            this.nudDisplayOrder.Location = new Point(8, 227);
            this.nudDisplayOrder.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nudDisplayOrder.Name = "nudDisplayOrder";
            this.nudDisplayOrder.Size = new Size(95, 22);
            this.nudDisplayOrder.TabIndex = 142;
            this.nudDisplayOrder.TextAlign = HorizontalAlignment.Right;
            // 
            // btnValidate
            // 
            this.btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnValidate.Location = new Point(36, 258);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new Size(75, 26);
            this.btnValidate.TabIndex = 92;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += btnValidate_Click;
            // 
            // btnInitForm
            // 
            this.btnInitForm.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnInitForm.Location = new Point(111, 258);
            this.btnInitForm.Name = "btnInitForm";
            this.btnInitForm.Size = new Size(75, 26);
            this.btnInitForm.TabIndex = 91;
            this.btnInitForm.Text = "Annuler";
            this.btnInitForm.UseVisualStyleBackColor = true;
            this.btnInitForm.Click += btnInitForm_Click;
            // 
            // siticoneVSeparator2
            // 
            this.siticoneVSeparator2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.siticoneVSeparator2.Location = new Point(192, 258);
            this.siticoneVSeparator2.Name = "siticoneVSeparator2";
            this.siticoneVSeparator2.Size = new Size(10, 26);
            this.siticoneVSeparator2.TabIndex = 93;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDelete.Location = new Point(208, 258);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 26);
            this.btnDelete.TabIndex = 90;
            this.btnDelete.Text = "Supprimer";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += btnDelete_Click;
            // 
            // fBoardingReferenceData
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(785, 459);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.MinimumSize = new Size(680, 359);
            this.ShowIcon = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnNew);
            this.Name = "fBoardingReferenceData";
            this.Load += fBoardingReferenceData_Load;
            ((System.ComponentModel.ISupportInitialize)this.nudDisplayOrder).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dgvItems).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
