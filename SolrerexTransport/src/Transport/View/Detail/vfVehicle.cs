/*
 * Shows one vehicle read-only. The constructor keeps the given Vehicle, and the deferred load step
 * re-reads it by id, falling back to the given object when the read returns null. It then copies
 * the vehicle's fields, bus lines and drivers into the controls. Nothing is written back.
 */
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.Transport.View.Detail
{
    /// <summary>
    /// Details of a vehicle: its fields, its bus lines and its drivers.
    /// </summary>
    public class vfVehicle : Form
    {
        /// <summary>
        /// Replaced on load by the copy from DbManager.GetVehicle, so only its id has to be right
        /// when the form is built.
        /// </summary>
        private Vehicle _vehicle;

        private IContainer components = null;
        private Label lHead;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbRegistrationNumber;
        private Label label3;
        private TextBox tbVehicleNumber;
        private Label label4;
        private TextBox tbVehicleType;
        private Label label5;
        private TextBox tbBrandModel;
        private Label label6;
        private TextBox tbDateOfService;
        private Label label7;
        private TextBox tbCapacity;
        private CheckBox checkActive;
        private Label label8;
        private TextBox tbDescription;
        private Label label9;
        private ListBox lbBusLines;
        private Label label10;
        private ListBox lbDrivers;

        public vfVehicle(Vehicle vehicle)
        {
            InitializeComponent();
            _vehicle = vehicle;
        }

        private void vfVehicle_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the fill to run after the Load handler returns.
            BeginInvoke(new MethodInvoker(() =>
            {
                // Read again so that the lines and drivers come with it, whoever opened it.
                _vehicle = DbManager.GetVehicle(_vehicle.id) ?? _vehicle;
                tbCode.Text = _vehicle.code;
                tbRegistrationNumber.Text = _vehicle.registrationNumber;
                tbVehicleNumber.Text = _vehicle.vehicleNumber;
                tbVehicleType.Text = _vehicle.VehicleTypeStr;
                // Interpolating a null gives an empty string, so brand null and model "X" gives "
                // X", which is trimmed to "X", and both null give an empty box.
                tbBrandModel.Text = $"{_vehicle.brand} {_vehicle.model}".Trim();
                // A vehicle with no service date or capacity sets Text to null, and the box shows
                // empty.
                tbDateOfService.Text = _vehicle.dateOfService?.ToString("dd/MM/yyyy");
                tbCapacity.Text = _vehicle.capacity?.ToString();
                checkActive.Checked = _vehicle.active;
                tbDescription.Text = _vehicle.description;
                lbBusLines.DataSource = _vehicle.BusLineVehicles.Select(x => x.BusLine.ToString()).ToList();
                // Each driver entry is the full name, with " (principal)" added for the main
                // driver.
                lbDrivers.DataSource = _vehicle.DriverVehicles.Select(x => x.Employee.FullName + (x.isMainDriver ? " (principal)" : "")).ToList();
            }));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.tbVehicleType = new TextBox();
            this.label5 = new Label();
            this.tbBrandModel = new TextBox();
            this.label6 = new Label();
            this.tbDateOfService = new TextBox();
            this.label7 = new Label();
            this.tbCapacity = new TextBox();
            this.checkActive = new CheckBox();
            this.label8 = new Label();
            this.tbDescription = new TextBox();
            this.label9 = new Label();
            this.lbBusLines = new ListBox();
            this.label10 = new Label();
            this.lbDrivers = new ListBox();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Text = "Détails véhicule";
            // 
            // labels
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 40);
            this.label1.Text = "Code";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 68);
            this.label2.Text = "No Plaque";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 96);
            this.label3.Text = "No Véhicule";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 124);
            this.label4.Text = "Type";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 152);
            this.label5.Text = "Marque / Modèle";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 180);
            this.label6.Text = "Mise en service";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(12, 208);
            this.label7.Text = "Capacité";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(12, 259);
            this.label8.Text = "Description";
            this.label9.AutoSize = true;
            this.label9.Location = new Point(340, 40);
            this.label9.Text = "Lignes de bus";
            this.label10.AutoSize = true;
            this.label10.Location = new Point(340, 175);
            this.label10.Text = "Conducteurs";
            // 
            // text boxes
            // 
            this.tbCode.Location = new Point(110, 37);
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new Size(210, 22);
            this.tbRegistrationNumber.Location = new Point(110, 65);
            this.tbRegistrationNumber.ReadOnly = true;
            this.tbRegistrationNumber.Size = new Size(210, 22);
            this.tbVehicleNumber.Location = new Point(110, 93);
            this.tbVehicleNumber.ReadOnly = true;
            this.tbVehicleNumber.Size = new Size(210, 22);
            this.tbVehicleType.Location = new Point(110, 121);
            this.tbVehicleType.ReadOnly = true;
            this.tbVehicleType.Size = new Size(210, 22);
            this.tbBrandModel.Location = new Point(110, 149);
            this.tbBrandModel.ReadOnly = true;
            this.tbBrandModel.Size = new Size(210, 22);
            this.tbDateOfService.Location = new Point(110, 177);
            this.tbDateOfService.ReadOnly = true;
            this.tbDateOfService.Size = new Size(100, 22);
            this.tbCapacity.Location = new Point(110, 205);
            this.tbCapacity.ReadOnly = true;
            this.tbCapacity.Size = new Size(100, 22);
            this.tbCapacity.TextAlign = HorizontalAlignment.Right;
            this.tbDescription.Location = new Point(110, 256);
            this.tbDescription.Multiline = true;
            this.tbDescription.ReadOnly = true;
            this.tbDescription.Size = new Size(210, 50);
            // 
            // checkActive
            // 
            this.checkActive.AutoSize = true;
            this.checkActive.Enabled = false;
            this.checkActive.Location = new Point(110, 233);
            this.checkActive.Text = "En activité";
            // 
            // lbBusLines
            // 
            this.lbBusLines.Location = new Point(343, 56);
            this.lbBusLines.Size = new Size(250, 108);
            // 
            // lbDrivers
            // 
            this.lbDrivers.Location = new Point(343, 191);
            this.lbDrivers.Size = new Size(250, 108);
            // 
            // vfVehicle
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(610, 320);
            this.Controls.AddRange(new Control[] { this.lHead, this.label1, this.tbCode, this.label2, this.tbRegistrationNumber, this.label3, this.tbVehicleNumber, this.label4, this.tbVehicleType, this.label5, this.tbBrandModel, this.label6, this.tbDateOfService, this.label7, this.tbCapacity, this.checkActive, this.label8, this.tbDescription, this.label9, this.lbBusLines, this.label10, this.lbDrivers });
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "vfVehicle";
            this.ShowIcon = false;
            this.Text = "Détails véhicule :: Transport";
            this.Load += new EventHandler(this.vfVehicle_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
