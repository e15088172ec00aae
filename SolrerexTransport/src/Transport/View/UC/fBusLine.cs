/*
 * Maintains bus lines in a grid with an edit panel, plus the stops, vehicles and schedules of the
 * opened line. The field _busLine is the shared state: OpenItem sets it, InitForm clears it, and a
 * null value means Validate inserts a new line, the child lists stay empty and every child save is
 * refused. Line saves reload the grid and reset the editor. Child saves pass through a Save method
 * that validates with Refused and refreshes with AfterSave. Selecting a child item copies it into
 * the fields below so that Modifier sends the edited values under that item's id. Deletes are
 * handed to dialogs together with a refresh action.
 */
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Extension.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.Transport.View.Delete;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.Transport.View.UC
{
    /// <summary>
    /// Bus lines, created and changed in place, deleted through dfBusLine; the opened line's stops,
    /// vehicles and schedules are listed, added and changed in place, and its vehicles and schedules
    /// deleted through dfBusLineVehicle and dfBusSchedule.
    /// </summary>
    public class fBusLine : Form
    {
        /// <summary>
        /// The opened line, or null for a new one.
        /// </summary>
        private BusLine _busLine;
        private IContainer components = null;
        private Label lHead;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewCheckBoxColumn Column5;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbName;
        private Label label3;
        private TextBox tbLineNumber;
        private Label label4;
        private TextBox tbRoute;
        private CheckBox checkActive;
        private Label label5;
        private TextBox tbDescription;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;
        private Button btnOpen;
        private Label label6;
        private ListBox lbVehicles;
        private Button btnDeleteVehicle;
        private Label label7;
        private ListBox lbSchedules;
        private Button btnDeleteSchedule;
        private Label label8;
        private ListBox lbStops;
        private Label label9;
        private NumericUpDown nudStopOrder;
        private Label label10;
        private ComboBox cbBusStop;
        private Button btnAddStop;
        private Button btnUpdateStop;
        private Label label11;
        private ComboBox cbVehicle;
        private Label label12;
        private MaskedTextBox mtbAssignmentDate;
        private Label label13;
        private MaskedTextBox mtbEndDate;
        private Button btnAddVehicle;
        private Button btnUpdateVehicle;
        private Label label14;
        private ComboBox cbDay;
        private Label label15;
        private MaskedTextBox mtbTime;
        private Label label16;
        private ComboBox cbServiceType;
        private Button btnAddSchedule;
        private Button btnUpdateSchedule;

        /// <summary>
        /// Columns are not generated, so the grid shows only the five designer columns, each bound
        /// through its DataPropertyName. The day and service-type combos take their entries from
        /// DtSource tables, showing "display" and returning "value".
        /// </summary>
        public fBusLine()
        {
            InitializeComponent();
            dgvItems.AutoGenerateColumns = false;
            cbDay.DataSource = DtSource.DayOfWeekDt;
            cbDay.DisplayMember = "display";
            cbDay.ValueMember = "value";
            cbServiceType.DataSource = DtSource.BusScheduleServiceTypeDt;
            cbServiceType.DisplayMember = "display";
            cbServiceType.ValueMember = "value";
        }

        private void fBusLine_Load(object sender, EventArgs e)
        {
            // Deferred with BeginInvoke so the grid load and the editor reset run after the Load
            // handler returns.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetBusLines();
        }

        /// <summary>
        /// Fills the editor from the given line and makes it the open one. The stop and vehicle
        /// combos are reloaded from the database on every open. btnOpen passes a freshly read line,
        /// while a cell click passes the grid row's own object.
        /// </summary>
        private void OpenItem(BusLine busLine)
        {
            _busLine = busLine;
            tbCode.Text = busLine.code;
            tbName.Text = busLine.name;
            tbLineNumber.Text = busLine.lineNumber;
            tbRoute.Text = busLine.route;
            checkActive.Checked = busLine.active;
            tbDescription.Text = busLine.description;
            cbBusStop.DataSource = DbManager.GetBusStops();
            cbVehicle.DataSource = DbManager.GetVehicles();
            LoadVehiclesAndSchedules();
        }

        private void LoadVehiclesAndSchedules()
        {
            // With no line open, each list gets an empty list so the previous line's items
            // disappear; otherwise all three lists are read by the line's id.
            lbStops.DataSource = _busLine == null ? new List<BusLineStop>() : DbManager.GetBusLineStops(_busLine.id);
            lbVehicles.DataSource = _busLine == null ? new List<BusLineVehicle>() : DbManager.GetBusLineVehicles(_busLine.id);
            lbSchedules.DataSource = _busLine == null ? new List<BusSchedule>() : DbManager.GetBusSchedules(_busLine.id);
        }

        private void InitForm()
        {
            // Clearing the open line first makes the next Validate an insert, and it also empties
            // the three child lists through LoadVehiclesAndSchedules.
            _busLine = null;
            tbName.Clear();
            tbLineNumber.Clear();
            tbRoute.Clear();
            checkActive.Checked = true;
            tbDescription.Clear();
            // The code box is read-only and shows DbManager's next code for the bus-line table;
            // InsertBusLine is not given it.
            tbCode.Text = DbManager.GetNextCode(DbTableName.BusLine);
            LoadVehiclesAndSchedules();
            ActiveControl = tbName;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            // Only the name is required, and a name made of spaces trims to empty and is refused.
            // The other fields are trimmed and saved even when empty.
            string name = tbName.Text.Trim();
            if (name == string.Empty)
            {
                Helper.MsgBox("Nom de la ligne invalide.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            bool success;
            // Inserts when no line is open; otherwise updates the open line by its id with the
            // same values.
            if (_busLine == null)
                success = DbManager.InsertBusLine(name, tbLineNumber.Text.Trim(), tbRoute.Text.Trim(), checkActive.Checked, tbDescription.Text.Trim());
            else
                success = DbManager.UpdateBusLine(_busLine.id, name, tbLineNumber.Text.Trim(), tbRoute.Text.Trim(), checkActive.Checked, tbDescription.Text.Trim());

            // On failure the fields keep their input; on success the grid is reloaded and the
            // editor reset for a new line.
            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                LoadDgvItems();
                InitForm();
            }
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_busLine == null)
            {
                Helper.MsgBox("Veuillez choisir une ligne de bus à supprimer.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            // Copied to a local so the factory builds dfBusLine for this line even if _busLine
            // changes before it runs. The refresh action reloads the grid and resets the editor.
            var busLine = _busLine;
            HelperUtility.OFH.OpenShowDialogForm(this, () => { LoadDgvItems(); InitForm(); }, () => new dfBusLine(busLine));
        }

        private void btnDeleteVehicle_Click(object sender, EventArgs e)
        {
            // The type check means an empty list or no selection shows the message instead of the
            // dialog. Here the refresh action reloads only the child lists.
            if (lbVehicles.SelectedItem is BusLineVehicle busLineVehicle)
                HelperUtility.OFH.OpenShowDialogForm(this, LoadVehiclesAndSchedules, () => new dfBusLineVehicle(busLineVehicle));
            else
                Helper.MsgBox("Veuillez choisir un véhicule de la ligne.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void btnDeleteSchedule_Click(object sender, EventArgs e)
        {
            if (lbSchedules.SelectedItem is BusSchedule busSchedule)
                HelperUtility.OFH.OpenShowDialogForm(this, LoadVehiclesAndSchedules, () => new dfBusSchedule(busSchedule));
            else
                Helper.MsgBox("Veuillez choisir un horaire de la ligne.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Tells the user what is missing, a line to open first, and returns true when something is.
        /// </summary>
        private bool Refused(string message)
        {
            // An unopened line overrides any field message. For example, with no line and no stop
            // chosen, only the line message shows. With a line open and message null, nothing is
            // shown and false lets the save go on.
            message = _busLine == null ? "Veuillez choisir une ligne de bus." : message;
            if (message != null)
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            return message != null;
        }

        private void AfterSave(bool success)
        {
            // A failed save leaves fields and lists as they are; a successful one reloads only the
            // three child lists, leaving the grid and editor unchanged.
            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                LoadVehiclesAndSchedules();
            }
        }

        /// <summary>
        /// Adds a stop to the opened line (busLineStop null) or changes the given one.
        /// </summary>
        private void SaveStop(BusLineStop busLineStop)
        {
            var busStop = cbBusStop.SelectedItem as BusStop;
            if (Refused(busStop == null ? "Veuillez choisir un arrêt de bus." : null))
                return;
            // nudStopOrder has Minimum 1, so the saved order is at least 1. A null busLineStop
            // inserts a stop for the open line; otherwise the given row is updated by its id.
            int stopOrder = (int)nudStopOrder.Value;
            AfterSave(busLineStop == null ? DbManager.InsertBusLineStop(_busLine.id, busStop.id, stopOrder) : DbManager.UpdateBusLineStop(busLineStop.id, busStop.id, stopOrder));
        }

        private static DateTime? ParseDate(MaskedTextBox mtb)
        {
            // Returns null for an empty, half-typed or impossible date; a fully typed day 31 of
            // month 02 fills the mask but fails TryParseExact.
            return DateTime.TryParseExact(mtb.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date : (DateTime?)null;
        }

        /// <summary>
        /// Adds a vehicle to the opened line (busLineVehicle null) or changes the given one.
        /// </summary>
        private void SaveVehicle(BusLineVehicle busLineVehicle)
        {
            var vehicle = cbVehicle.SelectedItem as Vehicle;
            DateTime? assignmentDate = ParseDate(mtbAssignmentDate);
            DateTime? endDate = ParseDate(mtbEndDate);
            string msg = null;
            if (vehicle == null)
                msg = "Veuillez choisir un véhicule.";
            else if ((assignmentDate == null && mtbAssignmentDate.MaskCompleted) || (endDate == null && mtbEndDate.MaskCompleted) || endDate < assignmentDate)
                msg = "Dates d'affectation invalides.";
            if (Refused(msg))
                return;
            AfterSave(busLineVehicle == null ? DbManager.InsertBusLineVehicle(_busLine.id, vehicle.id, assignmentDate, endDate) : DbManager.UpdateBusLineVehicle(busLineVehicle.id, vehicle.id, assignmentDate, endDate));
        }

        /// <summary>
        /// Adds a schedule to the opened line (busSchedule null) or changes the given one.
        /// </summary>
        private void SaveSchedule(BusSchedule busSchedule)
        {
            // `as` gives null when nothing is selected. A null service type is passed on
            // unchanged, so a schedule can be saved without one.
            var day = cbDay.SelectedValue as DayOfWeek?;
            var serviceType = cbServiceType.SelectedValue as BusScheduleServiceType?;
            // The hh\:mm format takes hours 00–23 and minutes 00–59, so "25:00" or a half-typed
            // entry fails.
            bool validTime = TimeSpan.TryParseExact(mtbTime.Text, @"hh\:mm", CultureInfo.InvariantCulture, out TimeSpan time);
            // The day is checked before the time, so when both are missing only the day message
            // shows.
            if (Refused(day == null ? "Veuillez choisir un jour." : validTime ? null : "Heure invalide."))
                return;
            // FormatDayOfWeekDB turns the DayOfWeek into the integer the insert and update calls
            // take; lbSchedules_SelectedIndexChanged maps it back with Helper.GetDayOfWeek.
            int daySchedule = day.Value.FormatDayOfWeekDB();
            AfterSave(busSchedule == null ? DbManager.InsertBusSchedule(_busLine.id, daySchedule, time, serviceType) : DbManager.UpdateBusSchedule(busSchedule.id, daySchedule, time, serviceType));
        }

        private void btnAddStop_Click(object sender, EventArgs e)
        {
            SaveStop(null);
        }

        /// <summary>
        /// The selected item supplies the id to update, while the values come from the fields
        /// below, which a selection fills.
        /// </summary>
        private void btnUpdateStop_Click(object sender, EventArgs e)
        {
            if (lbStops.SelectedItem is BusLineStop busLineStop)
                SaveStop(busLineStop);
            else
                Helper.MsgBox("Veuillez choisir un arrêt de la ligne.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void btnAddVehicle_Click(object sender, EventArgs e)
        {
            SaveVehicle(null);
        }

        private void btnUpdateVehicle_Click(object sender, EventArgs e)
        {
            if (lbVehicles.SelectedItem is BusLineVehicle busLineVehicle)
                SaveVehicle(busLineVehicle);
            else
                Helper.MsgBox("Veuillez choisir un véhicule de la ligne.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void btnAddSchedule_Click(object sender, EventArgs e)
        {
            SaveSchedule(null);
        }

        private void btnUpdateSchedule_Click(object sender, EventArgs e)
        {
            if (lbSchedules.SelectedItem is BusSchedule busSchedule)
                SaveSchedule(busSchedule);
            else
                Helper.MsgBox("Veuillez choisir un horaire de la ligne.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        // Choosing a stop, a vehicle or a schedule of the line shows it in the fields below its list.
        private void lbStops_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbStops.SelectedItem is BusLineStop busLineStop)
            {
                nudStopOrder.Value = busLineStop.stopOrder;
                // Matched by id rather than by object, since the combo's items come from a
                // separate GetBusStops call; if no item matches, null is assigned.
                cbBusStop.SelectedItem = cbBusStop.Items.Cast<BusStop>().FirstOrDefault(x => x.id == busLineStop.busStopId);
            }
        }

        private void lbVehicles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbVehicles.SelectedItem is BusLineVehicle busLineVehicle)
            {
                cbVehicle.SelectedItem = cbVehicle.Items.Cast<Vehicle>().FirstOrDefault(x => x.id == busLineVehicle.vehicleId);
                // A missing date leaves the masked box empty, which SaveVehicle reads back as no
                // date.
                mtbAssignmentDate.Text = busLineVehicle.assignmentDate?.ToString("dd/MM/yyyy") ?? string.Empty;
                mtbEndDate.Text = busLineVehicle.endDate?.ToString("dd/MM/yyyy") ?? string.Empty;
            }
        }

        private void lbSchedules_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbSchedules.SelectedItem is BusSchedule busSchedule)
            {
                cbDay.SelectedValue = Helper.GetDayOfWeek(busSchedule.daySchedule);
                mtbTime.Text = busSchedule.timeSchedule.ToString(@"hh\:mm");
                // Without a service type, the first entry of the service-type list is selected.
                if (busSchedule.ServiceType.HasValue)
                    cbServiceType.SelectedValue = busSchedule.ServiceType.Value;
                else
                    cbServiceType.SelectedIndex = 0;
            }
        }

        private void lbStops_Format(object sender, ListControlConvertEventArgs e)
        {
            if (e.ListItem is BusLineStop busLineStop)
                e.Value = $"{busLineStop.stopOrder}. {busLineStop.BusStop}";
        }

        private void lbVehicles_Format(object sender, ListControlConvertEventArgs e)
        {
            if (e.ListItem is BusLineVehicle busLineVehicle)
                e.Value = $"{busLineVehicle.code} :: {busLineVehicle.Vehicle}";
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // The row's object is re-read by id so the editor gets current data; if that read
            // returns null, nothing is opened.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is BusLine busLine)
            {
                busLine = DbManager.GetBusLine(busLine.id);
                if (busLine != null)
                    OpenItem(busLine);
            }
            else
                Helper.MsgBox("Veuillez choisir une ligne de bus.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so a header click opens nothing. Unlike Ouvrir, this
            // uses the grid's own object without re-reading it.
            if (e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is BusLine busLine)
                OpenItem(busLine);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid and the editor group sit at the top, and the three child sections are anchored
        /// bottom-left. The date boxes use the mask 00/00/0000 and the time box 00:00, matching the
        /// formats that ParseDate and SaveSchedule parse.
        /// </summary>
        private void InitializeComponent()
        {
            this.lHead = new Label();
            this.dgvItems = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewCheckBoxColumn();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.tbCode = new TextBox();
            this.label2 = new Label();
            this.tbName = new TextBox();
            this.label3 = new Label();
            this.tbLineNumber = new TextBox();
            this.label4 = new Label();
            this.tbRoute = new TextBox();
            this.checkActive = new CheckBox();
            this.label5 = new Label();
            this.tbDescription = new TextBox();
            this.btnValidate = new Button();
            this.btnInitForm = new Button();
            this.btnDelete = new Button();
            this.btnOpen = new Button();
            this.label6 = new Label();
            this.lbVehicles = new ListBox();
            this.btnDeleteVehicle = new Button();
            this.label7 = new Label();
            this.lbSchedules = new ListBox();
            this.btnDeleteSchedule = new Button();
            this.label8 = new Label();
            this.lbStops = new ListBox();
            this.label9 = new Label();
            this.nudStopOrder = new NumericUpDown();
            this.label10 = new Label();
            this.cbBusStop = new ComboBox();
            this.btnAddStop = new Button();
            this.btnUpdateStop = new Button();
            this.label11 = new Label();
            this.cbVehicle = new ComboBox();
            this.label12 = new Label();
            this.mtbAssignmentDate = new MaskedTextBox();
            this.label13 = new Label();
            this.mtbEndDate = new MaskedTextBox();
            this.btnAddVehicle = new Button();
            this.btnUpdateVehicle = new Button();
            this.label14 = new Label();
            this.cbDay = new ComboBox();
            this.label15 = new Label();
            this.mtbTime = new MaskedTextBox();
            this.label16 = new Label();
            this.cbServiceType = new ComboBox();
            this.btnAddSchedule = new Button();
            this.btnUpdateSchedule = new Button();
            ((ISupportInitialize)(this.dgvItems)).BeginInit();
            ((ISupportInitialize)(this.nudStopOrder)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Text = "Ligne de bus";
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.BackgroundColor = Color.White;
            this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column5 });
            this.dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvItems.Location = new Point(12, 40);
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new Size(500, 260);
            this.dgvItems.TabIndex = 1;
            this.dgvItems.CellClick += new DataGridViewCellEventHandler(this.dgvItems_CellClick);
            // 
            // columns
            // 
            this.Column1.DataPropertyName = "code";
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            this.Column2.DataPropertyName = "name";
            this.Column2.HeaderText = "Nom";
            this.Column2.Name = "Column2";
            this.Column3.DataPropertyName = "lineNumber";
            this.Column3.HeaderText = "No ligne";
            this.Column3.Name = "Column3";
            this.Column4.DataPropertyName = "route";
            this.Column4.HeaderText = "Trajectoire";
            this.Column4.Name = "Column4";
            this.Column5.DataPropertyName = "active";
            this.Column5.HeaderText = "En activité";
            this.Column5.Name = "Column5";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.tbCode, this.label2, this.tbName, this.label3, this.tbLineNumber, this.label4, this.tbRoute, this.checkActive, this.label5, this.tbDescription, this.btnValidate, this.btnInitForm, this.btnDelete });
            this.groupBox1.Location = new Point(520, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(260, 300);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ligne";
            // 
            // label1 / tbCode
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 24);
            this.label1.Text = "Code";
            this.tbCode.Location = new Point(90, 21);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new Size(160, 22);
            this.tbCode.TabIndex = 0;
            // 
            // label2 / tbName
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 52);
            this.label2.Text = "Nom";
            this.tbName.Location = new Point(90, 49);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(160, 22);
            this.tbName.TabIndex = 1;
            // 
            // label3 / tbLineNumber
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(8, 80);
            this.label3.Text = "No ligne";
            this.tbLineNumber.Location = new Point(90, 77);
            this.tbLineNumber.Name = "tbLineNumber";
            this.tbLineNumber.Size = new Size(160, 22);
            this.tbLineNumber.TabIndex = 2;
            // 
            // label4 / tbRoute
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(8, 108);
            this.label4.Text = "Trajectoire";
            this.tbRoute.Location = new Point(90, 105);
            this.tbRoute.Multiline = true;
            this.tbRoute.Name = "tbRoute";
            this.tbRoute.Size = new Size(160, 50);
            this.tbRoute.TabIndex = 3;
            // 
            // checkActive
            // 
            this.checkActive.AutoSize = true;
            this.checkActive.Location = new Point(90, 161);
            this.checkActive.Name = "checkActive";
            this.checkActive.TabIndex = 4;
            this.checkActive.Text = "Ligne en activité";
            this.checkActive.UseVisualStyleBackColor = true;
            // 
            // label5 / tbDescription
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(8, 187);
            this.label5.Text = "Description";
            this.tbDescription.Location = new Point(90, 184);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new Size(160, 60);
            this.tbDescription.TabIndex = 5;
            // 
            // btnValidate
            // 
            this.btnValidate.Location = new Point(175, 262);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new Size(75, 23);
            this.btnValidate.TabIndex = 6;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new EventHandler(this.btnValidate_Click);
            // 
            // btnInitForm
            // 
            this.btnInitForm.Location = new Point(94, 262);
            this.btnInitForm.Name = "btnInitForm";
            this.btnInitForm.Size = new Size(75, 23);
            this.btnInitForm.TabIndex = 7;
            this.btnInitForm.Text = "Nouveau";
            this.btnInitForm.UseVisualStyleBackColor = true;
            this.btnInitForm.Click += new EventHandler(this.btnInitForm_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(13, 262);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Supprimer";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOpen.Location = new Point(437, 9);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(75, 23);
            this.btnOpen.TabIndex = 0;
            this.btnOpen.Text = "Ouvrir";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            // 
            // label8 / lbStops / stop fields / btnAddStop / btnUpdateStop
            // 
            this.label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(9, 344);
            this.label8.Text = "Arrêts de la ligne";
            this.lbStops.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbStops.FormattingEnabled = true;
            this.lbStops.Location = new Point(12, 360);
            this.lbStops.Name = "lbStops";
            this.lbStops.Size = new Size(250, 82);
            this.lbStops.TabIndex = 3;
            this.lbStops.Format += new ListControlConvertEventHandler(this.lbStops_Format);
            this.lbStops.SelectedIndexChanged += new EventHandler(this.lbStops_SelectedIndexChanged);
            this.label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(12, 451);
            this.label9.Text = "Ordre";
            this.nudStopOrder.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.nudStopOrder.Location = new Point(72, 448);
            this.nudStopOrder.Name = "nudStopOrder";
            this.nudStopOrder.Size = new Size(60, 22);
            this.nudStopOrder.TabIndex = 4;
            this.nudStopOrder.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.label10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(12, 477);
            this.label10.Text = "Arrêt";
            this.cbBusStop.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cbBusStop.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBusStop.Location = new Point(72, 474);
            this.cbBusStop.Name = "cbBusStop";
            this.cbBusStop.Size = new Size(190, 22);
            this.cbBusStop.TabIndex = 5;
            this.btnAddStop.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAddStop.Location = new Point(106, 528);
            this.btnAddStop.Name = "btnAddStop";
            this.btnAddStop.Size = new Size(75, 23);
            this.btnAddStop.TabIndex = 6;
            this.btnAddStop.Text = "Ajouter";
            this.btnAddStop.UseVisualStyleBackColor = true;
            this.btnAddStop.Click += new EventHandler(this.btnAddStop_Click);
            this.btnUpdateStop.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnUpdateStop.Location = new Point(187, 528);
            this.btnUpdateStop.Name = "btnUpdateStop";
            this.btnUpdateStop.Size = new Size(75, 23);
            this.btnUpdateStop.TabIndex = 7;
            this.btnUpdateStop.Text = "Modifier";
            this.btnUpdateStop.UseVisualStyleBackColor = true;
            this.btnUpdateStop.Click += new EventHandler(this.btnUpdateStop_Click);
            // 
            // label6 / lbVehicles / vehicle fields / btnAddVehicle / btnUpdateVehicle / btnDeleteVehicle
            // 
            this.label6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(269, 344);
            this.label6.Text = "Véhicules de la ligne";
            this.lbVehicles.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbVehicles.FormattingEnabled = true;
            this.lbVehicles.Location = new Point(272, 360);
            this.lbVehicles.Name = "lbVehicles";
            this.lbVehicles.Size = new Size(250, 82);
            this.lbVehicles.TabIndex = 8;
            this.lbVehicles.Format += new ListControlConvertEventHandler(this.lbVehicles_Format);
            this.lbVehicles.SelectedIndexChanged += new EventHandler(this.lbVehicles_SelectedIndexChanged);
            this.label11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(272, 451);
            this.label11.Text = "Véhicule";
            this.cbVehicle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cbVehicle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbVehicle.Location = new Point(332, 448);
            this.cbVehicle.Name = "cbVehicle";
            this.cbVehicle.Size = new Size(190, 22);
            this.cbVehicle.TabIndex = 9;
            this.label12.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(272, 477);
            this.label12.Text = "Début";
            this.mtbAssignmentDate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.mtbAssignmentDate.Mask = "00/00/0000";
            this.mtbAssignmentDate.Location = new Point(332, 474);
            this.mtbAssignmentDate.Name = "mtbAssignmentDate";
            this.mtbAssignmentDate.Size = new Size(81, 22);
            this.mtbAssignmentDate.TabIndex = 10;
            this.label13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Location = new Point(272, 503);
            this.label13.Text = "Fin";
            this.mtbEndDate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.mtbEndDate.Mask = "00/00/0000";
            this.mtbEndDate.Location = new Point(332, 500);
            this.mtbEndDate.Name = "mtbEndDate";
            this.mtbEndDate.Size = new Size(81, 22);
            this.mtbEndDate.TabIndex = 11;
            this.btnAddVehicle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAddVehicle.Location = new Point(285, 528);
            this.btnAddVehicle.Name = "btnAddVehicle";
            this.btnAddVehicle.Size = new Size(75, 23);
            this.btnAddVehicle.TabIndex = 12;
            this.btnAddVehicle.Text = "Ajouter";
            this.btnAddVehicle.UseVisualStyleBackColor = true;
            this.btnAddVehicle.Click += new EventHandler(this.btnAddVehicle_Click);
            this.btnUpdateVehicle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnUpdateVehicle.Location = new Point(366, 528);
            this.btnUpdateVehicle.Name = "btnUpdateVehicle";
            this.btnUpdateVehicle.Size = new Size(75, 23);
            this.btnUpdateVehicle.TabIndex = 13;
            this.btnUpdateVehicle.Text = "Modifier";
            this.btnUpdateVehicle.UseVisualStyleBackColor = true;
            this.btnUpdateVehicle.Click += new EventHandler(this.btnUpdateVehicle_Click);
            this.btnDeleteVehicle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDeleteVehicle.Location = new Point(447, 528);
            this.btnDeleteVehicle.Name = "btnDeleteVehicle";
            this.btnDeleteVehicle.Size = new Size(75, 23);
            this.btnDeleteVehicle.TabIndex = 14;
            this.btnDeleteVehicle.Text = "Supprimer";
            this.btnDeleteVehicle.UseVisualStyleBackColor = true;
            this.btnDeleteVehicle.Click += new EventHandler(this.btnDeleteVehicle_Click);
            // 
            // label7 / lbSchedules / schedule fields / btnAddSchedule / btnUpdateSchedule / btnDeleteSchedule
            // 
            this.label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(529, 344);
            this.label7.Text = "Horaires de la ligne";
            this.lbSchedules.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbSchedules.Location = new Point(532, 360);
            this.lbSchedules.Name = "lbSchedules";
            this.lbSchedules.Size = new Size(250, 82);
            this.lbSchedules.TabIndex = 15;
            this.lbSchedules.SelectedIndexChanged += new EventHandler(this.lbSchedules_SelectedIndexChanged);
            this.label14.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Location = new Point(532, 451);
            this.label14.Text = "Jour";
            this.cbDay.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cbDay.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDay.Location = new Point(592, 448);
            this.cbDay.Name = "cbDay";
            this.cbDay.Size = new Size(120, 22);
            this.cbDay.TabIndex = 16;
            this.label15.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Location = new Point(532, 477);
            this.label15.Text = "Heure";
            this.mtbTime.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.mtbTime.Mask = "00:00";
            this.mtbTime.Location = new Point(592, 474);
            this.mtbTime.Name = "mtbTime";
            this.mtbTime.Size = new Size(50, 22);
            this.mtbTime.TabIndex = 17;
            this.label16.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Location = new Point(532, 503);
            this.label16.Text = "Service";
            this.cbServiceType.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cbServiceType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbServiceType.Location = new Point(592, 500);
            this.cbServiceType.Name = "cbServiceType";
            this.cbServiceType.Size = new Size(120, 22);
            this.cbServiceType.TabIndex = 18;
            this.btnAddSchedule.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAddSchedule.Location = new Point(545, 528);
            this.btnAddSchedule.Name = "btnAddSchedule";
            this.btnAddSchedule.Size = new Size(75, 23);
            this.btnAddSchedule.TabIndex = 19;
            this.btnAddSchedule.Text = "Ajouter";
            this.btnAddSchedule.UseVisualStyleBackColor = true;
            this.btnAddSchedule.Click += new EventHandler(this.btnAddSchedule_Click);
            this.btnUpdateSchedule.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnUpdateSchedule.Location = new Point(626, 528);
            this.btnUpdateSchedule.Name = "btnUpdateSchedule";
            this.btnUpdateSchedule.Size = new Size(75, 23);
            this.btnUpdateSchedule.TabIndex = 20;
            this.btnUpdateSchedule.Text = "Modifier";
            this.btnUpdateSchedule.UseVisualStyleBackColor = true;
            this.btnUpdateSchedule.Click += new EventHandler(this.btnUpdateSchedule_Click);
            this.btnDeleteSchedule.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDeleteSchedule.Location = new Point(707, 528);
            this.btnDeleteSchedule.Name = "btnDeleteSchedule";
            this.btnDeleteSchedule.Size = new Size(75, 23);
            this.btnDeleteSchedule.TabIndex = 21;
            this.btnDeleteSchedule.Text = "Supprimer";
            this.btnDeleteSchedule.UseVisualStyleBackColor = true;
            this.btnDeleteSchedule.Click += new EventHandler(this.btnDeleteSchedule_Click);
            // 
            // fBusLine
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(792, 562);
            this.Controls.AddRange(new Control[] { this.lHead, this.btnOpen, this.dgvItems, this.groupBox1, this.label8, this.lbStops, this.label9, this.nudStopOrder, this.label10, this.cbBusStop, this.btnAddStop, this.btnUpdateStop,
                this.label6, this.lbVehicles, this.label11, this.cbVehicle, this.label12, this.mtbAssignmentDate, this.label13, this.mtbEndDate, this.btnAddVehicle, this.btnUpdateVehicle, this.btnDeleteVehicle,
                this.label7, this.lbSchedules, this.label14, this.cbDay, this.label15, this.mtbTime, this.label16, this.cbServiceType, this.btnAddSchedule, this.btnUpdateSchedule, this.btnDeleteSchedule });
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fBusLine";
            this.ShowIcon = false;
            this.Text = "Ligne de bus :: Transport";
            this.Load += new EventHandler(this.fBusLine_Load);
            ((ISupportInitialize)(this.dgvItems)).EndInit();
            ((ISupportInitialize)(this.nudStopOrder)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
