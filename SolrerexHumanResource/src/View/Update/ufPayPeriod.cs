/*
 * A form for creating or editing one pay period record. On load, if no PayPeriod was passed in, it
 * takes the next code from DbManager and recomputes the day counts from the database whenever the
 * dates change; otherwise it fills the fields from the record and locks them according to its
 * closed and view-only flags. The Validate click reads and checks the fields, asks for
 * confirmation in two cases involving the closed state, then inserts or updates through DbManager.
 * On success it sets the flag exposed through ICalledForm and ends the dialog.
 */
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using CysaNo;

namespace Solrerex.HumanResource.View.Update
{
    public partial class ufPayPeriod : Form, ICalledForm
    {
        /// <summary>
        /// Callers read this through ICalledForm after the form closes; it turns true only after a
        /// successful insert or update.
        /// </summary>
        bool ICalledForm.SuccessOperation => _successOperation;
        private bool _successOperation = false;

        /// <summary>
        /// Null selects insert mode; otherwise the form edits this record and uses its id for the
        /// update.
        /// </summary>
        private PayPeriod _payPeriod;
        /// <summary>
        /// View-only mode: Validate is disabled on load and its click handler also returns
        /// immediately.
        /// </summary>
        private bool _forShow = false;

        public ufPayPeriod()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the mode fields are
        /// set.
        /// </summary>
        public ufPayPeriod(PayPeriod payPeriod, bool forShow = false) : this()
        {
            _payPeriod = payPeriod;
            _forShow = forShow;
        }

        private void wfPayPeriod_Load(object sender, EventArgs e)
        {
            // The body is queued with BeginInvoke, so it runs on the UI thread after the Load
            // handler has returned.
            this.BeginInvoke(new MethodInvoker(() => {
                if (_payPeriod is null) //insert
                {
                    tbCode.Text = DbManager.GetNextCode(Shared.Common.Enumeration.DbTableName.PayPeriod);
                    // The date handlers are attached only when inserting, so an edited period
                    // keeps its stored day counts unless the user retypes them.
                    mtbStartDate.TextChanged += PeriodPayDates_TextChanged;
                    mtbEndDate.TextChanged += PeriodPayDates_TextChanged;
                }
                else //update
                {
                    this.Text = "Modifier période paie :: RH";
                    lHead.Text = "Modifier période paie :: RH";
                    tbCode.Text = _payPeriod.code;
                    tbDesignation.Text = _payPeriod.designation;
                    // This format matches the 00/00/0000 mask and the exact format that later
                    // parsing expects.
                    mtbStartDate.Text = _payPeriod.startDate.ToString("dd/MM/yyyy");
                    mtbEndDate.Text = _payPeriod.endDate.ToString("dd/MM/yyyy");
                    // A missing count is shown as 0, and saving then stores 0 rather than null.
                    nudTotalWorkableDays.Value = _payPeriod.totalWorkableDays ?? 0;
                    nudDaysWorked.Value = _payPeriod.daysWorked ?? 0;
                    nudPublicHolidays.Value = _payPeriod.publicHolidays ?? 0;
                    nudNonWorkableDays.Value = _payPeriod.nonWorkableDays ?? 0;
                    checkClosed.Checked = _payPeriod.closed;
                    tbNotes.Text = _payPeriod.notes;

                    // A closed period locks its dates and counts, but designation, notes and the
                    // Closed box stay editable, so it can still be reopened.
                    if (_payPeriod.closed)
                    {
                        mtbStartDate.ReadOnly = true;
                        mtbEndDate.ReadOnly = true;
                        nudTotalWorkableDays.ReadOnly = true;
                        nudDaysWorked.ReadOnly = true;
                        nudPublicHolidays.ReadOnly = true;
                        nudNonWorkableDays.ReadOnly = true;
                    }

                    if (_forShow)
                    {
                        btnValidate.Enabled = false;
                    }
                }

                this.ActiveControl = tbDesignation;
            }));
        }


        private void PeriodPayDates_TextChanged(object sender, EventArgs e)
        {
            DateTime? startDate = null;
            DateTime? endDate = null;

            // While either date is only partly typed, parsing fails and the current counts are
            // left unchanged.
            if (DateTime.TryParseExact(mtbStartDate.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsedStartDate))
            {
                startDate = parsedStartDate;
            }
            if (DateTime.TryParseExact(mtbEndDate.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsedEndDate))
            {
                endDate = parsedEndDate;
            }

            if (startDate.HasValue && endDate.HasValue)
            {
                try
                {
                    // The four tuple items map in order to workable, worked, public holiday and
                    // non-workable days; a null result or any exception leaves the fields as they
                    // were.
                    var result = DbManager.GetPayPeriodDays(startDate.Value, endDate.Value);
                    if (result != null)
                    {
                        nudTotalWorkableDays.Value = result.Item1;
                        nudDaysWorked.Value = result.Item2;
                        nudPublicHolidays.Value = result.Item3;
                        nudNonWorkableDays.Value = result.Item4;
                    }
                }
                catch
                {
                }
            }
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            if (_forShow)
            {
                return;
            }

            string designation = tbDesignation.Text.Trim();

            DateTime? startDate = null;
            if (DateTime.TryParseExact(mtbStartDate.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsedStartDate))
            {
                startDate = parsedStartDate;
            }

            DateTime? endDate = null;
            if (DateTime.TryParseExact(mtbEndDate.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsedEndDate))
            {
                endDate = parsedEndDate;
            }

            // Convert.ToInt32 rounds a decimal to the nearest even integer, so 2.5 becomes 2; an
            // overflow is caught and the count is passed on as null.
            int? totalWorkableDays = null;
            try
            {
                totalWorkableDays = Convert.ToInt32(nudTotalWorkableDays.Value);
            }
            catch { }

            int? daysWorked = null;
            try
            {
                daysWorked = Convert.ToInt32(nudDaysWorked.Value);
            }
            catch { }

            int? publicHolidays = null;
            try
            {
                publicHolidays = Convert.ToInt32(nudPublicHolidays.Value);
            }
            catch { }

            int? nonWorkableDays = null;
            try
            {
                nonWorkableDays = Convert.ToInt32(nudNonWorkableDays.Value);
            }
            catch { }

            bool closed = checkClosed.Checked;

            string notes = tbNotes.Text.Trim();

            string errorMessage = null;

            // Only the first failing check is reported: a blank designation together with a bad
            // start date shows just the designation message. Because of the Trim, a designation
            // made only of spaces counts as blank.
            if (designation == string.Empty)
            {
                errorMessage = "Désignation incorrecte.";
            }
            else if (!startDate.HasValue)
            {
                errorMessage = "Date de début incorrecte.";
            }
            else if (!endDate.HasValue)
            {
                errorMessage = "Date de fin incorrecte.";
            }

            if (errorMessage != null)
            {
                Helper.MsgBox(errorMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // This is kept for after the update, where it decides whether the reopening warning is
            // shown.
            var areRemunerationsExistForPP = false;

            // Reopening means the stored record was closed and the box is now unchecked;
            // confirmation is asked only when remunerations exist for it, and without any the save
            // goes ahead silently.
            if (_payPeriod != null && _payPeriod.closed && !closed)
            {
                areRemunerationsExistForPP = DbManager.RemunerationsExistPP(_payPeriod.id);

                if (areRemunerationsExistForPP && Helper.MsgBox("Vous essayez de ré-ouvrir une période de paie déjà cloturée ayant déjà des rémunérations. Voulez-vous vraiment continuer ?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }
            else if (closed && _payPeriod == null)
            {
                // A new period that is already marked closed needs an explicit Yes before it is
                // inserted.
                var msgbx = Helper.MsgBox("Vous essayez d'insérer une période de paie avec un état déjà cloturé. Continuer ?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (msgbx != DialogResult.Yes)
                {
                    return;
                }
            }

            var result = false;
            if (_payPeriod is null) //insert
            {
                result = DbManager.InsertPayPeriod(designation, startDate.Value, endDate.Value, closed, totalWorkableDays, daysWorked, publicHolidays, nonWorkableDays, notes);
            }
            else //update
            {
                result = DbManager.UpdatePayPeriod(_payPeriod.id, designation, startDate.Value, endDate.Value, closed, totalWorkableDays, daysWorked, publicHolidays, nonWorkableDays, notes);

                // This warning follows only a successful update that reopened a period that
                // already had remunerations.
                if (result && _payPeriod.closed && !closed && areRemunerationsExistForPP)
                {
                    Helper.MsgBox("Attention : vous avez rouvert une période de paie précédemment clôturée.\n\nPour éviter toute modification accidentelle des montants, nous vous recommandons de ne pas utiliser l’outil de paie multiple.\n\nCet avertissement s’applique uniquement si vous avez modifié les paramètres de paie des employés ou déjà effectué la paie physique.",
                                             MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            // On failure no message is shown here and the form stays open with its input intact.
            if (result)
            {
                _successOperation = true;

                Helper.MsgBox("Opération effectuée avec succès.",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Setting DialogResult ends a modal dialog; a form shown without ShowDialog has to
                // be closed explicitly.
                DialogResult = DialogResult.OK;
                if (!Modal)
                {
                    Close();
                }
            }
        }
    }
}
