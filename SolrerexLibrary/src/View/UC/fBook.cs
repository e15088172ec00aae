/*
 * Shows the books from DbManager.GetBooks in a grid and edits one at a time in the side form,
 * which serves for both new and existing books. Load fills the Dewey list, then the grid, then
 * resets the form. A grid click or Détail copies a book into the form and sets _book. Valider then
 * updates that book, or inserts a new one while _book is null. Each successful save or delete
 * reloads the grid and resets the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Solrerex.Library.View.UC
{
    /// <summary>
    /// The books of the library, edited in place like the Dewey classes.
    /// </summary>
    public class fBook : Form
    {
        /// <summary>
        /// The book loaded in the form, or null while the form holds a new book. It decides between
        /// insert and update in btnValidate_Click, and deletion needs it set.
        /// </summary>
        private Book _book;

        private IContainer components;
        private Label label1;
        private GroupBox groupBox2;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn colCode;
        private DataGridViewTextBoxColumn colTitle;
        private DataGridViewTextBoxColumn colAuthors;
        private DataGridViewTextBoxColumn colNbCopies;
        private DataGridViewTextBoxColumn colDewey;
        private Button btnDetail;
        private Button btnRefresh;
        private Button btnNew;
        private GroupBox groupBox1;
        private TextBox tbCode;
        private TextBox tbTitle;
        private TextBox tbAuthors;
        private TextBox tbPublishers;
        private TextBox tbPublicationTime;
        private TextBox tbIsbn;
        private TextBox tbLanguage;
        private NumericUpDown nudNbCopies;
        private ComboBox cbDewey;
        private TextBox tbDescription;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;

        public fBook()
        {
            InitializeComponent();
            // Without this, binding a list of Book would add a column for every public property
            // next to the five columns built in InitializeComponent.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fBook_Load(object sender, EventArgs e)
        {
            // BeginInvoke posts the loading to the UI message queue, so it runs after the Load
            // handler has returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                var classes = DbManager.GetDeweyClassifications();
                // The IsNull entry at index 0 stands for no Dewey class. It must be in place
                // before InitForm runs, since setting SelectedIndex to 0 on an empty combo throws.
                classes.Insert(0, new DeweyClassification { IsNull = true });
                cbDewey.DataSource = classes;
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetBooks();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            // Only the title is required. A blank or all-whitespace title stops here with an
            // error, while every other field may be left empty.
            string title = tbTitle.Text.Trim();
            if (title == string.Empty)
            {
                Helper.MsgBox("Titre du livre invalide.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string authors = tbAuthors.Text.Trim();
            string publishers = tbPublishers.Text.Trim();
            string publicationTime = tbPublicationTime.Text.Trim();
            string isbn = tbIsbn.Text.Trim();
            string language = tbLanguage.Text.Trim();
            int nbCopies = Convert.ToInt32(nudNbCopies.Value);
            // The ?. gives null only when nothing is selected. The placeholder entry is itself a
            // DeweyClassification, so its own id is what gets passed.
            long? deweyId = (cbDewey.SelectedItem as DeweyClassification)?.id;
            string description = tbDescription.Text.Trim();

            bool isSuccess;
            // A null _book inserts; otherwise the loaded book is updated by its id. InsertBook
            // receives no code, so the code shown in tbCode is never sent.
            if (_book == null)
                isSuccess = DbManager.InsertBook(title, authors, publishers, publicationTime, isbn, language, nbCopies, deweyId, description);
            else
                isSuccess = DbManager.UpdateBook(_book.id, title, authors, publishers, publicationTime, isbn, language, nbCopies, deweyId, description);

            // On failure nothing is reset and the entered values stay in the form.
            if (isSuccess)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (dgvItems.SelectedRows.Count > 0)
            {
                // The book is read again by id so the form shows current data rather than the
                // grid's copy. A null result leaves the form unchanged.
                if (dgvItems.SelectedRows[0].DataBoundItem is Book item)
                {
                    item = DbManager.GetBook(item.id);
                    if (item != null)
                        OpenItem(item);
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un livre.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Setting _book first makes the next Valider update this book and lets Supprimer delete
        /// it. A book without a class selects the placeholder at index 0.
        /// </summary>
        private void OpenItem(Book book)
        {
            _book = book;
            tbCode.Text = book.code;
            tbTitle.Text = book.title;
            tbAuthors.Text = book.authors;
            tbPublishers.Text = book.publishers;
            tbPublicationTime.Text = book.publicationTime;
            tbIsbn.Text = book.isbn;
            tbLanguage.Text = book.language;
            nudNbCopies.Value = book.nbCopies;
            if (book.DeweyClassification != null)
                cbDewey.SelectedItem = book.DeweyClassification;
            else
                cbDewey.SelectedIndex = 0;
            tbDescription.Text = book.description;
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row. Unlike Détail, this loads the grid's own object
            // without reading it again.
            if (e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is Book item)
            {
                OpenItem(item);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloading also resets the form, so any unsaved edits are discarded.
            LoadDgvItems();
            InitForm();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void InitForm()
        {
            _book = null;
            // A fresh code from GetNextCode is shown each time the form is reset. It is for
            // display only.
            tbCode.Text = DbManager.GetNextCode(DbTableName.Book);
            tbTitle.Clear();
            tbAuthors.Clear();
            tbPublishers.Clear();
            tbPublicationTime.Clear();
            tbIsbn.Clear();
            tbLanguage.Clear();
            nudNbCopies.Value = 1;
            cbDewey.SelectedIndex = 0;
            tbDescription.Clear();
            ActiveControl = tbTitle;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Does nothing unless a book is loaded. With YesNoCancel and Button3 as the default,
            // Enter picks Cancel, and only Yes deletes.
            if (_book != null && DialogResult.Yes == Helper.MsgBox("Êtes-vous sûr de vouloir supprimer ce livre ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
            {
                if (DbManager.DeleteBook(_book.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The reset clears _book, which still refers to the deleted book.
                    LoadDgvItems();
                    InitForm();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static void SetupColumn(DataGridViewTextBoxColumn column, string name, string dataPropertyName, string headerText, bool fill)
        {
            // Fill columns share the width the others leave over, while the rest stay at 85 px.
            // DataPropertyName names the Book property shown, such as DeweyCategoryStr.
            column.AutoSizeMode = fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
            column.Width = 85;
            column.DataPropertyName = dataPropertyName;
            column.HeaderText = headerText;
            column.Name = name;
        }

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
        /// A field of the form, its label 16 px above it.
        /// </summary>
        private void SetupField(string labelText, Control field, string name, int x, int y, int width)
        {
            // No field keeps the label. Coordinates are relative to groupBox1, so a field at (8,
            // 37) gets its label at (5, 21).
            groupBox1.Controls.Add(new Label { AutoSize = true, Location = new Point(x - 3, y - 16), Text = labelText });
            field.Location = new Point(x, y);
            field.Name = name;
            field.Width = width;
            groupBox1.Controls.Add(field);
        }

        /// <summary>
        /// groupBox1 is anchored top and right, so the form panel stays at the right edge while the
        /// grid's group stretches with the window.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            groupBox2 = new GroupBox();
            dgvItems = new DataGridView();
            colCode = new DataGridViewTextBoxColumn();
            colTitle = new DataGridViewTextBoxColumn();
            colAuthors = new DataGridViewTextBoxColumn();
            colNbCopies = new DataGridViewTextBoxColumn();
            colDewey = new DataGridViewTextBoxColumn();
            btnDetail = new Button();
            btnRefresh = new Button();
            btnNew = new Button();
            groupBox1 = new GroupBox();
            tbCode = new TextBox();
            tbTitle = new TextBox();
            tbAuthors = new TextBox();
            tbPublishers = new TextBox();
            tbPublicationTime = new TextBox();
            tbIsbn = new TextBox();
            tbLanguage = new TextBox();
            nudNbCopies = new NumericUpDown();
            cbDewey = new ComboBox();
            tbDescription = new TextBox();
            btnValidate = new Button();
            btnInitForm = new Button();
            btnDelete = new Button();
            ((ISupportInitialize)dgvItems).BeginInit();
            ((ISupportInitialize)nudNbCopies).BeginInit();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(8, 9);
            label1.Name = "label1";
            label1.Text = "Livres";
            // 
            // dgvItems
            // 
            SetupColumn(colCode, "colCode", "code", "Code", false);
            SetupColumn(colTitle, "colTitle", "title", "Titre", true);
            SetupColumn(colAuthors, "colAuthors", "authors", "Auteurs", false);
            SetupColumn(colNbCopies, "colNbCopies", "nbCopies", "Exemplaires", false);
            SetupColumn(colDewey, "colDewey", "DeweyCategoryStr", "Classe Dewey", false);
            dgvItems.AllowUserToAddRows = false;
            dgvItems.AllowUserToDeleteRows = false;
            dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { colCode, colTitle, colAuthors, colNbCopies, colDewey });
            dgvItems.DefaultCellStyle.SelectionBackColor = Color.DarkGray;
            dgvItems.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvItems.Location = new Point(6, 21);
            dgvItems.MultiSelect = false;
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new Size(528, 357);
            dgvItems.CellClick += new DataGridViewCellEventHandler(dgvItems_CellClick);
            SetupButton(btnDetail, "btnDetail", "Détail", new Point(459, 384), AnchorStyles.Bottom | AnchorStyles.Right, btnDetail_Click);
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(dgvItems);
            groupBox2.Controls.Add(btnDetail);
            groupBox2.Location = new Point(12, 31);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(540, 416);
            groupBox2.Text = "Données";
            // 
            // groupBox1
            // 
            tbCode.ReadOnly = true;
            nudNbCopies.Maximum = 100000;
            nudNbCopies.TextAlign = HorizontalAlignment.Right;
            cbDewey.DropDownStyle = ComboBoxStyle.DropDownList;
            tbDescription.Multiline = true;
            tbDescription.Height = 44;
            SetupField("Code", tbCode, "tbCode", 8, 37, 135);
            SetupField("Exemplaires", nudNbCopies, "nudNbCopies", 148, 37, 135);
            SetupField("Titre", tbTitle, "tbTitle", 8, 77, 275);
            SetupField("Auteurs", tbAuthors, "tbAuthors", 8, 117, 275);
            SetupField("Editeurs", tbPublishers, "tbPublishers", 8, 157, 275);
            SetupField("Année de publication", tbPublicationTime, "tbPublicationTime", 8, 197, 135);
            SetupField("Langue", tbLanguage, "tbLanguage", 148, 197, 135);
            SetupField("ISBN", tbIsbn, "tbIsbn", 8, 237, 275);
            SetupField("Classe Dewey", cbDewey, "cbDewey", 8, 277, 275);
            SetupField("Description", tbDescription, "tbDescription", 8, 317, 275);
            SetupButton(btnValidate, "btnValidate", "Valider", new Point(46, 369), AnchorStyles.Top | AnchorStyles.Left, btnValidate_Click);
            SetupButton(btnInitForm, "btnInitForm", "Annuler", new Point(127, 369), AnchorStyles.Top | AnchorStyles.Left, btnInitForm_Click);
            SetupButton(btnDelete, "btnDelete", "Supprimer", new Point(208, 369), AnchorStyles.Top | AnchorStyles.Left, btnDelete_Click);
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox1.Controls.Add(btnValidate);
            groupBox1.Controls.Add(btnInitForm);
            groupBox1.Controls.Add(btnDelete);
            groupBox1.Location = new Point(558, 31);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(295, 405);
            groupBox1.Text = "Formulaire";
            // 
            // buttons
            // 
            SetupButton(btnRefresh, "btnRefresh", "Actualiser", new Point(778, 453), AnchorStyles.Bottom | AnchorStyles.Right, btnRefresh_Click);
            SetupButton(btnNew, "btnNew", "Nouveau", new Point(697, 453), AnchorStyles.Bottom | AnchorStyles.Right, btnNew_Click);
            // 
            // fBook
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(865, 491);
            Controls.Add(label1);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(btnRefresh);
            Controls.Add(btnNew);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimumSize = new Size(881, 530);
            Name = "fBook";
            ShowIcon = false;
            Text = "Livres :: Bibliothèque";
            Load += new EventHandler(fBook_Load);
            ((ISupportInitialize)dgvItems).EndInit();
            ((ISupportInitialize)nudNbCopies).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
