/*
 * A generic list-and-form screen for entities stored under a parent. The grid shows GetItems, the
 * combo lists GetParents behind a NullParent placeholder, and the form inserts, updates or deletes
 * through the abstract methods a subclass supplies. The field _item decides the mode: null means
 * Valider inserts, and a loaded item means Valider updates and Supprimer may delete. T and TParent
 * are constrained only to classes, so their id, code and name are read by reflection through Value
 * and Id.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torsatix.View.UC.Other.AdministrativeEntity
{
    /// <summary>
    /// The list screen shared by the administrative entities stored under a parent entity
    /// (province, city, district, neighborhood): list, create, update and delete in place. Each
    /// screen is a subclass naming its entity, its parent, its DbManager calls and its texts.
    /// </summary>
    public abstract class fAdministrativeEntity<T, TParent> : Form where T : class where TParent : class
    {
        private readonly DbTableName _table;
        private readonly string _chooseParent;
        private readonly string _chooseItem;
        private readonly string _itemToDelete;
        private T _item;
        private IContainer components;
        protected DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        protected Button btnDetail;
        protected Button btnRefresh;
        protected Button btnNew;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Panel panel1;
        private Label label1;
        private Label label2;
        protected TextBox tbCode;
        private Label label3;
        protected TextBox tbName;
        private Label label4;
        protected ComboBox cbParent;
        protected Button btnValidate;
        protected Button btnInitForm;
        protected Button btnDelete;

        /// <summary>
        /// Parent list bound to cbParent, with the placeholder at index 0; OpenItem searches it by
        /// id and falls back to that first entry.
        /// </summary>
        private List<TParent> _parents;

        /// <param name="chooseParent">Message shown when no parent is chosen.</param>
        /// <param name="chooseItem">Message shown by Détail when no row is selected.</param>
        /// <param name="itemToDelete">The item as named in the delete confirmation, e.g. "cette province".</param>
        protected fAdministrativeEntity(DbTableName table, string title, string parentLabel, string chooseParent, string chooseItem, string itemToDelete)
        {
            // InitializeComponent runs first because it creates dgvItems, which the constructor's
            // last line configures.
            InitializeComponent(title, parentLabel);
            _table = table;
            _chooseParent = chooseParent;
            _chooseItem = chooseItem;
            _itemToDelete = itemToDelete;
            // Only the designer columns, bound by DataPropertyName, are shown.
            dgvItems.AutoGenerateColumns = false;
        }

        /// <summary>The "---" entry listed first in the parent combo.</summary>
        protected abstract TParent NullParent();
        protected abstract List<TParent> GetParents();
        protected abstract List<T> GetItems();
        protected abstract long ParentId(T item);
        protected abstract bool Insert(string name, long parentId);
        protected abstract bool Update(long id, string name, long parentId);
        protected abstract bool Delete(long id);

        private static object Value(object item, string property)
        {
            // Both T and TParent must expose public id, code and name properties; otherwise
            // GetProperty returns null and the GetValue call throws.
            return item.GetType().GetProperty(property).GetValue(item);
        }

        /// <summary>
        /// Unboxing needs the id property to be exactly long; an int id would make this cast throw
        /// InvalidCastException.
        /// </summary>
        private static long Id(object item) => (long)Value(item, "id");

        private void fAdministrativeEntity_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                _parents = GetParents();
                // The list from GetParents is changed in place, so the placeholder is at index 0
                // before the combo is bound.
                _parents.Insert(0, NullParent());
                cbParent.DataSource = _parents;
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = GetItems();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string name = tbName.Text.Trim();
            TParent parent = cbParent.SelectedItem as TParent;
            string msgError = null;

            // A missing selection or any parent with an id of 0 or less gets the subclass message,
            // so a placeholder with such an id cannot be saved as a parent.
            if (name == string.Empty)
                msgError = "Nom invalide.";
            else if (parent == null || Id(parent) <= 0)
                msgError = _chooseParent;

            if (msgError != null)
            {
                Helper.MsgBox(msgError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                return;
            }

            bool success = false;

            // A null current item means the form was reset, so the entry is inserted. Otherwise
            // the loaded id is updated.
            if (_item == null)
                success = Insert(name, Id(parent));
            else
                success = Update(Id(_item), name, Id(parent));

            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is T item)
                OpenItem(item);
            else
                Helper.MsgBox(_chooseItem, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void OpenItem(T item)
        {
            _item = item;
            tbCode.Text = (string)Value(item, "code");
            tbName.Text = (string)Value(item, "name");
            // Example: an item with ParentId 7 and parents [placeholder, id 3, id 7] selects the
            // id-7 entry; if no id matches, the placeholder is selected and Valider will then ask
            // for a parent.
            cbParent.SelectedItem = _parents.FirstOrDefault(x => Id(x) == ParentId(item)) ?? _parents[0];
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
            _item = null;
            tbCode.Clear();
            tbName.Clear();
            // Setting index 0 throws if the combo has no items, which is why Load binds _parents
            // before calling InitForm.
            cbParent.SelectedIndex = 0;
            tbCode.Text = DbManager.GetNextCode(_table, null);
            ActiveControl = tbName;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // For example, with itemToDelete "cette province" the question reads "supprimer cette
            // province ?"; Button3 makes Cancel the default, and only Yes calls Delete with the
            // open item's id.
            if (_item != null && DialogResult.Yes == Helper.MsgBox("Êtes-vous sûr de vouloir supprimer " + _itemToDelete + " ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                if (Delete(Id(_item)))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    LoadDgvItems();
                    InitForm();
                }
        }

        /// <summary>Protected so the subclasses expose it, as the tests click rows through it.</summary>
        protected void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row.
            if (e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is T item)
                OpenItem(item);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label gets parentLabel, the combo is named "cb" plus the TParent type name, the
        /// window text is title followed by " :: Entité administrative", and Name is the subclass
        /// type name, so each subclass screen is distinct.
        /// </summary>
        private void InitializeComponent(string title, string parentLabel)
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
            tbCode = new TextBox();
            label3 = new Label();
            tbName = new TextBox();
            label4 = new Label();
            cbParent = new ComboBox();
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
            Column2.DataPropertyName = "name";
            Column2.HeaderText = "Nom";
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
            groupBox1.Size = new Size(295, 185);
            groupBox1.TabStop = false;
            groupBox1.Text = "Formulaire";
            //
            // panel1
            //
            panel1.Controls.Add(label2);
            panel1.Controls.Add(tbCode);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(tbName);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(cbParent);
            panel1.Controls.Add(btnValidate);
            panel1.Controls.Add(btnInitForm);
            panel1.Controls.Add(btnDelete);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 18);
            panel1.Name = "panel1";
            panel1.Size = new Size(289, 164);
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
            label3.Text = "Nom";
            //
            // tbName
            //
            tbName.Anchor = AnchorStyles.Top;
            tbName.Location = new Point(8, 60);
            tbName.Name = "tbName";
            tbName.Size = new Size(275, 22);
            tbName.TabIndex = 2;
            //
            // label4
            //
            label4.Anchor = AnchorStyles.Top;
            label4.AutoSize = true;
            label4.Location = new Point(5, 86);
            label4.Name = "label4";
            label4.Size = new Size(100, 13);
            label4.Text = parentLabel;
            //
            // cbParent
            //
            cbParent.Anchor = AnchorStyles.Top;
            cbParent.DropDownStyle = ComboBoxStyle.DropDownList;
            cbParent.FormattingEnabled = true;
            cbParent.Location = new Point(8, 102);
            cbParent.Name = "cb" + typeof(TParent).Name;
            cbParent.Size = new Size(275, 21);
            cbParent.TabIndex = 3;
            //
            // btnValidate
            //
            btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnValidate.Location = new Point(36, 135);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            //
            // btnInitForm
            //
            btnInitForm.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnInitForm.Location = new Point(111, 135);
            btnInitForm.Name = "btnInitForm";
            btnInitForm.Size = new Size(75, 26);
            btnInitForm.Text = "Annuler";
            btnInitForm.UseVisualStyleBackColor = true;
            btnInitForm.Click += btnInitForm_Click;
            //
            // btnDelete
            //
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDelete.Location = new Point(208, 135);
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
            label1.Text = title;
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
            // fAdministrativeEntity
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
            Name = GetType().Name;
            ShowIcon = false;
            Text = title + " :: Entité administrative";
            Load += fAdministrativeEntity_Load;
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
