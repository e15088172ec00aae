/*
 * Shows, edits or creates a driver-to-vehicle assignment. The constructor binds the status list.
 * The queued Load work fills the driver and vehicle lists from DbManager. With no assignment
 * given, it only fetches the next code. Otherwise it copies the assignment into the controls, and
 * in read-only mode it disables every non-label control and hides the button. On Valider, the
 * choices and the two optional dates are checked and a new DriverVehicle is built, with id 0 when
 * adding. It is passed to DbManager.UpdateDriverVehicle in both cases, and a true result sets the
 * success flag and an OK result.
 */
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.Transport.View.Update
{
    /// <summary>
    /// A driver's assignment to a vehicle: shown only (readOnly), changed, or added when no
    /// assignment is given.
    /// </summary>
    public class ufDriverVehicle : Form, ICalledForm
    {
        /// <summary>
        /// Stays false until DbManager.UpdateDriverVehicle returns true.
        /// </summary>
        private bool _successOperation;
        /// <summary>
        /// True only after a successful save.
        /// </summary>
        bool ICalledForm.SuccessOperation { get { return _successOperation; } }

        /// <summary>
        /// Null means a new assignment is being added. Load then fills only the code and leaves the
        /// heading's add wording.
        /// </summary>
        private readonly DriverVehicle _driverVehicle;
        /// <summary>
        /// Takes effect only when an assignment is given, because Load returns before the disabling
        /// step when _driverVehicle is null.
        /// </summary>
        private readonly bool _readOnly;

        private IContainer components = null;
        private Label lHead;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private ComboBox cbDriver;
        private Label label3;
        private ComboBox cbVehicle;
        private Label label4;
        private TextBox tbDriverRole;
        private CheckBox checkIsMainDriver;
        private Label label5;
        private ComboBox cbStatus;
        private Label label6;
        private MaskedTextBox mtbAssignmentDate;
        private Label label7;
        private MaskedTextBox mtbEndDate;
        private Label label8;
        private TextBox tbObservation;
        private Button btnValidate;

        public ufDriverVehicle(DriverVehicle driverVehicle, bool readOnly)
        {
            InitializeComponent();
            _driverVehicle = driverVehicle;
            _readOnly = readOnly;
            // The list is bound in the constructor, so the status can be selected by value once
            // Load runs.
            cbStatus.DataSource = DtSource.DriverVehicleStatusDt;
            cbStatus.DisplayMember = "display";
            cbStatus.ValueMember = "value";
        }

        private void ufDriverVehicle_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // Both lists are read from DbManager each time the form loads, before either mode
                // is chosen.
                var employees = DbManager.GetEmployees();
                var vehicles = DbManager.GetVehicles();
                cbDriver.DataSource = employees;
                cbVehicle.DataSource = vehicles;
                if (_driverVehicle == null)
                {
                    tbCode.Text = DbManager.GetNextCode(DbTableName.DriverVehicle);
                    return;
                }
                lHead.Text = _readOnly ? "Conducteur - véhicule" : "Modifier conducteur - véhicule";
                Text = lHead.Text + " :: Transport";
                tbCode.Text = _driverVehicle.code;
                // Items are matched by id against the freshly loaded lists. If no id matches,
                // nothing is selected, and validation then asks for a choice.
                cbDriver.SelectedItem = employees.FirstOrDefault(x => x.id == _driverVehicle.driverId);
                cbVehicle.SelectedItem = vehicles.FirstOrDefault(x => x.id == _driverVehicle.vehicleId);
                tbDriverRole.Text = _driverVehicle.driverRole;
                checkIsMainDriver.Checked = _driverVehicle.isMainDriver;
                // The status is selected only when a stored status exists. Otherwise the combo
                // keeps whatever the binding selected.
                if (_driverVehicle.status != null)
                    cbStatus.SelectedValue = _driverVehicle.Status;
                // A missing date leaves the mask blank, and validation treats a blank mask as no
                // date.
                mtbAssignmentDate.Text = _driverVehicle.assignmentDate?.ToString("dd/MM/yyyy") ?? string.Empty;
                mtbEndDate.Text = _driverVehicle.endDate?.ToString("dd/MM/yyyy") ?? string.Empty;
                tbObservation.Text = _driverVehicle.observation;
                if (_readOnly)
                {
                    // Disables every top-level control except the labels, including the combo
                    // boxes, the check box and the text boxes.
                    foreach (Control control in Controls)
                        if (!(control is Label))
                            control.Enabled = false;
                    btnValidate.Visible = false;
                }
            }));
        }

        /// <summary>
        /// Returns null for any text that is not an exact dd/MM/yyyy date, including a blank or
        /// partly typed mask.
        /// </summary>
        private static DateTime? ParseDate(MaskedTextBox mtb)
        {
            return DateTime.TryParseExact(mtb.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date : (DateTime?)null;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            var employee = cbDriver.SelectedItem as Employee;
            var vehicle = cbVehicle.SelectedItem as Vehicle;
            DateTime? assignmentDate = ParseDate(mtbAssignmentDate);
            DateTime? endDate = ParseDate(mtbEndDate);

            // A date counts as invalid only when its mask is fully typed but does not parse; a
            // blank or partial mask means no date. The comparison endDate < assignmentDate is
            // false when either date is null, so the order check applies only when both are given.
            // For example, a start of 10/09/2024 and an end of 01/09/2024 is rejected.
            string msg = null;
            if (employee == null)
                msg = "Veuillez choisir un conducteur.";
            else if (vehicle == null)
                msg = "Veuillez choisir un véhicule.";
            else if ((assignmentDate == null && mtbAssignmentDate.MaskCompleted) || (endDate == null && mtbEndDate.MaskCompleted) || endDate < assignmentDate)
                msg = "Dates d'affectation invalides.";

            if (msg != null)
            {
                Helper.MsgBox(msg, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            // A new object is built rather than changing _driverVehicle. Its id is 0 when adding,
            // and its status is set separately below.
            var driverVehicle = new DriverVehicle
            {
                id = _driverVehicle?.id ?? 0,
                driverId = employee.id,
                vehicleId = vehicle.id,
                driverRole = tbDriverRole.Text.Trim(),
                isMainDriver = checkIsMainDriver.Checked,
                assignmentDate = assignmentDate,
                endDate = endDate,
                observation = tbObservation.Text.Trim()
            };
            // The status is assigned only when the combo's value is a DriverVehicleStatus.
            // Otherwise the new object keeps its default.
            if (cbStatus.SelectedValue is DriverVehicleStatus status)
                driverVehicle.Status = status;

            // The same call serves both adding and changing. If it returns false, the form stays
            // open.
            if (DbManager.UpdateDriverVehicle(driverVehicle))
            {
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                if (!Modal)
                    Close();
            }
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
        /// The heading and title start with the add wording, which Load replaces for an existing
        /// assignment. The driver, vehicle and status boxes are drop-down lists, so free text
        /// cannot be typed into them.
        /// </summary>
        private void InitializeComponent()
        {
            this.lHead = new Label();
            this.label1 = new Label();
            this.tbCode = new TextBox();
            this.label2 = new Label();
            this.cbDriver = new ComboBox();
            this.label3 = new Label();
            this.cbVehicle = new ComboBox();
            this.label4 = new Label();
            this.tbDriverRole = new TextBox();
            this.checkIsMainDriver = new CheckBox();
            this.label5 = new Label();
            this.cbStatus = new ComboBox();
            this.label6 = new Label();
            this.mtbAssignmentDate = new MaskedTextBox();
            this.label7 = new Label();
            this.mtbEndDate = new MaskedTextBox();
            this.label8 = new Label();
            this.tbObservation = new TextBox();
            this.btnValidate = new Button();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Text = "Ajouter conducteur - véhicule";
            // 
            // labels
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(24, 40);
            this.label1.Text = "Code";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(24, 68);
            this.label2.Text = "Conducteur";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(24, 96);
            this.label3.Text = "Véhicule";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(24, 124);
            this.label4.Text = "Rôle";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(24, 175);
            this.label5.Text = "Statut";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(24, 203);
            this.label6.Text = "Date affectation";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(24, 231);
            this.label7.Text = "Date fin";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(24, 259);
            this.label8.Text = "Observation";
            // 
            // tbCode
            // 
            this.tbCode.Location = new Point(128, 37);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new Size(250, 22);
            this.tbCode.TabIndex = 0;
            // 
            // cbDriver
            // 
            this.cbDriver.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDriver.Location = new Point(128, 65);
            this.cbDriver.Name = "cbDriver";
            this.cbDriver.Size = new Size(250, 21);
            this.cbDriver.TabIndex = 1;
            // 
            // cbVehicle
            // 
            this.cbVehicle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbVehicle.Location = new Point(128, 93);
            this.cbVehicle.Name = "cbVehicle";
            this.cbVehicle.Size = new Size(250, 21);
            this.cbVehicle.TabIndex = 2;
            // 
            // tbDriverRole
            // 
            this.tbDriverRole.Location = new Point(128, 121);
            this.tbDriverRole.Name = "tbDriverRole";
            this.tbDriverRole.Size = new Size(250, 22);
            this.tbDriverRole.TabIndex = 3;
            // 
            // checkIsMainDriver
            // 
            this.checkIsMainDriver.AutoSize = true;
            this.checkIsMainDriver.Location = new Point(128, 149);
            this.checkIsMainDriver.Name = "checkIsMainDriver";
            this.checkIsMainDriver.TabIndex = 4;
            this.checkIsMainDriver.Text = "Conducteur principal";
            this.checkIsMainDriver.UseVisualStyleBackColor = true;
            // 
            // cbStatus
            // 
            this.cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStatus.Location = new Point(128, 172);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new Size(120, 21);
            this.cbStatus.TabIndex = 5;
            // 
            // mtbAssignmentDate
            // 
            this.mtbAssignmentDate.Location = new Point(128, 200);
            this.mtbAssignmentDate.Mask = "00/00/0000";
            this.mtbAssignmentDate.Name = "mtbAssignmentDate";
            this.mtbAssignmentDate.Size = new Size(81, 22);
            this.mtbAssignmentDate.TabIndex = 6;
            // 
            // mtbEndDate
            // 
            this.mtbEndDate.Location = new Point(128, 228);
            this.mtbEndDate.Mask = "00/00/0000";
            this.mtbEndDate.Name = "mtbEndDate";
            this.mtbEndDate.Size = new Size(81, 22);
            this.mtbEndDate.TabIndex = 7;
            // 
            // tbObservation
            // 
            this.tbObservation.Location = new Point(128, 256);
            this.tbObservation.Multiline = true;
            this.tbObservation.Name = "tbObservation";
            this.tbObservation.Size = new Size(250, 40);
            this.tbObservation.TabIndex = 8;
            // 
            // btnValidate
            // 
            this.btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnValidate.Location = new Point(303, 308);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new Size(75, 25);
            this.btnValidate.TabIndex = 9;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new EventHandler(this.btnValidate_Click);
            // 
            // ufDriverVehicle
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(400, 345);
            this.Controls.AddRange(new Control[] { this.lHead, this.label1, this.tbCode, this.label2, this.cbDriver, this.label3, this.cbVehicle, this.label4, this.tbDriverRole, this.checkIsMainDriver, this.label5, this.cbStatus, this.label6, this.mtbAssignmentDate, this.label7, this.mtbEndDate, this.label8, this.tbObservation, this.btnValidate });
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ufDriverVehicle";
            this.ShowIcon = false;
            this.Text = "Ajouter conducteur - véhicule :: Transport";
            this.Load += new EventHandler(this.ufDriverVehicle_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
