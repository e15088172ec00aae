/*
 * Shows one bus schedule entry read-only and deletes it by id after confirmation. The constructor
 * stores the entity, the deferred Load fill shows its code, the bus line name, the day and the
 * time, and the Supprimer click handler deletes the record and records success for callers that
 * read ICalledForm.SuccessOperation.
 */
using Shared.Common.Extension.Enumeration;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Windows.Forms;

namespace Solrerex.Transport.View.Delete
{
    public partial class dfBusSchedule : Form, ICalledForm
    {
        /// <summary>
        /// Supplied by the caller; its id is the key passed to DbManager.DeleteBusSchedule.
        /// </summary>
        Shared.DataAccess.Entity.BusSchedule _busSchedule;
        /// <summary>
        /// Explicit interface member; stays false unless DeleteBusSchedule returned true.
        /// </summary>
        bool ICalledForm.SuccessOperation
        {
            get { return _successOperation; }
        }
        bool _successOperation;

        public dfBusSchedule(Shared.DataAccess.Entity.BusSchedule busSchedule)
        {
            InitializeComponent();
            _busSchedule = busSchedule;
        }

        private void dfBusSchedule_Load(object sender, EventArgs e)
        {
            // Queued with BeginInvoke, so the fields are filled after the Load handler returns, on
            // the UI thread.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                this.tbCode.Text = _busSchedule.code;
                this.tbBusLine.Text = _busSchedule.BusLine.name;
                // The combo box is disabled and has no items; setting Text just displays the
                // formatted day name.
                this.cbDay.Text = Helper.GetDayOfWeek(_busSchedule.daySchedule).FormatItem();
                // The colon is escaped for the custom format, so 7 hours 5 minutes becomes
                // "07:05", which matches the "00:00" mask.
                this.mtbHour.Text = _busSchedule.timeSchedule.ToString(@"hh\:mm");
                this.tbDescription.Text = _busSchedule.description;
            }));
        }

        private void btnSupprimer_Click(object sender, EventArgs e)
        {
            // Cancel is the default button, so only an explicit Yes leads to the deletion.
            DialogResult dlgRes = Helper.MsgBox(
                "Voulez-vous vraiment supprimer définitivement cet horaire de ligne de bus ? Cette action est irréversible.",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button3);

            if (dlgRes == DialogResult.Yes)
            {
                // A false result leaves the form open with no message and the flag unset.
                if (DbManager.DeleteBusSchedule(_busSchedule.id))
                {
                    _successOperation = true;
                    Helper.MsgBox(
                        "Suppression effectuée avec succès.",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1);

                    this.DialogResult = DialogResult.OK;
                    // A modal form is already closed by setting DialogResult; a modeless one needs
                    // Close.
                    if (!this.Modal) this.Close();
                }
            }
        }
    }
}
