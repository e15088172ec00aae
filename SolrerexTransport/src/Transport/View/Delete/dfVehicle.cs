/*
 * Shows one vehicle read-only and deletes it after confirmation. The load handler copies code,
 * text, type and active flag into disabled or read-only controls. It also shows how many bus-line
 * and driver assignments the vehicle has, by counting its BusLineVehicles and DriverVehicles. The
 * delete button requires Yes, then calls DbManager.DeleteVehicle with the vehicle id. Only a true
 * result sets the flag exposed through ICalledForm, sets DialogResult to OK and closes a window
 * that is not modal.
 */
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Windows.Forms;

namespace Solrerex.Transport.View.Delete
{
    /// <summary>
    /// Shows a vehicle with the number of its lines and drivers, then deletes it with its
    /// assignments.
    /// </summary>
    public class dfVehicle : Form, ICalledForm
    {
        /// <summary>
        /// Supplied by the caller and read only in the load handler and for its id.
        /// </summary>
        private Vehicle _vehicle;
        /// <summary>
        /// False until DeleteVehicle returns true; a caller checks it to decide whether to refresh
        /// its list.
        /// </summary>
        private bool _successOperation;
        /// <summary>
        /// True only after a successful delete.
        /// </summary>
        bool ICalledForm.SuccessOperation { get { return _successOperation; } }

        public dfVehicle(Vehicle vehicle)
        {
            InitializeComponent();
            _vehicle = vehicle;
        }

        private void dfVehicle_Load(object sender, EventArgs e)
        {
            // Queued so the fields are filled after the Load handler returns.
            BeginInvoke((MethodInvoker)(() =>
            {
                tbCode.Text = _vehicle.code;
                tbVehicle.Text = _vehicle.ToString();
                tbVehicleType.Text = _vehicle.VehicleTypeStr;
                // The check box is disabled, so this only displays the flag.
                checkInActivity.Checked = _vehicle.active;
                // Both collections must be loaded on the vehicle passed in; a count outside
                // Minimum and Maximum would make the Value setter throw
                // ArgumentOutOfRangeException.
                nudNbBusLines.Value = _vehicle.BusLineVehicles.Count;
                nudNbDrivers.Value = _vehicle.DriverVehicles.Count;
            }));
        }

        private void btnSupprimer_Click(object sender, EventArgs e)
        {
            // Cancel is the default button, so Enter alone never deletes; No and Cancel both leave
            // the vehicle untouched.
            if (Helper.MsgBox(
                "Confirmez-vous la suppression définitive de ce véhicule ? Cela entraînera aussi la suppression de ses affectations (ligne de bus, conducteur) ; ses horaires resteront sans véhicule. Cette action est irréversible !",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button3) == DialogResult.Yes)
            {
                // A false result ends the handler silently and the form stays open with the flag
                // still false.
                if (DbManager.DeleteVehicle(_vehicle.id))
                {
                    _successOperation = true;
                    Helper.MsgBox("Suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    DialogResult = DialogResult.OK;
                    // A modal form is already closed by the DialogResult assignment above.
                    if (!Modal)
                        Close();
                }
            }
        }

        #region Designer Generated Code

        private System.ComponentModel.IContainer components = null;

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
            lHead = new Label();
            label8 = new Label();
            tbCode = new TextBox();
            label1 = new Label();
            tbVehicle = new TextBox();
            label2 = new Label();
            tbVehicleType = new TextBox();
            checkInActivity = new CheckBox();
            siticoneSeparator1 = new Siticone.UI.WinForms.SiticoneSeparator();
            label3 = new Label();
            nudNbBusLines = new CysaNo.SellaraNumericUpDown();
            label4 = new Label();
            nudNbDrivers = new CysaNo.SellaraNumericUpDown();
            button1 = new Button();
            ((System.ComponentModel.ISupportInitialize)nudNbBusLines).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudNbDrivers).BeginInit();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lHead.Location = new System.Drawing.Point(12, 9);
            lHead.Name = "lHead";
            lHead.Text = "Supprimer véhicule";
            // 
            // label8 / tbCode
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(24, 40);
            label8.Name = "label8";
            label8.Text = "Code";
            tbCode.Location = new System.Drawing.Point(103, 37);
            tbCode.Name = "tbCode";
            tbCode.ReadOnly = true;
            tbCode.Size = new System.Drawing.Size(257, 22);
            tbCode.TabIndex = 0;
            // 
            // label1 / tbVehicle
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(24, 68);
            label1.Name = "label1";
            label1.Text = "Véhicule";
            tbVehicle.Location = new System.Drawing.Point(103, 65);
            tbVehicle.Name = "tbVehicle";
            tbVehicle.ReadOnly = true;
            tbVehicle.Size = new System.Drawing.Size(257, 22);
            tbVehicle.TabIndex = 1;
            // 
            // label2 / tbVehicleType
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(24, 96);
            label2.Name = "label2";
            label2.Text = "Type";
            tbVehicleType.Location = new System.Drawing.Point(103, 93);
            tbVehicleType.Name = "tbVehicleType";
            tbVehicleType.ReadOnly = true;
            tbVehicleType.Size = new System.Drawing.Size(120, 22);
            tbVehicleType.TabIndex = 2;
            // 
            // checkInActivity
            // 
            checkInActivity.AutoSize = true;
            checkInActivity.Enabled = false;
            checkInActivity.Location = new System.Drawing.Point(240, 95);
            checkInActivity.Name = "checkInActivity";
            checkInActivity.TabIndex = 3;
            checkInActivity.Text = "En activité ?";
            checkInActivity.UseVisualStyleBackColor = true;
            // 
            // siticoneSeparator1
            // 
            siticoneSeparator1.Location = new System.Drawing.Point(27, 121);
            siticoneSeparator1.Name = "siticoneSeparator1";
            siticoneSeparator1.Size = new System.Drawing.Size(333, 10);
            siticoneSeparator1.TabIndex = 4;
            // 
            // label3 / nudNbBusLines
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(24, 134);
            label3.Name = "label3";
            label3.Text = "Nb Lignes de bus";
            nudNbBusLines.Location = new System.Drawing.Point(27, 150);
            nudNbBusLines.Maximum = new decimal(new int[] { 276447231, 23283, 0, 0 });
            nudNbBusLines.Name = "nudNbBusLines";
            nudNbBusLines.ReadOnly = true;
            nudNbBusLines.Size = new System.Drawing.Size(107, 22);
            nudNbBusLines.TabIndex = 5;
            nudNbBusLines.TextAlign = HorizontalAlignment.Right;
            // 
            // label4 / nudNbDrivers
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(137, 134);
            label4.Name = "label4";
            label4.Text = "Nb Conducteurs";
            nudNbDrivers.Location = new System.Drawing.Point(140, 150);
            nudNbDrivers.Maximum = new decimal(new int[] { 276447231, 23283, 0, 0 });
            nudNbDrivers.Name = "nudNbDrivers";
            nudNbDrivers.ReadOnly = true;
            nudNbDrivers.Size = new System.Drawing.Size(107, 22);
            nudNbDrivers.TabIndex = 6;
            nudNbDrivers.TextAlign = HorizontalAlignment.Right;
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button1.Location = new System.Drawing.Point(282, 190);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(78, 25);
            button1.TabIndex = 7;
            button1.Text = "Supprimer";
            button1.UseVisualStyleBackColor = true;
            button1.Click += btnSupprimer_Click;
            // 
            // dfVehicle
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(385, 227);
            Controls.AddRange(new Control[] { lHead, label8, tbCode, label1, tbVehicle, label2, tbVehicleType, checkInActivity, siticoneSeparator1, label3, nudNbBusLines, label4, nudNbDrivers, button1 });
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "dfVehicle";
            ShowIcon = false;
            Text = "Supprimer véhicule :: Transport";
            Load += dfVehicle_Load;
            ((System.ComponentModel.ISupportInitialize)nudNbBusLines).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudNbDrivers).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Label lHead;
        private Label label8;
        private TextBox tbCode;
        private Label label1;
        private TextBox tbVehicle;
        private Label label2;
        private TextBox tbVehicleType;
        private CheckBox checkInActivity;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator1;
        private Label label3;
        /// <summary>
        /// The designer assigns a CysaNo.SellaraNumericUpDown here, which this field type accepts,
        /// and only NumericUpDown members are used on it.
        /// </summary>
        private NumericUpDown nudNbBusLines;
        private Label label4;
        private NumericUpDown nudNbDrivers;
        private Button button1;

        #endregion
    }
}
