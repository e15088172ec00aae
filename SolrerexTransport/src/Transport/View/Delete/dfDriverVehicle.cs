/*
 * Shows one driver–vehicle assignment in read-only fields and deletes it by id after the user
 * confirms. The constructor keeps the entity, the deferred Load fill shows the code, the
 * employee's full name, the vehicle, the driver role and the main-driver flag, and the Supprimer
 * click handler performs the deletion and sets the success flag exposed through ICalledForm.
 */
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Windows.Forms;

namespace Solrerex.Transport.View.Delete
{
    public partial class dfDriverVehicle : Form, ICalledForm
    {
        /// <summary>
        /// Supplied by the caller; its id is the key passed to DbManager.DeleteDriverVehicle.
        /// </summary>
        Shared.DataAccess.Entity.DriverVehicle _driverVehicle;
        /// <summary>
        /// Explicit interface member, visible only through ICalledForm; true only after a
        /// successful delete.
        /// </summary>
        bool ICalledForm.SuccessOperation
        {
            get { return _successOperation; }
        }
        bool _successOperation;

        public dfDriverVehicle(Shared.DataAccess.Entity.DriverVehicle driverVehicle)
        {
            InitializeComponent();
            _driverVehicle = driverVehicle;
        }

        private void dfDriverVehicle_Load(object sender, EventArgs e)
        {
            // BeginInvoke defers the fill until the Load handler has returned, running it on the
            // UI thread.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                this.tbCode.Text = _driverVehicle.code;
                this.tbDriver.Text = _driverVehicle.Employee.FullName;
                this.tbVehicle.Text = _driverVehicle.Vehicle.ToString();
                // A null role is shown as "-" so the box is never left blank.
                this.tbRoleDriver.Text = _driverVehicle.driverRole ?? "-";
                // The boolean is shown as "Oui" for true and "Non" for false.
                this.tbIsMainDriver.Text = _driverVehicle.isMainDriver ? "Oui" : "Non";
            }));
        }

        private void btnSupprimer_Click(object sender, EventArgs e)
        {
            // Cancel is the default button, so pressing Enter keeps the record; only Yes proceeds.
            DialogResult dlgRes = Helper.MsgBox(
                "Confirmez-vous la suppression définitive de cette relation conducteur-véhicule ? Cette action est irréversible.",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button3);

            if (dlgRes == DialogResult.Yes)
            {
                // If this returns false, nothing else happens: no message, the flag stays false
                // and the form remains open.
                if (DbManager.DeleteDriverVehicle(_driverVehicle.id))
                {
                    _successOperation = true;
                    Helper.MsgBox(
                        "Suppression réussie.",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1);

                    // Assigning DialogResult closes a modal form; a modeless form is closed
                    // explicitly instead.
                    this.DialogResult = DialogResult.OK;
                    if (!this.Modal) this.Close();
                }
            }
        }
    }
}
