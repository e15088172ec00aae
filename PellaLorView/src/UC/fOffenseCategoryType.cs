/*
 * A Windows Forms editor for offense categories and their types, with a category grid and category
 * form above, and below them a grid of the selected category's types with its own form. The fields
 * _offenseCategory and _offenseType hold the records open in the two forms: null means Valider
 * inserts a new record, and a record means Valider updates it. Opening or resetting a category
 * reloads the type grid and resets the type form, so the type side always follows the open
 * category. After each successful save or delete, the grid is reloaded from DbManager and its form
 * is reset. The layout is built in code through small setup helpers.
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
    /// <summary>
    /// Offense categories and the offense types of the chosen category, each edited in place.
    /// </summary>
    public class fOffenseCategoryType : Form
    {
        /// <summary>
        /// Category open in the upper form, or null while that form describes a new one. It also
        /// decides which types the lower grid lists, and a type can only be saved while it is set.
        /// </summary>
        private OffenseCategory _offenseCategory;
        /// <summary>
        /// Type open in the lower form, or null while that form describes a new type.
        /// </summary>
        private OffenseType _offenseType;

        private IContainer components;
        private Label lHead;
        private GroupBox gbCategories;
        private DataGridView dgvCategories;
        private DataGridViewTextBoxColumn colCategoryCode;
        private DataGridViewTextBoxColumn colCategoryTitle;
        private Button btnRefresh;
        private Button btnNewCategory;
        private GroupBox gbFormCategory;
        private TextBox tbCategoryCode;
        private TextBox tbCategoryTitle;
        private NumericUpDown nudCategoryDisplayOrder;
        private TextBox tbCategoryDescription;
        private TextBox tbCategoryNotes;
        private Button btnValidateCategory;
        private Button btnInitCategory;
        private Button btnDeleteCategory;
        private GroupBox gbTypes;
        private DataGridView dgvTypes;
        private DataGridViewTextBoxColumn colTypeCode;
        private DataGridViewTextBoxColumn colTypeTitle;
        private DataGridViewTextBoxColumn colTypeSeverity;
        private Button btnNewType;
        private GroupBox gbFormType;
        private TextBox tbTypeCode;
        private TextBox tbTypeTitle;
        private TextBox tbSeverity;
        private NumericUpDown nudTypeDisplayOrder;
        private TextBox tbTypeDescription;
        private TextBox tbTypeNotes;
        private Button btnValidateType;
        private Button btnInitType;
        private Button btnDeleteType;

        public fOffenseCategoryType()
        {
            InitializeComponent();
            // Turned off so the grids show only the columns declared in InitializeComponent, bound
            // through their DataPropertyName, and not one column for every entity property.
            dgvCategories.AutoGenerateColumns = false;
            dgvTypes.AutoGenerateColumns = false;
        }

        private void fOffenseCategoryType_Load(object sender, EventArgs e)
        {
            // Posts the first load to the message queue, so the database calls run after the Load
            // handler has returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvCategories();
                InitFormCategory();
            }));
        }

        #region Catégories

        private void LoadDgvCategories()
        {
            // Each call binds a freshly fetched list, so the grid's previous row selection is not
            // kept.
            dgvCategories.DataSource = DbManager.GetOffenseCategories();
        }

        /// <summary>
        /// Back to a new category; no types are listed then.
        /// </summary>
        private void InitFormCategory()
        {
            // Clearing the open category first makes the LoadDgvTypes call below bind an empty
            // list.
            _offenseCategory = null;
            // The read-only code box shows what GetNextCode returns at reset time. The insert call
            // never sends it, so it is only a preview.
            tbCategoryCode.Text = DbManager.GetNextCode(DbTableName.OffenseCategory);
            tbCategoryTitle.Clear();
            nudCategoryDisplayOrder.Value = 0;
            tbCategoryDescription.Clear();
            tbCategoryNotes.Clear();
            LoadDgvTypes();
            InitFormType();
            ActiveControl = tbCategoryTitle;
        }

        private void OpenCategory(OffenseCategory offenseCategory)
        {
            _offenseCategory = offenseCategory;
            tbCategoryCode.Text = offenseCategory.code;
            tbCategoryTitle.Text = offenseCategory.title;
            // A null display order shows as 0, and saving afterwards writes 0. A value outside the
            // control's range of 0 to 10000 makes NumericUpDown throw ArgumentOutOfRangeException.
            nudCategoryDisplayOrder.Value = offenseCategory.displayOrder ?? 0;
            tbCategoryDescription.Text = offenseCategory.description;
            tbCategoryNotes.Text = offenseCategory.notes;
            // _offenseCategory is already set here, so the type grid loads this category's types.
            LoadDgvTypes();
            InitFormType();
        }

        private void dgvCategories_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a header row gives RowIndex -1. The pattern check also skips any row that
            // is not bound to an OffenseCategory.
            if (e.RowIndex >= 0 && dgvCategories.Rows[e.RowIndex].DataBoundItem is OffenseCategory offenseCategory)
            {
                OpenCategory(offenseCategory);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvCategories();
            InitFormCategory();
        }

        private void btnNewCategory_Click(object sender, EventArgs e)
        {
            InitFormCategory();
        }

        private void btnValidateCategory_Click(object sender, EventArgs e)
        {
            // The title is trimmed before the check, so a title made only of spaces is rejected.
            string title = tbCategoryTitle.Text.Trim();
            if (title == string.Empty)
            {
                Helper.MsgBox("Titre de la catégorie invalide.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // The control holds whole numbers from 0 to 10000, so the decimal always fits in an
            // int.
            int displayOrder = Convert.ToInt32(nudCategoryDisplayOrder.Value);
            string description = tbCategoryDescription.Text.Trim();
            string notes = tbCategoryNotes.Text.Trim();
            bool result;
            // No open category means insert; otherwise its id is updated with the form values.
            if (_offenseCategory == null)
                result = DbManager.InsertOffenseCategory(title, description, displayOrder, notes);
            else
                result = DbManager.UpdateOffenseCategory(_offenseCategory.id, title, description, displayOrder, notes);

            // On false this method shows nothing and leaves the form unchanged, so the entries can
            // be submitted again.
            if (result)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                LoadDgvCategories();
                InitFormCategory();
            }
        }

        private void btnInitCategory_Click(object sender, EventArgs e)
        {
            InitFormCategory();
        }

        private void btnDeleteCategory_Click(object sender, EventArgs e)
        {
            // Acts only when a category is open. The question defaults to Cancel, and only Yes
            // goes on, so No and Cancel both leave the record alone.
            if (_offenseCategory != null && DialogResult.Yes == Helper.MsgBox("Confirmez-vous la suppression de cette catégorie d'infraction ? Cette action est irréversible.", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
            {
                if (DbManager.DeleteOffenseCategory(_offenseCategory.id))
                {
                    Helper.MsgBox("Suppression réussie.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    LoadDgvCategories();
                    InitFormCategory();
                }
            }
        }

        #endregion

        #region Types

        private void LoadDgvTypes()
        {
            // With no category open it binds an empty list, so the grid keeps its columns and
            // shows no rows.
            dgvTypes.DataSource = _offenseCategory != null ? DbManager.GetOffenseTypes(_offenseCategory.id) : new List<OffenseType>();
        }

        private void InitFormType()
        {
            _offenseType = null;
            tbTypeCode.Text = DbManager.GetNextCode(DbTableName.OffenseType);
            tbTypeTitle.Clear();
            tbSeverity.Clear();
            nudTypeDisplayOrder.Value = 0;
            tbTypeDescription.Clear();
            tbTypeNotes.Clear();
        }

        private void OpenType(OffenseType offenseType)
        {
            _offenseType = offenseType;
            tbTypeCode.Text = offenseType.code;
            tbTypeTitle.Text = offenseType.title;
            tbSeverity.Text = offenseType.severity;
            // Assigned without a null fallback. As with categories, a value outside 0 to 10000
            // throws.
            nudTypeDisplayOrder.Value = offenseType.displayOrder;
            tbTypeDescription.Text = offenseType.description;
            tbTypeNotes.Text = offenseType.notes;
        }

        private void dgvTypes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dgvTypes.Rows[e.RowIndex].DataBoundItem is OffenseType offenseType)
            {
                OpenType(offenseType);
            }
        }

        private void btnNewType_Click(object sender, EventArgs e)
        {
            InitFormType();
            // InitFormType does not move focus itself, so this sets the cursor on the title after
            // a click on Nouveau.
            ActiveControl = tbTypeTitle;
        }

        private void btnValidateType_Click(object sender, EventArgs e)
        {
            string title = tbTypeTitle.Text.Trim();
            string message = null;
            // The category check comes first: with no category open and an empty title, only the
            // category message is shown.
            if (_offenseCategory == null)
                message = "Veuillez choisir une catégorie d'infraction.";
            else if (title == string.Empty)
                message = "Titre du type d'infraction invalide.";

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            string severity = tbSeverity.Text.Trim();
            int displayOrder = Convert.ToInt32(nudTypeDisplayOrder.Value);
            string description = tbTypeDescription.Text.Trim();
            string notes = tbTypeNotes.Text.Trim();
            bool result;
            if (_offenseType == null)
                result = DbManager.InsertOffenseType(_offenseCategory.id, title, severity, description, displayOrder, notes);
            else
                result = DbManager.UpdateOffenseType(_offenseType.id, title, severity, description, displayOrder, notes);

            if (result)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                // Only the type side is refreshed; the category form and grid keep their state.
                LoadDgvTypes();
                InitFormType();
            }
        }

        private void btnInitType_Click(object sender, EventArgs e)
        {
            InitFormType();
        }

        private void btnDeleteType_Click(object sender, EventArgs e)
        {
            // Same confirmation rule as for categories: only Yes deletes, and Cancel is the
            // default button.
            if (_offenseType != null && DialogResult.Yes == Helper.MsgBox("Confirmez-vous la suppression de ce type d'infraction ? Cette action est irréversible.", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
            {
                if (DbManager.DeleteOffenseType(_offenseType.id))
                {
                    Helper.MsgBox("Suppression réussie.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    LoadDgvTypes();
                    InitFormType();
                }
            }
        }

        #endregion

        /// <summary>
        /// When disposing, releases the components container, then lets Form dispose its own
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Makes a grid read-only with single full-row selection, so a click selects exactly one
        /// record, which the CellClick handlers then open.
        /// </summary>
        private static void SetupGrid(DataGridView dgv, string name, Point location, Size size, params DataGridViewColumn[] columns)
        {
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv.BackgroundColor = SystemColors.Control;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Columns.AddRange(columns);
            dgv.DefaultCellStyle.SelectionBackColor = Color.DarkGray;
            dgv.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgv.Location = location;
            dgv.MultiSelect = false;
            dgv.Name = name;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = size;
        }

        /// <summary>
        /// Every column gets width 85, but a fill column takes the remaining grid width, so the
        /// width only holds for non-fill columns. dataPropertyName must match an entity property
        /// name, such as "code" or "severity".
        /// </summary>
        private static void SetupColumn(DataGridViewTextBoxColumn column, string name, string dataPropertyName, string headerText, bool fill)
        {
            column.AutoSizeMode = fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
            column.Width = 85;
            column.DataPropertyName = dataPropertyName;
            column.HeaderText = headerText;
            column.Name = name;
        }

        /// <summary>
        /// Every button gets a fixed 75 by 26 size, and the handler is added each time, so calling
        /// this twice on one button would run the handler twice per click.
        /// </summary>
        private static void SetupButton(Button button, string name, string text, Point location, AnchorStyles anchor, EventHandler click)
        {
            button.Anchor = anchor;
            button.Location = location;
            button.Name = name;
            button.Size = new Size(75, 26);
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            button.Click += click;
        }

        /// <summary>
        /// A field of a form group, its label 16 px above it.
        /// </summary>
        private static void SetupField(GroupBox groupBox, string labelText, Control field, string name, int x, int y, int width)
        {
            // The label sits 3 px left of and 16 px above the field. For example, a field at (8,
            // 37) gets its label at (5, 21).
            groupBox.Controls.Add(new Label { AutoSize = true, Location = new Point(x - 3, y - 16), Text = labelText });
            field.Location = new Point(x, y);
            field.Name = name;
            field.Width = width;
            groupBox.Controls.Add(field);
        }

        /// <summary>
        /// Builds the control tree. BeginInit and SuspendLayout hold off initialization and layout
        /// until the matching EndInit and ResumeLayout calls at the end. SetupField adds the form
        /// fields to their group boxes, while grids and buttons are added explicitly.
        /// </summary>
        private void InitializeComponent()
        {
            lHead = new Label();
            gbCategories = new GroupBox();
            dgvCategories = new DataGridView();
            colCategoryCode = new DataGridViewTextBoxColumn();
            colCategoryTitle = new DataGridViewTextBoxColumn();
            btnRefresh = new Button();
            btnNewCategory = new Button();
            gbFormCategory = new GroupBox();
            tbCategoryCode = new TextBox();
            tbCategoryTitle = new TextBox();
            nudCategoryDisplayOrder = new NumericUpDown();
            tbCategoryDescription = new TextBox();
            tbCategoryNotes = new TextBox();
            btnValidateCategory = new Button();
            btnInitCategory = new Button();
            btnDeleteCategory = new Button();
            gbTypes = new GroupBox();
            dgvTypes = new DataGridView();
            colTypeCode = new DataGridViewTextBoxColumn();
            colTypeTitle = new DataGridViewTextBoxColumn();
            colTypeSeverity = new DataGridViewTextBoxColumn();
            btnNewType = new Button();
            gbFormType = new GroupBox();
            tbTypeCode = new TextBox();
            tbTypeTitle = new TextBox();
            tbSeverity = new TextBox();
            nudTypeDisplayOrder = new NumericUpDown();
            tbTypeDescription = new TextBox();
            tbTypeNotes = new TextBox();
            btnValidateType = new Button();
            btnInitType = new Button();
            btnDeleteType = new Button();
            ((ISupportInitialize)dgvCategories).BeginInit();
            ((ISupportInitialize)dgvTypes).BeginInit();
            ((ISupportInitialize)nudCategoryDisplayOrder).BeginInit();
            ((ISupportInitialize)nudTypeDisplayOrder).BeginInit();
            gbCategories.SuspendLayout();
            gbFormCategory.SuspendLayout();
            gbTypes.SuspendLayout();
            gbFormType.SuspendLayout();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lHead.Location = new Point(8, 9);
            lHead.Name = "lHead";
            lHead.Text = "Catégories et types d'infraction";
            // 
            // gbCategories
            // 
            SetupColumn(colCategoryCode, "colCategoryCode", "code", "Code", false);
            SetupColumn(colCategoryTitle, "colCategoryTitle", "title", "Titre", true);
            SetupGrid(dgvCategories, "dgvCategories", new Point(6, 21), new Size(538, 200), colCategoryCode, colCategoryTitle);
            dgvCategories.CellClick += new DataGridViewCellEventHandler(dgvCategories_CellClick);
            SetupButton(btnRefresh, "btnRefresh", "Actualiser", new Point(469, 227), AnchorStyles.Bottom | AnchorStyles.Right, btnRefresh_Click);
            SetupButton(btnNewCategory, "btnNewCategory", "Nouveau", new Point(388, 227), AnchorStyles.Bottom | AnchorStyles.Right, btnNewCategory_Click);
            gbCategories.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbCategories.Controls.Add(dgvCategories);
            gbCategories.Controls.Add(btnRefresh);
            gbCategories.Controls.Add(btnNewCategory);
            gbCategories.Location = new Point(12, 31);
            gbCategories.Name = "gbCategories";
            gbCategories.Size = new Size(550, 260);
            gbCategories.Text = "Catégories d'infraction";
            // 
            // gbFormCategory
            // 
            tbCategoryCode.ReadOnly = true;
            nudCategoryDisplayOrder.Maximum = 10000;
            nudCategoryDisplayOrder.TextAlign = HorizontalAlignment.Right;
            tbCategoryDescription.Multiline = true;
            tbCategoryDescription.Height = 40;
            tbCategoryNotes.Multiline = true;
            tbCategoryNotes.Height = 40;
            SetupField(gbFormCategory, "Code", tbCategoryCode, "tbCategoryCode", 8, 37, 130);
            SetupField(gbFormCategory, "Ordre d'affichage", nudCategoryDisplayOrder, "nudCategoryDisplayOrder", 148, 37, 135);
            SetupField(gbFormCategory, "Titre", tbCategoryTitle, "tbCategoryTitle", 8, 77, 275);
            SetupField(gbFormCategory, "Description", tbCategoryDescription, "tbCategoryDescription", 8, 117, 275);
            SetupField(gbFormCategory, "Notes", tbCategoryNotes, "tbCategoryNotes", 8, 175, 275);
            SetupButton(btnValidateCategory, "btnValidateCategory", "Valider", new Point(46, 225), AnchorStyles.Top | AnchorStyles.Left, btnValidateCategory_Click);
            SetupButton(btnInitCategory, "btnInitCategory", "Annuler", new Point(127, 225), AnchorStyles.Top | AnchorStyles.Left, btnInitCategory_Click);
            SetupButton(btnDeleteCategory, "btnDeleteCategory", "Supprimer", new Point(208, 225), AnchorStyles.Top | AnchorStyles.Left, btnDeleteCategory_Click);
            gbFormCategory.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            gbFormCategory.Controls.Add(btnValidateCategory);
            gbFormCategory.Controls.Add(btnInitCategory);
            gbFormCategory.Controls.Add(btnDeleteCategory);
            gbFormCategory.Location = new Point(568, 31);
            gbFormCategory.Name = "gbFormCategory";
            gbFormCategory.Size = new Size(295, 260);
            gbFormCategory.Text = "Formulaire catégorie";
            // 
            // gbTypes
            // 
            SetupColumn(colTypeCode, "colTypeCode", "code", "Code", false);
            SetupColumn(colTypeTitle, "colTypeTitle", "title", "Titre", true);
            SetupColumn(colTypeSeverity, "colTypeSeverity", "severity", "Gravité", false);
            SetupGrid(dgvTypes, "dgvTypes", new Point(6, 21), new Size(538, 200), colTypeCode, colTypeTitle, colTypeSeverity);
            dgvTypes.CellClick += new DataGridViewCellEventHandler(dgvTypes_CellClick);
            SetupButton(btnNewType, "btnNewType", "Nouveau", new Point(469, 227), AnchorStyles.Bottom | AnchorStyles.Right, btnNewType_Click);
            gbTypes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbTypes.Controls.Add(dgvTypes);
            gbTypes.Controls.Add(btnNewType);
            gbTypes.Location = new Point(12, 297);
            gbTypes.Name = "gbTypes";
            gbTypes.Size = new Size(550, 260);
            gbTypes.Text = "Types d'infraction de la catégorie";
            // 
            // gbFormType
            // 
            tbTypeCode.ReadOnly = true;
            nudTypeDisplayOrder.Maximum = 10000;
            nudTypeDisplayOrder.TextAlign = HorizontalAlignment.Right;
            tbTypeDescription.Multiline = true;
            tbTypeDescription.Height = 40;
            tbTypeNotes.Multiline = true;
            tbTypeNotes.Height = 40;
            SetupField(gbFormType, "Code", tbTypeCode, "tbTypeCode", 8, 37, 130);
            SetupField(gbFormType, "Ordre d'affichage", nudTypeDisplayOrder, "nudTypeDisplayOrder", 148, 37, 135);
            SetupField(gbFormType, "Titre", tbTypeTitle, "tbTypeTitle", 8, 77, 170);
            SetupField(gbFormType, "Gravité", tbSeverity, "tbSeverity", 188, 77, 95);
            SetupField(gbFormType, "Description", tbTypeDescription, "tbTypeDescription", 8, 117, 275);
            SetupField(gbFormType, "Notes", tbTypeNotes, "tbTypeNotes", 8, 175, 275);
            SetupButton(btnValidateType, "btnValidateType", "Valider", new Point(46, 225), AnchorStyles.Top | AnchorStyles.Left, btnValidateType_Click);
            SetupButton(btnInitType, "btnInitType", "Annuler", new Point(127, 225), AnchorStyles.Top | AnchorStyles.Left, btnInitType_Click);
            SetupButton(btnDeleteType, "btnDeleteType", "Supprimer", new Point(208, 225), AnchorStyles.Top | AnchorStyles.Left, btnDeleteType_Click);
            gbFormType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            gbFormType.Controls.Add(btnValidateType);
            gbFormType.Controls.Add(btnInitType);
            gbFormType.Controls.Add(btnDeleteType);
            gbFormType.Location = new Point(568, 297);
            gbFormType.Name = "gbFormType";
            gbFormType.Size = new Size(295, 260);
            gbFormType.Text = "Formulaire type";
            // 
            // fOffenseCategoryType
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(875, 569);
            Controls.Add(lHead);
            Controls.Add(gbCategories);
            Controls.Add(gbFormCategory);
            Controls.Add(gbTypes);
            Controls.Add(gbFormType);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimumSize = new Size(891, 608);
            Name = "fOffenseCategoryType";
            ShowIcon = false;
            Text = "Catégorie/type infraction :: Discipline";
            Load += new EventHandler(fOffenseCategoryType_Load);
            ((ISupportInitialize)dgvCategories).EndInit();
            ((ISupportInitialize)dgvTypes).EndInit();
            ((ISupportInitialize)nudCategoryDisplayOrder).EndInit();
            ((ISupportInitialize)nudTypeDisplayOrder).EndInit();
            gbCategories.ResumeLayout(false);
            gbFormCategory.ResumeLayout(false);
            gbFormCategory.PerformLayout();
            gbTypes.ResumeLayout(false);
            gbFormType.ResumeLayout(false);
            gbFormType.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
