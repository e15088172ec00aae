/*
 * Shows one bus line–vehicle link in read-only fields and deletes it by id once the user confirms.
 * The constructor keeps the entity, the Load handler copies its code, bus line, vehicle and
 * description into the text boxes, and the Supprimer click handler deletes the record and sets the
 * success flag that callers read through ICalledForm.
 */
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Windows.Forms;

namespace Solrerex.Transport.View.Delete
{
    public partial class dfBusLineVehicle : Form, ICalledForm
    {
        /// <summary>
        /// Supplied by the caller; its id selects the record to delete, and its BusLine and Vehicle
        /// are displayed through their ToString.
        /// </summary>
        Shared.DataAccess.Entity.BusLineVehicle _busLineVehicle;
        /// <summary>
        /// Explicit interface member, so it is only reachable through an ICalledForm reference;
        /// false until a deletion succeeds.
        /// </summary>
        bool ICalledForm.SuccessOperation
        {
            get { return _successOperation; }
        }
        bool _successOperation;

        public dfBusLineVehicle(Shared.DataAccess.Entity.BusLineVehicle busLineVehicle)
        {
            InitializeComponent();
            _busLineVehicle = busLineVehicle;
        }

        private void dfBusLineVehicle_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the fill on the UI thread's message loop, so it runs after the
            // Load handler has returned.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                this.tbCode.Text = _busLineVehicle.code;
                this.tbBusLine.Text = _busLineVehicle.BusLine.ToString();
                this.tbVehicle.Text = _busLineVehicle.Vehicle.ToString();
                this.tbDescription.Text = _busLineVehicle.description;
            }));
        }

        private void btnSupprimer_Click(object sender, EventArgs e)
        {
            // Button3 (Cancel) is the default, so pressing Enter does not delete; only Yes
            // continues, while No and Cancel leave the form open and unchanged.
            DialogResult dlgRes = Helper.MsgBox(
                "Voulez-vous vraiment supprimer définitivement cette liaison ligne de bus - véhicule ? Cette action est irréversible !",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button3);

            if (dlgRes == DialogResult.Yes)
            {
                // When the delete returns false, nothing is shown here, the flag stays false and
                // the form stays open.
                if (DbManager.DeleteBusLineVehicle(_busLineVehicle.id))
                {
                    _successOperation = true;
                    Helper.MsgBox(
                        "Suppression effectuée avec succès.",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1);

                    // Setting DialogResult closes a modal form; a modeless form does not close
                    // that way, so it is closed explicitly.
                    this.DialogResult = DialogResult.OK;
                    if (!this.Modal) this.Close();
                }
            }
        }
    }
}
