/*
 * Lists the loans from DbManager.GetIssueBooks in a read-only grid and opens other forms for them.
 * afIssueBook creates a loan. ufIssueBook opens in show mode for Détail or a double-click, and in
 * edit mode for Modifier. Détail, Modifier and Supprimer all go through GetSelectedIssueBook,
 * which reads the chosen loan again by id. Nouveau and Modifier hand LoadDgvItems to
 * OFH.OpenShowDialogForm, while Supprimer reloads the grid itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.Library.View.Create;
using Solrerex.Library.View.Update;

namespace Solrerex.Library.View.UC
{
    /// <summary>
    /// The loans: "Nouveau" lends a book, "Détail" shows a loan, "Modifier" changes it (its
    /// return), "Supprimer" deletes it; the list reloads after each change.
    /// </summary>
    public class fBookIssue : Form
    {
        private IContainer components;
        private Label label1;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn colCode;
        private DataGridViewTextBoxColumn colStudent;
        private DataGridViewTextBoxColumn colBook;
        private DataGridViewTextBoxColumn colIssueDate;
        private DataGridViewTextBoxColumn colExpectedReturnDate;
        private DataGridViewTextBoxColumn colActualReturnDate;
        private DataGridViewTextBoxColumn colStatus;
        private Button btnNew;
        private Button btnDetail;
        private Button btnUpdate;
        private Button btnDelete;
        private Button btnRefresh;

        public fBookIssue()
        {
            InitializeComponent();
            // Keeps only the seven designer columns; otherwise binding IssueBook objects would add
            // a column per public property.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fBookIssue_Load(object sender, EventArgs e)
        {
            // The first load is posted with BeginInvoke, so it runs after the Load handler
            // returns.
            BeginInvoke(new MethodInvoker(LoadDgvItems));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetIssueBooks();
        }

        /// <summary>
        /// The selected loan read again, or null (with a message) when none is selected or it is
        /// gone.
        /// </summary>
        private IssueBook GetSelectedIssueBook()
        {
            // MultiSelect is off, so SelectedRows holds at most one row. When the loan is no
            // longer found, the grid is reloaded and null is still returned, so each caller only
            // checks for null.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is IssueBook item)
            {
                var issueBook = DbManager.GetIssueBook(item.id);
                if (issueBook == null)
                {
                    Helper.MsgBox("Mouvement de livre introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    LoadDgvItems();
                }
                return issueBook;
            }
            Helper.MsgBox("Veuillez choisir un mouvement de livre.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return null;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The factory builds a new afIssueBook on each click, and LoadDgvItems goes with it as
            // the list refresh.
            HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvItems, () => new afIssueBook());
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            var issueBook = GetSelectedIssueBook();
            if (issueBook != null)
                HelperUtility.OFH.OpenShowForm(() => new ufIssueBook(issueBook, true));
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            var issueBook = GetSelectedIssueBook();
            if (issueBook != null)
                HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvItems, () => new ufIssueBook(issueBook, false));
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row has RowIndex -1 and is ignored. FullRowSelect has already selected
            // the clicked row, which Détail then reads.
            if (e.RowIndex >= 0)
                btnDetail_Click(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var issueBook = GetSelectedIssueBook();
            // Cancel is the default button, so Enter does not delete; only Yes goes on.
            if (issueBook != null && DialogResult.Yes == Helper.MsgBox("Voulez-vous vraiment supprimer ce mouvement de livre ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
            {
                if (DbManager.DeleteIssueBook(issueBook.id))
                {
                    Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LoadDgvItems();
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The date columns pass dd/MM/yyyy as format, while a null format leaves the cells in
        /// default formatting.
        /// </summary>
        private static void SetupColumn(DataGridViewTextBoxColumn column, string name, string dataPropertyName, string headerText, bool fill, string format = null)
        {
            column.AutoSizeMode = fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
            column.Width = 85;
            column.DataPropertyName = dataPropertyName;
            column.DefaultCellStyle.Format = format;
            column.HeaderText = headerText;
            column.Name = name;
        }

        /// <summary>
        /// The bottom buttons share y 421, spaced 81 px apart from x 454 to 778, anchored bottom
        /// right so they follow the window's corner.
        /// </summary>
        private void SetupButton(Button button, string name, string text, int x, EventHandler click)
        {
            button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button.Location = new Point(x, 421);
            button.Name = name;
            button.Size = new Size(75, 26);
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            button.Click += click;
            Controls.Add(button);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            dgvItems = new DataGridView();
            colCode = new DataGridViewTextBoxColumn();
            colStudent = new DataGridViewTextBoxColumn();
            colBook = new DataGridViewTextBoxColumn();
            colIssueDate = new DataGridViewTextBoxColumn();
            colExpectedReturnDate = new DataGridViewTextBoxColumn();
            colActualReturnDate = new DataGridViewTextBoxColumn();
            colStatus = new DataGridViewTextBoxColumn();
            btnNew = new Button();
            btnDetail = new Button();
            btnUpdate = new Button();
            btnDelete = new Button();
            btnRefresh = new Button();
            ((ISupportInitialize)dgvItems).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(8, 9);
            label1.Name = "label1";
            label1.Text = "Prêts de livres";
            Controls.Add(label1);
            // 
            // dgvItems
            // 
            SetupColumn(colCode, "colCode", "code", "Code", false);
            SetupColumn(colStudent, "colStudent", "StudentStr", "Elève", true);
            SetupColumn(colBook, "colBook", "Book", "Livre", true);
            SetupColumn(colIssueDate, "colIssueDate", "issueDate", "Date prêt", false, "dd/MM/yyyy");
            SetupColumn(colExpectedReturnDate, "colExpectedReturnDate", "expectedReturnDate", "Retour prévu", false, "dd/MM/yyyy");
            SetupColumn(colActualReturnDate, "colActualReturnDate", "actualReturnDate", "Rendu le", false, "dd/MM/yyyy");
            SetupColumn(colStatus, "colStatus", "StatusStr", "Statut", false);
            dgvItems.AllowUserToAddRows = false;
            dgvItems.AllowUserToDeleteRows = false;
            dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { colCode, colStudent, colBook, colIssueDate, colExpectedReturnDate, colActualReturnDate, colStatus });
            dgvItems.DefaultCellStyle.SelectionBackColor = Color.DarkGray;
            dgvItems.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvItems.Location = new Point(12, 35);
            dgvItems.MultiSelect = false;
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new Size(841, 380);
            dgvItems.CellDoubleClick += new DataGridViewCellEventHandler(dgvItems_CellDoubleClick);
            Controls.Add(dgvItems);
            // 
            // buttons
            // 
            SetupButton(btnNew, "btnNew", "Nouveau", 454, btnNew_Click);
            SetupButton(btnDetail, "btnDetail", "Détail", 535, btnDetail_Click);
            SetupButton(btnUpdate, "btnUpdate", "Modifier", 616, btnUpdate_Click);
            SetupButton(btnDelete, "btnDelete", "Supprimer", 697, btnDelete_Click);
            SetupButton(btnRefresh, "btnRefresh", "Actualiser", 778, btnRefresh_Click);
            // 
            // fBookIssue
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(865, 459);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimumSize = new Size(881, 498);
            Name = "fBookIssue";
            ShowIcon = false;
            Text = "Prêts :: Bibliothèque";
            Load += new EventHandler(fBookIssue_Load);
            ((ISupportInitialize)dgvItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
