/*
 * Creates a vehicle or edits the given one. The parameterless constructor binds the type list, and
 * the other constructor chains to it, so both modes share that binding. Load's queued work either
 * fetches the next code and ticks Active for a new vehicle, or copies the given vehicle into the
 * controls and switches the heading and title to the edit wording. Valider checks the plate, the
 * type and the optional service date, then builds a new Vehicle. It calls InsertVehicle when no
 * vehicle was given and UpdateVehicle otherwise, and a true result sets the success flag and an OK
 * result.
 */
using CysaNo;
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
using System.Windows.Forms;

namespace Solrerex.Transport.View.Update
{
    /// <summary>
    /// Adds a vehicle (no vehicle given) or changes the given one.
    /// </summary>
    public class ufVehicle : Form, ICalledForm
    {
        /// <summary>
        /// Stays false until the insert or update returns true.
        /// </summary>
        private bool _successOperation;
        /// <summary>
        /// True only after a successful save.
        /// </summary>
        bool ICalledForm.SuccessOperation { get { return _successOperation; } }

        /// <summary>
        /// Null selects add mode, both in Load and in the choice of DbManager call on save.
        /// </summary>
        private readonly Vehicle _vehicle;

        private IContainer components = null;
        private Label lHead;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbRegistrationNumber;
        private Label label3;
        private TextBox tbVehicleNumber;
        private Label label4;
        private ComboBox cbVehicleType;
        private Label label5;
        private TextBox tbBrand;
        private Label label6;
        private TextBox tbModel;
        private Label label7;
        private MaskedTextBox mtbDateOfService;
        private Label label8;
        private SellaraNumericUpDown nudCapacity;
        private CheckBox checkActive;
        private Label label9;
        private TextBox tbDescription;
        private Button btnValidate;

        public ufVehicle()
        {
            InitializeComponent();
            cbVehicleType.DataSource = DtSource.VehicleTypeDt;
            cbVehicleType.DisplayMember = "display";
            cbVehicleType.ValueMember = "value";
        }

        /// <summary>
        /// Chains to this(), so InitializeComponent and the type binding run before the vehicle is
        /// stored.
        /// </summary>
        public ufVehicle(Vehicle vehicle) : this()
        {
            _vehicle = vehicle;
        }

        private void ufVehicle_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                if (_vehicle == null)
                {
                    // A new vehicle gets its code from DbManager.GetNextCode and starts as active.
                    tbCode.Text = DbManager.GetNextCode(DbTableName.Vehicle);
                    checkActive.Checked = true;
                    return;
                }
                lHead.Text = "Modifier véhicule";
                Text = "Modifier véhicule :: Transport";
                tbCode.Text = _vehicle.code;
                tbRegistrationNumber.Text = _vehicle.registrationNumber;
                tbVehicleNumber.Text = _vehicle.vehicleNumber;
                cbVehicleType.SelectedValue = _vehicle.VehicleType;
                tbBrand.Text = _vehicle.brand;
                tbModel.Text = _vehicle.model;
                mtbDateOfService.Text = _vehicle.dateOfService?.ToString("dd/MM/yyyy") ?? string.Empty;
                // A missing capacity is shown as 0.
                nudCapacity.Value = _vehicle.capacity.GetValueOrDefault();
                checkActive.Checked = _vehicle.active;
                tbDescription.Text = _vehicle.description;
            }));
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            // The plate is trimmed before the empty check, so a plate made only of spaces is
            // rejected.
            string registrationNumber = tbRegistrationNumber.Text.Trim();
            // The value is null when nothing is selected or the value is not a VehicleType.
            VehicleType? vehicleType = cbVehicleType.SelectedValue as VehicleType?;
            DateTime? dateOfService = null;
            if (DateTime.TryParseExact(mtbDateOfService.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                dateOfService = date;

            // Checks run in the order plate, type, date, and only the first failure is shown. The
            // service date is optional: a blank or partial mask passes as null, but a complete yet
            // impossible date such as 31/02/2024 is rejected.
            string msg = null;
            if (registrationNumber == string.Empty)
                msg = "Numéro de plaque invalide.";
            else if (vehicleType == null)
                msg = "Type de véhicule invalide.";
            else if (dateOfService == null && mtbDateOfService.MaskCompleted)
                msg = "Date de mise en service invalide.";

            if (msg != null)
            {
                Helper.MsgBox(msg, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            // In add mode the id is 0. The capacity is the up-down value cast to int.
            var vehicle = new Vehicle
            {
                id = _vehicle?.id ?? 0,
                registrationNumber = registrationNumber,
                vehicleNumber = tbVehicleNumber.Text.Trim(),
                VehicleType = vehicleType.Value,
                brand = tbBrand.Text.Trim(),
                model = tbModel.Text.Trim(),
                dateOfService = dateOfService,
                capacity = (int)nudCapacity.Value,
                active = checkActive.Checked,
                description = tbDescription.Text.Trim()
            };

            // Inserts when no vehicle was given; otherwise updates using the id copied above. If
            // the call returns false, the form stays open.
            if (_vehicle == null ? DbManager.InsertVehicle(vehicle) : DbManager.UpdateVehicle(vehicle))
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
        /// Capacity is limited to a maximum of 1000 by the up-down control, whose BeginInit and
        /// EndInit calls bracket its setup. The heading and title start with the add wording.
        /// </summary>
        private void InitializeComponent()
        {
            this.lHead = new Label();
            this.label1 = new Label();
            this.tbCode = new TextBox();
            this.label2 = new Label();
            this.tbRegistrationNumber = new TextBox();
            this.label3 = new Label();
            this.tbVehicleNumber = new TextBox();
            this.label4 = new Label();
            this.cbVehicleType = new ComboBox();
            this.label5 = new Label();
            this.tbBrand = new TextBox();
            this.label6 = new Label();
            this.tbModel = new TextBox();
            this.label7 = new Label();
            this.mtbDateOfService = new MaskedTextBox();
            this.label8 = new Label();
            this.nudCapacity = new SellaraNumericUpDown();
            this.checkActive = new CheckBox();
            this.label9 = new Label();
            this.tbDescription = new TextBox();
            this.btnValidate = new Button();
            ((ISupportInitialize)(this.nudCapacity)).BeginInit();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Text = "Ajouter véhicule";
            // 
            // labels
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(24, 40);
            this.label1.Name = "label1";
            this.label1.Text = "Code";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(24, 68);
            this.label2.Name = "label2";
            this.label2.Text = "No Plaque";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(24, 96);
            this.label3.Name = "label3";
            this.label3.Text = "No Véhicule";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(24, 124);
            this.label4.Name = "label4";
            this.label4.Text = "Type";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(24, 152);
            this.label5.Name = "label5";
            this.label5.Text = "Marque";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(24, 180);
            this.label6.Name = "label6";
            this.label6.Text = "Modèle";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(24, 208);
            this.label7.Name = "label7";
            this.label7.Text = "Mise en service";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(24, 236);
            this.label8.Name = "label8";
            this.label8.Text = "Capacité";
            this.label9.AutoSize = true;
            this.label9.Location = new Point(24, 287);
            this.label9.Name = "label9";
            this.label9.Text = "Description";
            // 
            // tbCode
            // 
            this.tbCode.Location = new Point(128, 37);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new Size(220, 22);
            this.tbCode.TabIndex = 0;
            // 
            // tbRegistrationNumber
            // 
            this.tbRegistrationNumber.Location = new Point(128, 65);
            this.tbRegistrationNumber.Name = "tbRegistrationNumber";
            this.tbRegistrationNumber.Size = new Size(220, 22);
            this.tbRegistrationNumber.TabIndex = 1;
            // 
            // tbVehicleNumber
            // 
            this.tbVehicleNumber.Location = new Point(128, 93);
            this.tbVehicleNumber.Name = "tbVehicleNumber";
            this.tbVehicleNumber.Size = new Size(220, 22);
            this.tbVehicleNumber.TabIndex = 2;
            // 
            // cbVehicleType
            // 
            this.cbVehicleType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbVehicleType.Location = new Point(128, 121);
            this.cbVehicleType.Name = "cbVehicleType";
            this.cbVehicleType.Size = new Size(120, 21);
            this.cbVehicleType.TabIndex = 3;
            // 
            // tbBrand
            // 
            this.tbBrand.Location = new Point(128, 149);
            this.tbBrand.Name = "tbBrand";
            this.tbBrand.Size = new Size(220, 22);
            this.tbBrand.TabIndex = 4;
            // 
            // tbModel
            // 
            this.tbModel.Location = new Point(128, 177);
            this.tbModel.Name = "tbModel";
            this.tbModel.Size = new Size(220, 22);
            this.tbModel.TabIndex = 5;
            // 
            // mtbDateOfService
            // 
            this.mtbDateOfService.Location = new Point(128, 205);
            this.mtbDateOfService.Mask = "00/00/0000";
            this.mtbDateOfService.Name = "mtbDateOfService";
            this.mtbDateOfService.Size = new Size(81, 22);
            this.mtbDateOfService.TabIndex = 6;
            // 
            // nudCapacity
            // 
            this.nudCapacity.Location = new Point(128, 233);
            this.nudCapacity.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudCapacity.Name = "nudCapacity";
            this.nudCapacity.Size = new Size(81, 22);
            this.nudCapacity.TabIndex = 7;
            this.nudCapacity.TextAlign = HorizontalAlignment.Right;
            // 
            // checkActive
            // 
            this.checkActive.AutoSize = true;
            this.checkActive.Location = new Point(128, 261);
            this.checkActive.Name = "checkActive";
            this.checkActive.TabIndex = 8;
            this.checkActive.Text = "En activité";
            this.checkActive.UseVisualStyleBackColor = true;
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new Point(128, 284);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new Size(220, 40);
            this.tbDescription.TabIndex = 9;
            // 
            // btnValidate
            // 
            this.btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnValidate.Location = new Point(273, 336);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new Size(75, 25);
            this.btnValidate.TabIndex = 10;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new EventHandler(this.btnValidate_Click);
            // 
            // ufVehicle
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(370, 373);
            this.Controls.AddRange(new Control[] { this.lHead, this.label1, this.tbCode, this.label2, this.tbRegistrationNumber, this.label3, this.tbVehicleNumber, this.label4, this.cbVehicleType, this.label5, this.tbBrand, this.label6, this.tbModel, this.label7, this.mtbDateOfService, this.label8, this.nudCapacity, this.checkActive, this.label9, this.tbDescription, this.btnValidate });
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ufVehicle";
            this.ShowIcon = false;
            this.Text = "Ajouter véhicule :: Transport";
            this.Load += new EventHandler(this.ufVehicle_Load);
            ((ISupportInitialize)(this.nudCapacity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
