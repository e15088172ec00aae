/*
 * Manages attendance registers and their journals as two list-and-form pairs: clicking a register
 * row loads it into the register form and lists its journals, and clicking a journal row loads it
 * into the journal form. Three fields hold the state: the current school year, read once on load,
 * the register open in its form and the journal open in its form, where null means the form will
 * create a new record. Saving inserts or updates according to that field, then reloads the list
 * and resets the form. Dates and times are typed in masked boxes and parsed with fixed formats
 * before any call to the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using PellaLor.View.Detail;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace PellaLor.View.UC
{
    /// <summary>
    /// The attendance registers of the current school year and the journals (days) of the chosen
    /// register, each edited in place; "Détail" opens a register's counters or a journal.
    /// </summary>
    public class fStudentAttendanceBook : Form
    {
        /// <summary>
        /// Read once on load and not re-read by Actualiser; null lists registers of every year and
        /// blocks creating a register.
        /// </summary>
        private SchoolYear _schoolYear;
        /// <summary>
        /// The register shown in the register form; null means Valider inserts a new one, and
        /// journals can only be saved while it is set.
        /// </summary>
        private StudentAttendanceBook _attendanceBook;
        /// <summary>
        /// The journal shown in the journal form, always one of the open register's journals, since
        /// opening or resetting a register also resets the journal form; null means Valider
        /// inserts.
        /// </summary>
        private StudentAttendanceBookDetail _attendanceBookDetail;

        private IContainer components;
        private Label lHead;
        private GroupBox gbBooks;
        private DataGridView dgvBooks;
        private DataGridViewTextBoxColumn colBookCode;
        private DataGridViewTextBoxColumn colBookTitle;
        private DataGridViewTextBoxColumn colBookPeriod;
        private Button btnDetailBook;
        private Button btnRefresh;
        private Button btnNewBook;
        private GroupBox gbFormBook;
        private TextBox tbBookCode;
        private TextBox tbBookTitle;
        private MaskedTextBox mtbStartDate;
        private MaskedTextBox mtbEndDate;
        private CheckBox checkActive;
        private TextBox tbBookDescription;
        private Button btnValidateBook;
        private Button btnInitBook;
        private Button btnDeleteBook;
        private GroupBox gbDetails;
        private DataGridView dgvDetails;
        private DataGridViewTextBoxColumn colDetailCode;
        private DataGridViewTextBoxColumn colDetailTitle;
        private DataGridViewTextBoxColumn colDetailDate;
        private DataGridViewTextBoxColumn colDetailArrival;
        private DataGridViewTextBoxColumn colDetailDeparture;
        private Button btnDetailDetail;
        private Button btnNewDetail;
        private GroupBox gbFormDetail;
        private TextBox tbDetailCode;
        private TextBox tbDetailTitle;
        private MaskedTextBox mtbAttendanceDate;
        private MaskedTextBox mtbArrivalTime;
        private MaskedTextBox mtbDepartureTime;
        private TextBox tbDetailDescription;
        private Button btnValidateDetail;
        private Button btnInitDetail;
        private Button btnDeleteDetail;

        public fStudentAttendanceBook()
        {
            InitializeComponent();
            // With auto-generation off, the grids show only the designer columns, each bound
            // through its DataPropertyName.
            dgvBooks.AutoGenerateColumns = false;
            dgvDetails.AutoGenerateColumns = false;
        }

        private void fStudentAttendanceBook_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // Read before the first list load, since the register list and the insert both
                // depend on it.
                _schoolYear = DbManager.GetCurrentSchoolYear();
                LoadDgvBooks();
                InitFormBook();
            }));
        }

        #region Registres

        private void LoadDgvBooks()
        {
            // Without a current school year, every register is listed.
            dgvBooks.DataSource = DbManager.GetStudentAttendanceBooks(_schoolYear?.id);
        }

        /// <summary>
        /// Back to a new register; its journals are no longer listed.
        /// </summary>
        private void InitFormBook()
        {
            _attendanceBook = null;
            // The next code is only shown in the read-only box; the insert call takes no code.
            tbBookCode.Text = DbManager.GetNextCode(Shared.Common.Enumeration.DbTableName.StudentAttendanceBook);
            tbBookTitle.Clear();
            mtbStartDate.Clear();
            mtbEndDate.Clear();
            checkActive.Checked = true;
            tbBookDescription.Clear();
            // The register field is cleared first, so the journal grid is bound to an empty list
            // here.
            LoadDgvDetails();
            InitFormDetail();
            ActiveControl = tbBookTitle;
        }

        private void OpenBook(StudentAttendanceBook attendanceBook)
        {
            _attendanceBook = attendanceBook;
            tbBookCode.Text = attendanceBook.code;
            tbBookTitle.Text = attendanceBook.title;
            // A register without a start or end date leaves the masked box empty.
            mtbStartDate.Text = attendanceBook.startDate?.ToString("dd/MM/yyyy") ?? string.Empty;
            mtbEndDate.Text = attendanceBook.endDate?.ToString("dd/MM/yyyy") ?? string.Empty;
            checkActive.Checked = attendanceBook.isActive;
            tbBookDescription.Text = attendanceBook.description;
            LoadDgvDetails();
            // Resetting the journal form here keeps the open journal from belonging to a different
            // register than the one just opened.
            InitFormDetail();
        }

        private void dgvBooks_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row has RowIndex -1 and is ignored.
            if (e.RowIndex >= 0 && dgvBooks.Rows[e.RowIndex].DataBoundItem is StudentAttendanceBook attendanceBook)
            {
                OpenBook(attendanceBook);
            }
        }

        private void btnDetailBook_Click(object sender, EventArgs e)
        {
            if (dgvBooks.SelectedRows.Count > 0 && dgvBooks.SelectedRows[0].DataBoundItem is StudentAttendanceBook attendanceBook)
            {
                HelperUtility.OFH.OpenShowForm(() => new vfAttendanceBook(attendanceBook));
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un registre.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvBooks();
            InitFormBook();
        }

        private void btnNewBook_Click(object sender, EventArgs e)
        {
            InitFormBook();
        }

        private void btnValidateBook_Click(object sender, EventArgs e)
        {
            string title = tbBookTitle.Text.Trim();
            // Empty, partly typed or impossible dates all come back null; the checks below tell
            // them apart through MaskCompleted.
            DateTime? startDate = ParseDate(mtbStartDate);
            DateTime? endDate = ParseDate(mtbEndDate);
            string description = tbBookDescription.Text.Trim();

            string message = null;
            if (title == string.Empty)
                message = "Titre invalide.";
            else if (mtbStartDate.MaskCompleted && startDate == null)
                message = "Date de début invalide.";
            else if (mtbEndDate.MaskCompleted && endDate == null)
                message = "Date de fin invalide.";
            else if (_attendanceBook == null && _schoolYear == null)
                message = "Aucune année scolaire en cours.";

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            bool result;
            if (_attendanceBook == null)
                result = DbManager.InsertStudentAttendanceBook(title, startDate, endDate, _schoolYear.id, checkActive.Checked, description);
            else
                result = DbManager.UpdateStudentAttendanceBook(_attendanceBook.id, title, startDate, endDate, checkActive.Checked, description);

            // On failure the form keeps what the user typed.
            if (result)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                LoadDgvBooks();
                InitFormBook();
            }
        }

        private void btnInitBook_Click(object sender, EventArgs e)
        {
            InitFormBook();
        }

        private void btnDeleteBook_Click(object sender, EventArgs e)
        {
            // The default button is the third one, Cancel, so pressing Enter does not delete; only
            // Yes goes on.
            if (_attendanceBook != null && DialogResult.Yes == Helper.MsgBox("Confirmez-vous la suppression de ce registre ? Cette action est irréversible.", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
            {
                if (DbManager.DeleteStudentAttendanceBook(_attendanceBook.id))
                {
                    Helper.MsgBox("Suppression réussie.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    LoadDgvBooks();
                    InitFormBook();
                }
            }
        }

        #endregion

        #region Journaux

        private void LoadDgvDetails()
        {
            // Without an open register the journal grid is emptied.
            dgvDetails.DataSource = _attendanceBook != null ? DbManager.GetStudentAttendanceBookDetails(_attendanceBook.id) : new List<StudentAttendanceBookDetail>();
        }

        private void InitFormDetail()
        {
            _attendanceBookDetail = null;
            tbDetailCode.Text = DbManager.GetNextCode(Shared.Common.Enumeration.DbTableName.StudentAttendanceBookDetail);
            tbDetailTitle.Clear();
            // A new journal defaults to today's date, while its times start empty.
            mtbAttendanceDate.Text = DateTime.Today.ToString("dd/MM/yyyy");
            mtbArrivalTime.Clear();
            mtbDepartureTime.Clear();
            tbDetailDescription.Clear();
        }

        private void OpenDetail(StudentAttendanceBookDetail attendanceBookDetail)
        {
            _attendanceBookDetail = attendanceBookDetail;
            tbDetailCode.Text = attendanceBookDetail.code;
            tbDetailTitle.Text = attendanceBookDetail.title;
            mtbAttendanceDate.Text = attendanceBookDetail.attendanceDate.ToString("dd/MM/yyyy");
            // In a TimeSpan custom format the colon must be escaped; 7 h 30 min shows as 07:30.
            mtbArrivalTime.Text = attendanceBookDetail.arrivalTime?.ToString(@"hh\:mm") ?? string.Empty;
            mtbDepartureTime.Text = attendanceBookDetail.departureTime?.ToString(@"hh\:mm") ?? string.Empty;
            tbDetailDescription.Text = attendanceBookDetail.description;
        }

        private void dgvDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dgvDetails.Rows[e.RowIndex].DataBoundItem is StudentAttendanceBookDetail attendanceBookDetail)
            {
                OpenDetail(attendanceBookDetail);
            }
        }

        private void btnDetailDetail_Click(object sender, EventArgs e)
        {
            if (dgvDetails.SelectedRows.Count > 0 && dgvDetails.SelectedRows[0].DataBoundItem is StudentAttendanceBookDetail attendanceBookDetail)
            {
                HelperUtility.OFH.OpenShowForm(() => new vfAttendanceBookDetail(attendanceBookDetail));
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un journal.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnNewDetail_Click(object sender, EventArgs e)
        {
            InitFormDetail();
            ActiveControl = tbDetailTitle;
        }

        private void btnValidateDetail_Click(object sender, EventArgs e)
        {
            // The title is optional and is not checked, unlike the register title.
            string title = tbDetailTitle.Text.Trim();
            DateTime? attendanceDate = ParseDate(mtbAttendanceDate);
            TimeSpan? arrivalTime = ParseTime(mtbArrivalTime);
            TimeSpan? departureTime = ParseTime(mtbDepartureTime);
            string description = tbDetailDescription.Text.Trim();

            string message = null;
            if (_attendanceBook == null)
                message = "Veuillez choisir un registre.";
            else if (attendanceDate == null)
                message = "Date du journal invalide.";
            else if (mtbArrivalTime.MaskCompleted && arrivalTime == null)
                message = "Heure d'arrivée invalide.";
            else if (mtbDepartureTime.MaskCompleted && departureTime == null)
                message = "Heure de départ invalide.";

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            bool result;
            if (_attendanceBookDetail == null)
                result = DbManager.InsertStudentAttendanceBookDetail(_attendanceBook.id, title, attendanceDate.Value, arrivalTime, departureTime, description);
            else
                result = DbManager.UpdateStudentAttendanceBookDetail(_attendanceBookDetail.id, title, attendanceDate.Value, arrivalTime, departureTime, description);

            if (result)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                LoadDgvDetails();
                InitFormDetail();
            }
        }

        private void btnInitDetail_Click(object sender, EventArgs e)
        {
            InitFormDetail();
        }

        private void btnDeleteDetail_Click(object sender, EventArgs e)
        {
            if (_attendanceBookDetail != null && DialogResult.Yes == Helper.MsgBox("Confirmez-vous la suppression de ce journal (avec ses liaisons aux classes) ? Cette action est irréversible.", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
            {
                if (DbManager.DeleteStudentAttendanceBookDetail(_attendanceBookDetail.id))
                {
                    Helper.MsgBox("Suppression réussie.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    LoadDgvDetails();
                    InitFormDetail();
                }
            }
        }

        #endregion

        private static DateTime? ParseDate(MaskedTextBox mtb)
        {
            // Requires exactly two-digit day, two-digit month and four-digit year; any other text,
            // an empty box included, gives null.
            return DateTime.TryParseExact(mtb.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date : (DateTime?)null;
        }

        private static TimeSpan? ParseTime(MaskedTextBox mtb)
        {
            // Hours must be 00 to 23 and minutes 00 to 59; 07:30 gives 7 h 30 min, while 25:00
            // gives null.
            return TimeSpan.TryParseExact(mtb.Text, @"hh\:mm", CultureInfo.InvariantCulture, out TimeSpan time) ? time : (TimeSpan?)null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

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
            // Cells can only be changed by code, so the grids act as read-only lists and editing
            // goes through the side forms.
            dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgv.Location = location;
            dgv.MultiSelect = false;
            dgv.Name = name;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Size = size;
        }

        /// <summary>
        /// Fill columns share the remaining width, so the 85 px width applies to the others.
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
        /// Unlike the presence form's helper, this one does not add the button to any container;
        /// the caller adds it to its group box.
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
        /// A field of a form group: its label 16 px above it, at x 8.
        /// </summary>
        private static void SetupField(GroupBox groupBox, string labelText, Control field, string name, int x, int y, int width)
        {
            // The label is created here and not kept in a field, so only the group box holds it.
            groupBox.Controls.Add(new Label { AutoSize = true, Location = new Point(x - 3, y - 16), Text = labelText });
            field.Location = new Point(x, y);
            field.Name = name;
            // Only the width is set, so a height given beforehand, as for the multiline
            // descriptions, is kept.
            field.Width = width;
            groupBox.Controls.Add(field);
        }

        /// <summary>
        /// The two list groups sit on the left and the two form groups are anchored top right, so
        /// on resize the lists widen and the forms follow the right edge.
        /// </summary>
        private void InitializeComponent()
        {
            lHead = new Label();
            gbBooks = new GroupBox();
            dgvBooks = new DataGridView();
            colBookCode = new DataGridViewTextBoxColumn();
            colBookTitle = new DataGridViewTextBoxColumn();
            colBookPeriod = new DataGridViewTextBoxColumn();
            btnDetailBook = new Button();
            btnRefresh = new Button();
            btnNewBook = new Button();
            gbFormBook = new GroupBox();
            tbBookCode = new TextBox();
            tbBookTitle = new TextBox();
            mtbStartDate = new MaskedTextBox();
            mtbEndDate = new MaskedTextBox();
            checkActive = new CheckBox();
            tbBookDescription = new TextBox();
            btnValidateBook = new Button();
            btnInitBook = new Button();
            btnDeleteBook = new Button();
            gbDetails = new GroupBox();
            dgvDetails = new DataGridView();
            colDetailCode = new DataGridViewTextBoxColumn();
            colDetailTitle = new DataGridViewTextBoxColumn();
            colDetailDate = new DataGridViewTextBoxColumn();
            colDetailArrival = new DataGridViewTextBoxColumn();
            colDetailDeparture = new DataGridViewTextBoxColumn();
            btnDetailDetail = new Button();
            btnNewDetail = new Button();
            gbFormDetail = new GroupBox();
            tbDetailCode = new TextBox();
            tbDetailTitle = new TextBox();
            mtbAttendanceDate = new MaskedTextBox();
            mtbArrivalTime = new MaskedTextBox();
            mtbDepartureTime = new MaskedTextBox();
            tbDetailDescription = new TextBox();
            btnValidateDetail = new Button();
            btnInitDetail = new Button();
            btnDeleteDetail = new Button();
            ((ISupportInitialize)dgvBooks).BeginInit();
            ((ISupportInitialize)dgvDetails).BeginInit();
            gbBooks.SuspendLayout();
            gbFormBook.SuspendLayout();
            gbDetails.SuspendLayout();
            gbFormDetail.SuspendLayout();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lHead.Location = new Point(8, 9);
            lHead.Name = "lHead";
            lHead.Text = "Registres de présences";
            // 
            // gbBooks: the registers
            // 
            SetupColumn(colBookCode, "colBookCode", "code", "Code", false);
            SetupColumn(colBookTitle, "colBookTitle", "title", "Titre", true);
            SetupColumn(colBookPeriod, "colBookPeriod", "Intervalle", "Période", false);
            SetupGrid(dgvBooks, "dgvBooks", new Point(6, 21), new Size(538, 200), colBookCode, colBookTitle, colBookPeriod);
            dgvBooks.CellClick += new DataGridViewCellEventHandler(dgvBooks_CellClick);
            SetupButton(btnDetailBook, "btnDetailBook", "Détail", new Point(469, 227), AnchorStyles.Bottom | AnchorStyles.Right, btnDetailBook_Click);
            SetupButton(btnRefresh, "btnRefresh", "Actualiser", new Point(388, 227), AnchorStyles.Bottom | AnchorStyles.Right, btnRefresh_Click);
            SetupButton(btnNewBook, "btnNewBook", "Nouveau", new Point(307, 227), AnchorStyles.Bottom | AnchorStyles.Right, btnNewBook_Click);
            gbBooks.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbBooks.Controls.Add(dgvBooks);
            gbBooks.Controls.Add(btnDetailBook);
            gbBooks.Controls.Add(btnRefresh);
            gbBooks.Controls.Add(btnNewBook);
            gbBooks.Location = new Point(12, 31);
            gbBooks.Name = "gbBooks";
            gbBooks.Size = new Size(550, 260);
            gbBooks.Text = "Registres";
            // 
            // gbFormBook
            // 
            tbBookCode.ReadOnly = true;
            mtbStartDate.Mask = "00/00/0000";
            mtbEndDate.Mask = "00/00/0000";
            checkActive.AutoSize = true;
            checkActive.Text = "Actif";
            tbBookDescription.Multiline = true;
            tbBookDescription.Height = 40;
            SetupField(gbFormBook, "Code", tbBookCode, "tbBookCode", 8, 37, 130);
            SetupField(gbFormBook, "Titre", tbBookTitle, "tbBookTitle", 8, 77, 275);
            SetupField(gbFormBook, "Date début", mtbStartDate, "mtbStartDate", 8, 117, 100);
            SetupField(gbFormBook, "Date fin", mtbEndDate, "mtbEndDate", 118, 117, 100);
            SetupField(gbFormBook, "", checkActive, "checkActive", 228, 119, 55);
            SetupField(gbFormBook, "Description", tbBookDescription, "tbBookDescription", 8, 157, 275);
            SetupButton(btnValidateBook, "btnValidateBook", "Valider", new Point(46, 225), AnchorStyles.Top | AnchorStyles.Left, btnValidateBook_Click);
            SetupButton(btnInitBook, "btnInitBook", "Annuler", new Point(127, 225), AnchorStyles.Top | AnchorStyles.Left, btnInitBook_Click);
            SetupButton(btnDeleteBook, "btnDeleteBook", "Supprimer", new Point(208, 225), AnchorStyles.Top | AnchorStyles.Left, btnDeleteBook_Click);
            gbFormBook.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            gbFormBook.Controls.Add(btnValidateBook);
            gbFormBook.Controls.Add(btnInitBook);
            gbFormBook.Controls.Add(btnDeleteBook);
            gbFormBook.Location = new Point(568, 31);
            gbFormBook.Name = "gbFormBook";
            gbFormBook.Size = new Size(295, 260);
            gbFormBook.Text = "Formulaire registre";
            // 
            // gbDetails: the journals of the register
            // 
            SetupColumn(colDetailCode, "colDetailCode", "code", "Code", false);
            SetupColumn(colDetailTitle, "colDetailTitle", "title", "Titre", true);
            SetupColumn(colDetailDate, "colDetailDate", "attendanceDate", "Date", false);
            colDetailDate.DefaultCellStyle.Format = "dd/MM/yyyy";
            SetupColumn(colDetailArrival, "colDetailArrival", "ArrivalTime", "Arrivée", false);
            SetupColumn(colDetailDeparture, "colDetailDeparture", "DepartureTime", "Départ", false);
            SetupGrid(dgvDetails, "dgvDetails", new Point(6, 21), new Size(538, 200), colDetailCode, colDetailTitle, colDetailDate, colDetailArrival, colDetailDeparture);
            dgvDetails.CellClick += new DataGridViewCellEventHandler(dgvDetails_CellClick);
            SetupButton(btnDetailDetail, "btnDetailDetail", "Détail", new Point(469, 227), AnchorStyles.Bottom | AnchorStyles.Right, btnDetailDetail_Click);
            SetupButton(btnNewDetail, "btnNewDetail", "Nouveau", new Point(388, 227), AnchorStyles.Bottom | AnchorStyles.Right, btnNewDetail_Click);
            gbDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbDetails.Controls.Add(dgvDetails);
            gbDetails.Controls.Add(btnDetailDetail);
            gbDetails.Controls.Add(btnNewDetail);
            gbDetails.Location = new Point(12, 297);
            gbDetails.Name = "gbDetails";
            gbDetails.Size = new Size(550, 260);
            gbDetails.Text = "Journaux du registre";
            // 
            // gbFormDetail
            // 
            tbDetailCode.ReadOnly = true;
            mtbAttendanceDate.Mask = "00/00/0000";
            mtbArrivalTime.Mask = "00:00";
            mtbDepartureTime.Mask = "00:00";
            tbDetailDescription.Multiline = true;
            tbDetailDescription.Height = 40;
            SetupField(gbFormDetail, "Code", tbDetailCode, "tbDetailCode", 8, 37, 130);
            SetupField(gbFormDetail, "Titre (facultatif)", tbDetailTitle, "tbDetailTitle", 8, 77, 275);
            SetupField(gbFormDetail, "Date journal", mtbAttendanceDate, "mtbAttendanceDate", 8, 117, 90);
            SetupField(gbFormDetail, "Heure arrivée", mtbArrivalTime, "mtbArrivalTime", 108, 117, 80);
            SetupField(gbFormDetail, "Heure départ", mtbDepartureTime, "mtbDepartureTime", 198, 117, 80);
            SetupField(gbFormDetail, "Description", tbDetailDescription, "tbDetailDescription", 8, 157, 275);
            SetupButton(btnValidateDetail, "btnValidateDetail", "Valider", new Point(46, 225), AnchorStyles.Top | AnchorStyles.Left, btnValidateDetail_Click);
            SetupButton(btnInitDetail, "btnInitDetail", "Annuler", new Point(127, 225), AnchorStyles.Top | AnchorStyles.Left, btnInitDetail_Click);
            SetupButton(btnDeleteDetail, "btnDeleteDetail", "Supprimer", new Point(208, 225), AnchorStyles.Top | AnchorStyles.Left, btnDeleteDetail_Click);
            gbFormDetail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            gbFormDetail.Controls.Add(btnValidateDetail);
            gbFormDetail.Controls.Add(btnInitDetail);
            gbFormDetail.Controls.Add(btnDeleteDetail);
            gbFormDetail.Location = new Point(568, 297);
            gbFormDetail.Name = "gbFormDetail";
            gbFormDetail.Size = new Size(295, 260);
            gbFormDetail.Text = "Formulaire journal";
            // 
            // fStudentAttendanceBook
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(875, 569);
            Controls.Add(lHead);
            Controls.Add(gbBooks);
            Controls.Add(gbFormBook);
            Controls.Add(gbDetails);
            Controls.Add(gbFormDetail);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimumSize = new Size(891, 608);
            Name = "fStudentAttendanceBook";
            ShowIcon = false;
            Text = "Registres de présences :: Discipline";
            Load += new EventHandler(fStudentAttendanceBook_Load);
            ((ISupportInitialize)dgvBooks).EndInit();
            ((ISupportInitialize)dgvDetails).EndInit();
            gbBooks.ResumeLayout(false);
            gbFormBook.ResumeLayout(false);
            gbFormBook.PerformLayout();
            gbDetails.ResumeLayout(false);
            gbFormDetail.ResumeLayout(false);
            gbFormDetail.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
