/*
 * Edits discipline records on two linked levels: offenses in the top grid and form, and the
 * sanctions of the chosen offense below. _offense and _sanction hold the record being edited,
 * where null means the next Valider inserts a new one. InitFormOffense and InitFormSanction reset
 * them and the fields; OpenOffense and OpenSanction fill them. Load fetches the current year's
 * enrollments and the lookup lists, each headed by an IsNull item, then binds the offense grid,
 * resets the forms and opens any offense or sanction given to a constructor. Each successful
 * insert, update or delete reloads the affected grid and resets its form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace PellaLor.View.UC
{
    /// <summary>
    /// Offenses of the current school year and the sanctions of the chosen offense, each edited in
    /// place. Opened on an offense or a sanction, the form shows it at once.
    /// </summary>
    public class fOffense : Form
    {
        /// <summary>
        /// Null when there is no current school year; then no enrollments are loaded and the grid
        /// lists offenses of every year.
        /// </summary>
        private SchoolYear _schoolYear;
        /// <summary>
        /// Starts empty so class filtering still works without a school year; otherwise it holds
        /// the year's enrollments sorted by pupil name.
        /// </summary>
        private List<Enrollment> _enrollments = new List<Enrollment>();
        /// <summary>
        /// The offense in the form; null means Valider inserts a new one. It also scopes the
        /// sanction grid, and a sanction can only be saved while it is set.
        /// </summary>
        private Offense _offense;
        /// <summary>
        /// The sanction in the lower form; null means Valider inserts a new one under _offense.
        /// </summary>
        private Sanction _sanction;
        // What the form was opened on, shown once the lists are loaded.
        private Offense _openedOffense;
        /// <summary>
        /// Set only by the sanction constructor, which also sets _openedOffense from it.
        /// </summary>
        private Sanction _openedSanction;

        private IContainer components;
        private Label lHead;
        private GroupBox gbOffenses;
        private DataGridView dgvOffenses;
        private DataGridViewTextBoxColumn colOffenseCode;
        private DataGridViewTextBoxColumn colOffenseStudent;
        private DataGridViewTextBoxColumn colOffenseType;
        private DataGridViewTextBoxColumn colOffenseDate;
        private Button btnDetailOffense;
        private Button btnRefresh;
        private Button btnNewOffense;
        private GroupBox gbFormOffense;
        private TextBox tbOffenseCode;
        private ComboBox cbSchoolClass;
        private ComboBox cbEnrollment;
        private ComboBox cbOffenseType;
        private MaskedTextBox mtbOffenseDate;
        private TextBox tbLocation;
        private TextBox tbReportedBy;
        private TextBox tbOffenseDescription;
        private TextBox tbNotes;
        private Button btnValidateOffense;
        private Button btnInitOffense;
        private Button btnDeleteOffense;
        private GroupBox gbSanctions;
        private DataGridView dgvSanctions;
        private DataGridViewTextBoxColumn colSanctionCode;
        private DataGridViewTextBoxColumn colSanctionType;
        private DataGridViewTextBoxColumn colSanctionDate;
        private DataGridViewTextBoxColumn colSanctionDuration;
        private Button btnNewSanction;
        private GroupBox gbFormSanction;
        private TextBox tbSanctionCode;
        private ComboBox cbSanctionType;
        private MaskedTextBox mtbSanctionDate;
        private TextBox tbDuration;
        private TextBox tbSanctionDescription;
        private CheckBox checkSuccessFollowed;
        private TextBox tbComments;
        private Button btnValidateSanction;
        private Button btnInitSanction;
        private Button btnDeleteSanction;

        public fOffense()
        {
            InitializeComponent();
            dgvOffenses.AutoGenerateColumns = false;
            // Columns are not generated from the bound objects, so the grids show only the
            // designer columns, matched by DataPropertyName.
            dgvSanctions.AutoGenerateColumns = false;
        }

        public fOffense(Offense offense) : this()
        {
            _openedOffense = offense;
        }

        public fOffense(Sanction sanction) : this()
        {
            _openedSanction = sanction;
            // sanction.Offense is opened first on Load. OpenOffense reads its
            // Enrollment.SchoolClass, so those must be non-null.
            _openedOffense = sanction.Offense;
        }

        private void fOffense_Load(object sender, EventArgs e)
        {
            // The loading is queued to run on the UI thread after the Load handler returns.
            BeginInvoke(new MethodInvoker(() =>
            {
                _schoolYear = DbManager.GetCurrentSchoolYear();
                if (_schoolYear != null)
                    _enrollments = DbManager.GetEnrollments(_schoolYear.id).OrderBy(en => en.Student.FullName).ToList();

                var classes = DbManager.GetSchoolClasses();
                // Each lookup list gets an IsNull item at index 0, which the reset methods pick
                // with SelectedIndex 0.
                classes.Insert(0, new SchoolClass { IsNull = true });
                cbSchoolClass.DataSource = classes;
                // The handler is attached after DataSource is set, so binding does not trigger it,
                // and the list is then built once explicitly. Each later class change rebuilds the
                // pupil list with no pupil forced in.
                cbSchoolClass.SelectedIndexChanged += (s2, e2) => LoadCbEnrollments(null);
                LoadCbEnrollments(null);

                var offenseTypes = DbManager.GetOffenseTypes();
                offenseTypes.Insert(0, new OffenseType { IsNull = true });
                cbOffenseType.DataSource = offenseTypes;

                var sanctionTypes = DbManager.GetSanctionTypes();
                sanctionTypes.Insert(0, new SanctionType { IsNull = true });
                cbSanctionType.DataSource = sanctionTypes;

                LoadDgvOffenses();
                InitFormOffense();

                // The offense is opened before the sanction because OpenOffense ends with
                // InitFormSanction, which would clear a sanction shown earlier.
                if (_openedOffense != null)
                    OpenOffense(_openedOffense);
                if (_openedSanction != null)
                    OpenSanction(_openedSanction);
            }));
        }

        #region Infractions

        private void LoadDgvOffenses()
        {
            // Without a current school year, every offense is listed.
            dgvOffenses.DataSource = DbManager.GetOffenses(schoolYearID: _schoolYear?.id);
        }

        /// <summary>
        /// The pupils enrolled this year in the chosen class; current (the pupil of an opened
        /// offense, maybe of another year) is added when missing and selected.
        /// </summary>
        private void LoadCbEnrollments(Enrollment current)
        {
            // No selected class, e.g. an empty class list, yields no pupils; the placeholder is
            // still added below.
            var schoolClass = cbSchoolClass.SelectedItem as SchoolClass;
            var enrollments = schoolClass == null ? new List<Enrollment>() : _enrollments.Where(en => en.schoolClassId == schoolClass.id).ToList();
            // current is added when Contains does not find it, so a pupil of another school year
            // stays selectable.
            if (current != null && !enrollments.Contains(current))
                enrollments.Insert(0, current);
            // The placeholder always goes first, so an inserted current ends up at index 1.
            enrollments.Insert(0, new Enrollment { IsNull = true });
            cbEnrollment.DataSource = enrollments;
            if (current != null)
                cbEnrollment.SelectedItem = current;
        }

        private void InitFormOffense()
        {
            _offense = null;
            // The next code is only displayed; InsertOffense is not given it.
            tbOffenseCode.Text = DbManager.GetNextCode(DbTableName.Offense);
            // When the index changes, the SelectedIndexChanged handler rebuilds the pupil list
            // without a forced pupil.
            cbSchoolClass.SelectedIndex = 0;
            cbOffenseType.SelectedIndex = 0;
            mtbOffenseDate.Text = DateTime.Today.ToString("dd/MM/yyyy");
            tbLocation.Clear();
            tbReportedBy.Clear();
            tbOffenseDescription.Clear();
            tbNotes.Clear();
            // With _offense now null, the sanction grid gets an empty list and the sanction form
            // is reset too.
            LoadDgvSanctions();
            InitFormSanction();
        }

        private void OpenOffense(Offense offense)
        {
            _offense = offense;
            tbOffenseCode.Text = offense.code;
            // Setting the class fires the handler, which rebuilds the pupil list without this
            // pupil. The next call must come after it to re-add and select offense.Enrollment.
            cbSchoolClass.SelectedItem = offense.Enrollment.SchoolClass;
            LoadCbEnrollments(offense.Enrollment);
            cbOffenseType.SelectedItem = offense.OffenseType;
            mtbOffenseDate.Text = offense.date.ToString("dd/MM/yyyy");
            tbLocation.Text = offense.location;
            tbReportedBy.Text = offense.reportedBy;
            tbOffenseDescription.Text = offense.description;
            tbNotes.Text = offense.notes;
            LoadDgvSanctions();
            InitFormSanction();
        }

        private void dgvOffenses_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row come with RowIndex -1 and are ignored.
            if (e.RowIndex >= 0 && dgvOffenses.Rows[e.RowIndex].DataBoundItem is Offense offense)
            {
                // A cell click opens the object held by the grid, while Détail fetches a fresh
                // copy by id.
                OpenOffense(offense);
            }
        }

        private void btnDetailOffense_Click(object sender, EventArgs e)
        {
            if (dgvOffenses.SelectedRows.Count > 0 && dgvOffenses.SelectedRows[0].DataBoundItem is Offense offenseClicked)
            {
                var offense = DbManager.GetOffense(offenseClicked.id);
                // If the offense is no longer found, nothing happens.
                if (offense != null)
                    OpenOffense(offense);
            }
            else
            {
                Helper.MsgBox("Veuillez choisir une infraction.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvOffenses();
            InitFormOffense();
        }

        private void btnNewOffense_Click(object sender, EventArgs e)
        {
            InitFormOffense();
            ActiveControl = cbSchoolClass;
        }

        private void btnValidateOffense_Click(object sender, EventArgs e)
        {
            var enrollment = cbEnrollment.SelectedItem as Enrollment;
            var offenseType = cbOffenseType.SelectedItem as OffenseType;
            // ParseDate returns null for an empty or invalid entry, which the checks below reject.
            DateTime? date = ParseDate(mtbOffenseDate);

            string message = null;
            // Only the first failing check is shown, in the order pupil, type, date.
            if (enrollment == null)
                message = "Veuillez choisir un élève.";
            else if (offenseType == null)
                message = "Type d'infraction invalide.";
            else if (date == null)
                message = "Date de l'infraction invalide.";

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            string location = tbLocation.Text.Trim();
            string reportedBy = tbReportedBy.Text.Trim();
            string description = tbOffenseDescription.Text.Trim();
            string notes = tbNotes.Text.Trim();
            bool result;
            // An open offense is updated under its id; with none, a new one is inserted. The
            // trimmed texts are sent even when empty.
            if (_offense == null)
                result = DbManager.InsertOffense(enrollment.id, offenseType.id, date.Value, location, reportedBy, description, notes);
            else
                result = DbManager.UpdateOffense(_offense.id, enrollment.id, offenseType.id, date.Value, location, reportedBy, description, notes);

            // A false result leaves the form and grid as they are.
            if (result)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                LoadDgvOffenses();
                InitFormOffense();
            }
        }

        private void btnInitOffense_Click(object sender, EventArgs e)
        {
            InitFormOffense();
        }

        private void btnDeleteOffense_Click(object sender, EventArgs e)
        {
            // Nothing happens without an open offense; Cancel is the default button and only Yes
            // deletes.
            if (_offense != null && DialogResult.Yes == Helper.MsgBox("Confirmez-vous la suppression de cette infraction et de ses sanctions ? Cette action est irréversible.", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
            {
                if (DbManager.DeleteOffense(_offense.id))
                {
                    Helper.MsgBox("Suppression réussie.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    LoadDgvOffenses();
                    InitFormOffense();
                }
            }
        }

        #endregion

        #region Sanctions

        private void LoadDgvSanctions()
        {
            // Without an offense, the grid is bound to an empty list and so shows no rows.
            dgvSanctions.DataSource = _offense != null ? DbManager.GetSanctions(offenseId: _offense.id) : new List<Sanction>();
        }

        private void InitFormSanction()
        {
            _sanction = null;
            // As for offenses, the next code is only displayed; InsertSanction does not take it.
            tbSanctionCode.Text = DbManager.GetNextCode(DbTableName.Sanction);
            cbSanctionType.SelectedIndex = 0;
            mtbSanctionDate.Text = DateTime.Today.ToString("dd/MM/yyyy");
            tbDuration.Clear();
            tbSanctionDescription.Clear();
            checkSuccessFollowed.Checked = false;
            tbComments.Clear();
        }

        private void OpenSanction(Sanction sanction)
        {
            _sanction = sanction;
            tbSanctionCode.Text = sanction.code;
            // A sanction without a type shows the placeholder.
            if (sanction.SanctionType != null)
                cbSanctionType.SelectedItem = sanction.SanctionType;
            else
                cbSanctionType.SelectedIndex = 0;
            mtbSanctionDate.Text = sanction.date.ToString("dd/MM/yyyy");
            tbDuration.Text = sanction.duration;
            tbSanctionDescription.Text = sanction.description;
            checkSuccessFollowed.Checked = sanction.isSuccessFollowed;
            tbComments.Text = sanction.comments;
        }

        private void dgvSanctions_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dgvSanctions.Rows[e.RowIndex].DataBoundItem is Sanction sanction)
            {
                OpenSanction(sanction);
            }
        }

        private void btnNewSanction_Click(object sender, EventArgs e)
        {
            InitFormSanction();
            ActiveControl = cbSanctionType;
        }

        private void btnValidateSanction_Click(object sender, EventArgs e)
        {
            var sanctionType = cbSanctionType.SelectedItem as SanctionType;
            DateTime? date = ParseDate(mtbSanctionDate);

            string message = null;
            // A sanction needs an open offense to attach to and a valid date. Its type is not
            // checked; its id, or null when no item is selected, is passed on.
            if (_offense == null)
                message = "Veuillez choisir une infraction.";
            else if (date == null)
                message = "Date de la sanction invalide.";

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            long? sanctionTypeId = sanctionType?.id;
            string duration = tbDuration.Text.Trim();
            string description = tbSanctionDescription.Text.Trim();
            string comments = tbComments.Text.Trim();
            bool result;
            // New sanctions are inserted under _offense.id. An update takes only the sanction id,
            // so the sanction keeps its offense.
            if (_sanction == null)
                result = DbManager.InsertSanction(_offense.id, sanctionTypeId, date.Value, duration, description, checkSuccessFollowed.Checked, comments);
            else
                result = DbManager.UpdateSanction(_sanction.id, sanctionTypeId, date.Value, duration, description, checkSuccessFollowed.Checked, comments);

            if (result)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                LoadDgvSanctions();
                InitFormSanction();
            }
        }

        private void btnInitSanction_Click(object sender, EventArgs e)
        {
            InitFormSanction();
        }

        private void btnDeleteSanction_Click(object sender, EventArgs e)
        {
            // As for offenses, only Yes deletes, and nothing happens without an open sanction.
            if (_sanction != null && DialogResult.Yes == Helper.MsgBox("Confirmez-vous la suppression de cette sanction ? Cette action est irréversible.", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
            {
                if (DbManager.DeleteSanction(_sanction.id))
                {
                    Helper.MsgBox("Suppression réussie.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    LoadDgvSanctions();
                    InitFormSanction();
                }
            }
        }

        #endregion

        private static DateTime? ParseDate(MaskedTextBox mtb)
        {
            // The exact dd/MM/yyyy format matches the masked boxes and what the form writes into
            // them. Any other text, such as a partly typed date, gives null.
            return DateTime.TryParseExact(mtb.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date : (DateTime?)null;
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

        /// <summary>
        /// Grids are read-only to the user and select one whole row at a time, so SelectedRows[0]
        /// in btnDetailOffense_Click is the chosen row.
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

        private static void SetupColumn(DataGridViewTextBoxColumn column, string name, string dataPropertyName, string headerText, bool fill)
        {
            // Fill columns share the width left after the 85 px fixed columns.
            column.AutoSizeMode = fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
            column.Width = 85;
            // DataPropertyName names the property of each bound Offense or Sanction shown in the
            // column, e.g. "Student" or "SanctionType".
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
        /// A field of a form group, its label 16 px above it.
        /// </summary>
        private static void SetupField(GroupBox groupBox, string labelText, Control field, string name, int x, int y, int width)
        {
            // The label stays unnamed and is held only in the group's controls; for a field at (8,
            // 37) it lands at (5, 21).
            groupBox.Controls.Add(new Label { AutoSize = true, Location = new Point(x - 3, y - 16), Text = labelText });
            field.Location = new Point(x, y);
            field.Name = name;
            field.Width = width;
            // Every combo is made DropDownList, so only listed items can be chosen.
            if (field is ComboBox comboBox)
                comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            groupBox.Controls.Add(field);
        }

        /// <summary>
        /// Builds two columns: grids at x 12 and the matching forms at x 568. Offenses fill the top
        /// row at y 31 and sanctions the bottom row at y 357.
        /// </summary>
        private void InitializeComponent()
        {
            lHead = new Label();
            gbOffenses = new GroupBox();
            dgvOffenses = new DataGridView();
            colOffenseCode = new DataGridViewTextBoxColumn();
            colOffenseStudent = new DataGridViewTextBoxColumn();
            colOffenseType = new DataGridViewTextBoxColumn();
            colOffenseDate = new DataGridViewTextBoxColumn();
            btnDetailOffense = new Button();
            btnRefresh = new Button();
            btnNewOffense = new Button();
            gbFormOffense = new GroupBox();
            tbOffenseCode = new TextBox();
            cbSchoolClass = new ComboBox();
            cbEnrollment = new ComboBox();
            cbOffenseType = new ComboBox();
            mtbOffenseDate = new MaskedTextBox();
            tbLocation = new TextBox();
            tbReportedBy = new TextBox();
            tbOffenseDescription = new TextBox();
            tbNotes = new TextBox();
            btnValidateOffense = new Button();
            btnInitOffense = new Button();
            btnDeleteOffense = new Button();
            gbSanctions = new GroupBox();
            dgvSanctions = new DataGridView();
            colSanctionCode = new DataGridViewTextBoxColumn();
            colSanctionType = new DataGridViewTextBoxColumn();
            colSanctionDate = new DataGridViewTextBoxColumn();
            colSanctionDuration = new DataGridViewTextBoxColumn();
            btnNewSanction = new Button();
            gbFormSanction = new GroupBox();
            tbSanctionCode = new TextBox();
            cbSanctionType = new ComboBox();
            mtbSanctionDate = new MaskedTextBox();
            tbDuration = new TextBox();
            tbSanctionDescription = new TextBox();
            checkSuccessFollowed = new CheckBox();
            tbComments = new TextBox();
            btnValidateSanction = new Button();
            btnInitSanction = new Button();
            btnDeleteSanction = new Button();
            ((ISupportInitialize)dgvOffenses).BeginInit();
            ((ISupportInitialize)dgvSanctions).BeginInit();
            gbOffenses.SuspendLayout();
            gbFormOffense.SuspendLayout();
            gbSanctions.SuspendLayout();
            gbFormSanction.SuspendLayout();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lHead.Location = new Point(8, 9);
            lHead.Name = "lHead";
            lHead.Text = "Infractions et sanctions";
            // 
            // gbOffenses
            // 
            SetupColumn(colOffenseCode, "colOffenseCode", "code", "Code", false);
            SetupColumn(colOffenseStudent, "colOffenseStudent", "Student", "Elève", true);
            SetupColumn(colOffenseType, "colOffenseType", "OffenseType", "Type d'infraction", true);
            SetupColumn(colOffenseDate, "colOffenseDate", "date", "Date", false);
            colOffenseDate.DefaultCellStyle.Format = "dd/MM/yyyy";
            SetupGrid(dgvOffenses, "dgvOffenses", new Point(6, 21), new Size(538, 260), colOffenseCode, colOffenseStudent, colOffenseType, colOffenseDate);
            dgvOffenses.CellClick += new DataGridViewCellEventHandler(dgvOffenses_CellClick);
            SetupButton(btnDetailOffense, "btnDetailOffense", "Détail", new Point(469, 287), AnchorStyles.Bottom | AnchorStyles.Right, btnDetailOffense_Click);
            SetupButton(btnRefresh, "btnRefresh", "Actualiser", new Point(388, 287), AnchorStyles.Bottom | AnchorStyles.Right, btnRefresh_Click);
            SetupButton(btnNewOffense, "btnNewOffense", "Nouveau", new Point(307, 287), AnchorStyles.Bottom | AnchorStyles.Right, btnNewOffense_Click);
            gbOffenses.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbOffenses.Controls.Add(dgvOffenses);
            gbOffenses.Controls.Add(btnDetailOffense);
            gbOffenses.Controls.Add(btnRefresh);
            gbOffenses.Controls.Add(btnNewOffense);
            gbOffenses.Location = new Point(12, 31);
            gbOffenses.Name = "gbOffenses";
            gbOffenses.Size = new Size(550, 320);
            gbOffenses.Text = "Infractions";
            // 
            // gbFormOffense
            // 
            tbOffenseCode.ReadOnly = true;
            mtbOffenseDate.Mask = "00/00/0000";
            tbOffenseDescription.Multiline = true;
            tbOffenseDescription.Height = 34;
            tbNotes.Multiline = true;
            tbNotes.Height = 34;
            SetupField(gbFormOffense, "Code", tbOffenseCode, "tbOffenseCode", 8, 37, 130);
            SetupField(gbFormOffense, "Date", mtbOffenseDate, "mtbOffenseDate", 148, 37, 135);
            SetupField(gbFormOffense, "Classe", cbSchoolClass, "cbSchoolClass", 8, 75, 275);
            SetupField(gbFormOffense, "Elève", cbEnrollment, "cbEnrollment", 8, 113, 275);
            SetupField(gbFormOffense, "Type d'infraction", cbOffenseType, "cbOffenseType", 8, 151, 275);
            SetupField(gbFormOffense, "Lieu", tbLocation, "tbLocation", 8, 189, 130);
            SetupField(gbFormOffense, "Signalée par", tbReportedBy, "tbReportedBy", 148, 189, 135);
            SetupField(gbFormOffense, "Description", tbOffenseDescription, "tbOffenseDescription", 8, 227, 130);
            SetupField(gbFormOffense, "Notes", tbNotes, "tbNotes", 148, 227, 135);
            SetupButton(btnValidateOffense, "btnValidateOffense", "Valider", new Point(46, 287), AnchorStyles.Top | AnchorStyles.Left, btnValidateOffense_Click);
            SetupButton(btnInitOffense, "btnInitOffense", "Annuler", new Point(127, 287), AnchorStyles.Top | AnchorStyles.Left, btnInitOffense_Click);
            SetupButton(btnDeleteOffense, "btnDeleteOffense", "Supprimer", new Point(208, 287), AnchorStyles.Top | AnchorStyles.Left, btnDeleteOffense_Click);
            gbFormOffense.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            gbFormOffense.Controls.Add(btnValidateOffense);
            gbFormOffense.Controls.Add(btnInitOffense);
            gbFormOffense.Controls.Add(btnDeleteOffense);
            gbFormOffense.Location = new Point(568, 31);
            gbFormOffense.Name = "gbFormOffense";
            gbFormOffense.Size = new Size(295, 320);
            gbFormOffense.Text = "Formulaire infraction";
            // 
            // gbSanctions
            // 
            SetupColumn(colSanctionCode, "colSanctionCode", "code", "Code", false);
            SetupColumn(colSanctionType, "colSanctionType", "SanctionType", "Type de sanction", true);
            SetupColumn(colSanctionDate, "colSanctionDate", "date", "Date", false);
            colSanctionDate.DefaultCellStyle.Format = "dd/MM/yyyy";
            SetupColumn(colSanctionDuration, "colSanctionDuration", "duration", "Durée", false);
            SetupGrid(dgvSanctions, "dgvSanctions", new Point(6, 21), new Size(538, 210), colSanctionCode, colSanctionType, colSanctionDate, colSanctionDuration);
            dgvSanctions.CellClick += new DataGridViewCellEventHandler(dgvSanctions_CellClick);
            SetupButton(btnNewSanction, "btnNewSanction", "Nouveau", new Point(469, 237), AnchorStyles.Bottom | AnchorStyles.Right, btnNewSanction_Click);
            gbSanctions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbSanctions.Controls.Add(dgvSanctions);
            gbSanctions.Controls.Add(btnNewSanction);
            gbSanctions.Location = new Point(12, 357);
            gbSanctions.Name = "gbSanctions";
            gbSanctions.Size = new Size(550, 270);
            gbSanctions.Text = "Sanctions de l'infraction";
            // 
            // gbFormSanction
            // 
            tbSanctionCode.ReadOnly = true;
            mtbSanctionDate.Mask = "00/00/0000";
            checkSuccessFollowed.AutoSize = true;
            checkSuccessFollowed.Text = "Suivi réussi";
            tbSanctionDescription.Multiline = true;
            tbSanctionDescription.Height = 34;
            tbComments.Multiline = true;
            tbComments.Height = 34;
            SetupField(gbFormSanction, "Code", tbSanctionCode, "tbSanctionCode", 8, 37, 130);
            SetupField(gbFormSanction, "Date", mtbSanctionDate, "mtbSanctionDate", 148, 37, 135);
            SetupField(gbFormSanction, "Type de sanction", cbSanctionType, "cbSanctionType", 8, 75, 275);
            SetupField(gbFormSanction, "Durée", tbDuration, "tbDuration", 8, 113, 130);
            SetupField(gbFormSanction, "", checkSuccessFollowed, "checkSuccessFollowed", 148, 115, 135);
            SetupField(gbFormSanction, "Description", tbSanctionDescription, "tbSanctionDescription", 8, 151, 130);
            SetupField(gbFormSanction, "Commentaires", tbComments, "tbComments", 148, 151, 135);
            SetupButton(btnValidateSanction, "btnValidateSanction", "Valider", new Point(46, 237), AnchorStyles.Top | AnchorStyles.Left, btnValidateSanction_Click);
            SetupButton(btnInitSanction, "btnInitSanction", "Annuler", new Point(127, 237), AnchorStyles.Top | AnchorStyles.Left, btnInitSanction_Click);
            SetupButton(btnDeleteSanction, "btnDeleteSanction", "Supprimer", new Point(208, 237), AnchorStyles.Top | AnchorStyles.Left, btnDeleteSanction_Click);
            gbFormSanction.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            gbFormSanction.Controls.Add(btnValidateSanction);
            gbFormSanction.Controls.Add(btnInitSanction);
            gbFormSanction.Controls.Add(btnDeleteSanction);
            gbFormSanction.Location = new Point(568, 357);
            gbFormSanction.Name = "gbFormSanction";
            gbFormSanction.Size = new Size(295, 270);
            gbFormSanction.Text = "Formulaire sanction";
            // 
            // fOffense
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(875, 639);
            Controls.Add(lHead);
            Controls.Add(gbOffenses);
            Controls.Add(gbFormOffense);
            Controls.Add(gbSanctions);
            Controls.Add(gbFormSanction);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimumSize = new Size(891, 678);
            Name = "fOffense";
            ShowIcon = false;
            Text = "Infraction/sanction :: Discipline";
            Load += new EventHandler(fOffense_Load);
            ((ISupportInitialize)dgvOffenses).EndInit();
            ((ISupportInitialize)dgvSanctions).EndInit();
            gbOffenses.ResumeLayout(false);
            gbFormOffense.ResumeLayout(false);
            gbFormOffense.PerformLayout();
            gbSanctions.ResumeLayout(false);
            gbFormSanction.ResumeLayout(false);
            gbFormSanction.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
