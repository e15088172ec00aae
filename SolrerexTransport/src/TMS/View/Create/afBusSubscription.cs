/*
 * Collects and saves one bus subscription: an enrollment, a fee period, a bus line, the fee that
 * links the two, a date, the amount paid, a status and a note. The fee period must be chosen
 * before the bus line, since the bus line chooser refuses to open without one. Any change to
 * either of those two combos reloads the fee combo, and a change of fee resets the amount paid.
 * The public Load methods each replace one combo's contents with the single item given. Validation
 * runs on the validate click and stops at the first problem. Only a successful insert sets the
 * success flag exposed through ICalledForm.
 */
using Shared.Common;
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.Transport.View.UC;
using Solrerex.Transport.View.Wizard.Choose;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.TMS.View.Create
{
    public partial class afBusSubscription : Form, ICalledForm
    {
        /// <summary>
        /// Set only after InsertBusSubscription returns true. Callers read it through the explicit
        /// ICalledForm property, never through the class itself.
        /// </summary>
        private bool _successOperation;
        bool ICalledForm.SuccessOperation { get { return _successOperation; } }

        private readonly Student _student;
        private SchoolYear _currentSchoolYear;

        public afBusSubscription()
        {
            InitializeComponent();
            // The status combo is bound here and defaults to FREE. It is disabled in the designer,
            // so users cannot change this value.
            cbStatus.DataSource = DtSource.BusSubscriptionStatusDt;
            cbStatus.DisplayMember = "display";
            cbStatus.ValueMember = "value";
            cbStatus.SelectedValue = BusSubscriptionStatus.FREE;
        }

        /// <summary>
        /// Chains to the default constructor so the status binding happens before the student is
        /// stored.
        /// </summary>
        public afBusSubscription(Student student):this()
        {
            _student = student;
        }

        private void afBusSubscription_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the database calls on the UI message queue, so they run after
            // this Load handler has returned rather than inside it.
            BeginInvoke((MethodInvoker)(() =>
            {
                tbCode.Text = DbManager.GetNextCode(DbTableName.BusSubscription);
                mtbSubscriptDate.Text = DbManager.GetServerDateTime().ToString("dd/MM/yyyy");
                _currentSchoolYear = DbManager.GetCurrentSchoolYear();
                if (_currentSchoolYear != null) { lSchoolYear.Text = _currentSchoolYear.ToString(); }
                // A missing USD rate shows as 0.
                nudExchangeRate.Value = DbManager.GetCurrentExchangeRateUSD().GetValueOrDefault();

                if (_student != null && _currentSchoolYear != null)
                {
                    // Only the first enrollment of the student in the current school year is used.
                    // Locking the enrollment button keeps the form tied to the student it was
                    // opened for.
                    var enrollment = DbManager.GetEnrollments(schoolYearId: _currentSchoolYear.id, studentId: _student.id).FirstOrDefault();
                    if (enrollment != null)
                    {
                        LoadEnrollment(enrollment);
                        btnChooseEnrollment.Enabled = false;
                    }
                    else
                    {
                        Helper.MsgBox("Inscription de l'élève introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }));

        }

        private void btnValider_Click(object sender, EventArgs e)
        {
            Enrollment enrollment = cbEnrollment.SelectedItem as Enrollment;
            BusSubscriptionFeePeriod busSubscriptFeePeriod = cbBusSubscriptFeePeriod.SelectedItem as BusSubscriptionFeePeriod;
            BusLine busLine = cbBusLine.SelectedItem as BusLine;
            BusSubscriptionFeeBusLine busSubscriptFeeBusLine = cbBusSubscriptFeeBusLine.SelectedItem as BusSubscriptionFeeBusLine;
            DateTime? subscriptDate = null;
            if (!string.IsNullOrWhiteSpace(mtbSubscriptDate.Text))
            {
                try
                {
                    // An unparseable date leaves subscriptDate null, which the checks below report
                    // as an invalid date.
                    if (DateTime.TryParseExact(mtbSubscriptDate.Text, "dd/MM/yyyy",CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime result))
                        subscriptDate = result;
                }
				catch
                {

                }
            } 
            decimal amountPaid = nudAmountPaid.Value;
            BusSubscriptionStatus? status = null;
            // The unboxing cast throws if SelectedValue is null or is not the enum, and status
            // then stays null.
            try { status = (BusSubscriptionStatus)cbStatus.SelectedValue; } catch { }
            string observation = tbObservation.Text.Trim();

            string msg = null;
            // Checks run in order and only the first failure is shown. The amount rule applies
            // only when the fee has a positive amount. With a fee of 50, a payment of 60 or -1 is
            // rejected, while any amount passes when the fee is null or 0.
            if (enrollment == null)
                msg = "Veuillez sélectionner un élève.";
            else if (busSubscriptFeePeriod == null)
                msg = "Période de frais de transport invalide.";
            else if (busLine == null)
                msg = "Ligne de bus invalide.";
            else if (busSubscriptFeeBusLine == null)
                msg = "Frais de souscription invalides.";
            else if (subscriptDate == null)
                msg = "Date de souscription invalide.";
            else if (busSubscriptFeeBusLine.amount != null && busSubscriptFeeBusLine.amount.Value > 0 && (amountPaid > busSubscriptFeeBusLine.amount || amountPaid < 0))
                msg = "Montant payé incorrect.";
            else if (status == null)
                msg = "Statut de souscription invalide.";

            if (msg != null)
            {
                Helper.MsgBox(msg, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            // An underpayment is allowed but needs confirmation. With a fee of 50, paying 30 asks,
            // and paying 50 saves without asking.
            if (busSubscriptFeeBusLine.amount != null && busSubscriptFeeBusLine.amount.Value > 0 && amountPaid < busSubscriptFeeBusLine.amount.Value)
            {
                DialogResult result = Helper.MsgBox("Le montant payé est inférieur au montant du frais. Confirmez-vous le paiement ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                    return;
            }

            if (DbManager.InsertBusSubscription(enrollment.id, busSubscriptFeeBusLine.id,subscriptDate.Value, amountPaid, status.Value, observation))
            {
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes a dialog opened with ShowDialog. A form shown
                // without ShowDialog has to be closed explicitly.
                DialogResult = DialogResult.OK;
                if (!Modal)
                    Close();
            }
        }

        private void btnChooseEnrollment_Click(object sender, EventArgs e)
        {
            // The current selection, possibly null, is handed to the chooser opened through the
            // main form.
            Enrollment enrollment = cbEnrollment.SelectedItem as Enrollment;

            (Session.MainForm as IMyFormHandler).OpenChooseEnrollment(AppUI.afBusSubscription, this, enrollment);
        }

        /// <summary>
        /// Binds a one-item list and selects it, so the combo can only offer the enrollment passed
        /// in.
        /// </summary>
        public void LoadEnrollment(Enrollment enrollment)
        {
            cbEnrollment.DataSource = new List<Enrollment>() { enrollment };
            cbEnrollment.SelectedItem = enrollment;
        }

        private void btnChooseBusSubscriptFeePeriod_Click(object sender, EventArgs e)
        {
            // Fee periods are looked up by school year, so the chooser is not opened without one.
            if (_currentSchoolYear == null)
            {
                Helper.MsgBox("Année scolaire invalide.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            BusSubscriptionFeePeriod bsfPeriod = cbBusSubscriptFeePeriod.SelectedItem as BusSubscriptionFeePeriod;

            HelperUtility.OFH.OpenShowForm(() => new wfChooseBusSubscriptionPeriod(AppUI.afBusSubscription, this, bsfPeriod, _currentSchoolYear, true));
        }

        /// <summary>
        /// Replacing the DataSource raises SelectedIndexChanged, which reloads the fee combo for
        /// the new period.
        /// </summary>
        public void LoadBusSubscriptionFeePeriod(BusSubscriptionFeePeriod bsfPeriod)
        {
            cbBusSubscriptFeePeriod.DataSource = new List<BusSubscriptionFeePeriod>() { bsfPeriod };
            cbBusSubscriptFeePeriod.SelectedItem = bsfPeriod;
        }

        private void btnChooseBusLine_Click(object sender, EventArgs e)
        {
            BusSubscriptionFeePeriod bsfPeriod = cbBusSubscriptFeePeriod.SelectedItem as BusSubscriptionFeePeriod;
            // The bus line chooser is filtered by fee period, so a period must be chosen first.
            if (bsfPeriod == null)
            {
                Helper.MsgBox("Veuillez choisir une période de frais.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            BusLine busLine = cbBusLine.SelectedItem as BusLine;

            HelperUtility.OFH.OpenShowForm(() => new wfChooseBusLine(AppUI.afBusSubscription, this, busLine, bsfPeriod));
        }

        /// <summary>
        /// As with the fee period, rebinding this combo triggers a reload of the fee combo.
        /// </summary>
        public void LoadBusLine(BusLine busLine)
        {
            cbBusLine.DataSource = new List<BusLine>() { busLine };
            cbBusLine.SelectedItem = busLine;
        }

        private void btnOpenBusSubscriptFeeBusLine_Click(object sender, EventArgs e)
        {
            BusSubscriptionFeeBusLine busSubscriptionFeeBusLine = cbBusSubscriptFeeBusLine.SelectedItem as BusSubscriptionFeeBusLine;

            // Does nothing when no fee is selected.
            if (busSubscriptionFeeBusLine != null)
            {
                HelperUtility.OFH.OpenShowForm(() => new fBusSubscriptionFeeBusLine(busSubscriptionFeeBusLine));
            }
        }

        private void cbBusSubscriptFeePeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadCbBusSubscriptFeeBusLine();
        }

        private void LoadCbBusSubscriptFeeBusLine()
        {
            // The list always starts with a placeholder marked IsNull. At most one real fee
            // follows it, and only when both a period and a bus line are selected and the lookup
            // finds a match.
            List<BusSubscriptionFeeBusLine> lstBusSubscFeeBusLine= new List<BusSubscriptionFeeBusLine>();

            BusSubscriptionFeePeriod bsfPeriod=cbBusSubscriptFeePeriod.SelectedItem as BusSubscriptionFeePeriod;
            BusLine busLine = cbBusLine.SelectedItem as BusLine;
            if(bsfPeriod!=null && busLine!=null)
            {
                var bsfBusLine= DbManager.GetBusSubscriptionFeeBusLine(bsfPeriod.id, busLine.id);
                if (bsfBusLine != null)
                    lstBusSubscFeeBusLine.Add(bsfBusLine);
            }
            lstBusSubscFeeBusLine.Insert(0, new BusSubscriptionFeeBusLine() { IsNull = true });
            // Rebinding replaces any earlier fee selection with the new list.
            cbBusSubscriptFeeBusLine.DataSource = lstBusSubscFeeBusLine;
        }

        private void cbBusLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadCbBusSubscriptFeeBusLine();
        }

        private void cbBusSubscriptFeeBusLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            BusSubscriptionFeeBusLine busSubscriptionFeeBusLine = cbBusSubscriptFeeBusLine.SelectedItem as BusSubscriptionFeeBusLine;
            // Prefills the amount paid with the selected fee's amount, using 0 when that amount is
            // null or nothing is selected.
            if (busSubscriptionFeeBusLine != null)
                nudAmountPaid.Value = busSubscriptionFeeBusLine.amount.GetValueOrDefault();
            else
                nudAmountPaid.Value = 0;
        }
    }
}
