/*
 * Collects one fee association: a chosen fee, the classes it applies to, its total amount, due
 * date, currency, advance-payment type and a list of installments, then checks them and saves them
 * through DbManager.InsertFeeAssociation. The constructor binds the advance-payment and currency
 * lists. Load defers the database reads and the first fill of the fee, section and option lists.
 * Picking a section rebuilds the options and then the class grid, and picking an option rebuilds
 * the class grid. Picking a fee clears the installments and amounts and rebuilds the class grid.
 * Installments live only in _installments until Valider is clicked, and the installment grid is
 * always rebuilt from that list.
 */
using Solrerex.SchoolFeesPerception.View.Wizard.Choose;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.SchoolFeesPerception.View.Create
{
    public partial class afFeeAssociation : Form, ICalledForm
    {
        /// <summary>
        /// Stays null when no current school year exists; both the add-installment and validate
        /// buttons are then disabled.
        /// </summary>
        private SchoolYear _currentSchoolYear;
        /// <summary>
        /// Full class list read once in Load; section and option filtering works on this list in
        /// memory.
        /// </summary>
        private List<GeneralClass> _generalClasses;
        /// <summary>
        /// Rows of dgvInstallments follow this list's order one to one, so a grid row index is also
        /// a list index.
        /// </summary>
        private List<InstallmentFA> _installments;
        /// <summary>
        /// Set to true only after a successful insert and read through
        /// ICalledForm.SuccessOperation.
        /// </summary>
        private bool _successOperation;

        public afFeeAssociation()
        {
            InitializeComponent();

            _generalClasses = new List<GeneralClass>();
            _installments = new List<InstallmentFA>();

            //Payement en avance
            cbAdvancePayment.DataSource = Shared.Common.DataTables.DtSource.AdvancePaymentDt;
            cbAdvancePayment.ValueMember = "value";
            cbAdvancePayment.DisplayMember = "display";
            // Works only because ValueMember is set just above; FullAmount is the default choice.
            cbAdvancePayment.SelectedValue = AdvancePayment.FullAmount; //Par defaut


            //Devises
            cbCurrency.DataSource = Shared.Common.DataTables.DtSource.CurrencyDt;
            cbCurrency.ValueMember = "value";
            cbCurrency.DisplayMember = "display";
        }

        /// <summary>
        /// Explicit interface member, so it can only be read through an ICalledForm reference.
        /// </summary>
        bool ICalledForm.SuccessOperation => _successOperation;

        private void afFeeAssociation_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the work on the UI thread, so the database reads run after the
            // Load handler returns rather than inside it.
            this.BeginInvoke((MethodInvoker)(() =>
            {
                //Annee scolaire courante
                _currentSchoolYear = DbManager.GetCurrentSchoolYear();

                //Classes generales
                _generalClasses = DbManager.GetGeneralClasses();




                //Definition des colonnes pour le datagridView des classes generales
                AddColumnsDgvGeneralClasses();


                //Preparation de liste des frais
                cbFee.DataSource = new List<Fee> { new Fee { IsNull = true } };

                //Preparation de liste des sections
                LoadCbSections();
                // Runs after LoadCbSections so the options follow the section selected at that
                // point.
                LoadCbOptions();

                //Evenements
                cbSections.SelectedIndexChanged += cbSections_SelectedIndexChanged;
                cbOptions.SelectedIndexChanged += cbOptions_SelectedIndexChanged;


                //Tranche des frais
                LoadDgvInstallments();



                //Devise
                cbCurrency.SelectedIndexChanged += cbCurrency_SelectedIndexChanged;

                // Without a current year the form stays open but nothing can be added or saved.
                if (_currentSchoolYear != null)
                {
                    lSchoolYear.Text = _currentSchoolYear.ToString();
                }
                else
                {

                    Helper.MsgBox("Ajout des frais impossible : aucune année scolaire courante détectée.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnOkInstallment.Enabled = false;
                    btnValidate.Enabled = false;
                }


            }));
        }

        /// <summary>
        /// Refresh repaints the grids, which makes dgvInstallments_CellFormatting run again and
        /// show the amounts with the newly chosen currency code.
        /// </summary>
        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Recharger le datagridview des classes pour prendre en compte le new code de la devise.
            dgvGeneralClasses.Refresh();
            dgvInstallments.Refresh();
        }

        private void LoadCbSections()
        {
            var sections = DbManager.GetSections();
            // A placeholder section with IsNull set is put at index 0, so the list starts on an
            // empty choice.
            sections.Insert(0, new Section { IsNull = true });
            cbSections.DataSource = sections;
        }
        /// <summary>
        /// Lists the distinct options of the classes in the selected section, leaving out classes
        /// without an option; Distinct relies on Option's Equals and GetHashCode. With no classes
        /// or no Section selected, only the placeholder option is listed.
        /// </summary>
        private void LoadCbOptions()
        {
            List<Option> options = new List<Option>();
            if (_generalClasses.Count > 0)
            {
                if (cbSections.SelectedItem is Section section)
                {
                    options = _generalClasses
                       .Where(generalClass => generalClass.Section.Equals(section) && generalClass.Option != null)
                       .Select(generalClass => generalClass.Option)
                       .Distinct()
                       .ToList();
                }
            }
            options.Insert(0, new Option { IsNull = true });
            cbOptions.DataSource = options;
        }
        private void LoadDgvGeneralClasses()
        {
            var generalClasses = new List<GeneralClass>();
            if (_generalClasses.Count > 0)
            {
                // A null selection means no filter on that criterion; with both null, every cached
                // class is kept.
                var section = cbSections.SelectedItem as Section;
                var option = cbOptions.SelectedItem as Option;

                generalClasses = _generalClasses
                    .Where(cg => (section == null || cg.Section == section) && (option == null || cg.Option == option))
                    .ToList();
            }




            // Clearing the rows also drops every tick, so changing the section, option or fee
            // removes the class choices made before.
            dgvGeneralClasses.Rows.Clear();
            if (generalClasses.Count > 0)
            {
                var j = 0;

                dgvGeneralClasses.SuspendLayout();
                foreach (var cg in generalClasses)
                {
                    dgvGeneralClasses.Rows.Add(
                           (j + 1).ToString(),
                           cg.ToString());
                    // The class id is kept in the row Tag; btnValidate_Click reads it back through
                    // ToString and Convert.ToInt64.
                    dgvGeneralClasses.Rows[j].Tag = cg.id;

                    j++;
                }
                dgvGeneralClasses.ResumeLayout();

                // Ticking is allowed only when real class rows exist.
                dgvGeneralClasses.Columns["concerned"].ReadOnly = false;
            }
            else
            {
                // Placeholder row with no Tag; the read-only checkbox column keeps it from being
                // ticked, and llAll_LinkClicked returns early on a read-only column.
                dgvGeneralClasses.Rows.Add(new string[] { "0", "---" });
                dgvGeneralClasses.Columns["concerned"].ReadOnly = true;
            }
        }

        /// <summary>
        /// The column names "no", "generalClass" and "concerned" are the keys used by every other
        /// lookup in the form; "concerned" starts read-only until real rows are loaded.
        /// </summary>
        private void AddColumnsDgvGeneralClasses()
        {
            dgvGeneralClasses.Columns.AddRange(new DataGridViewColumn[] {
                    new DataGridViewTextBoxColumn{
                        HeaderText = "N°",
                        Name = "no",
                        DefaultCellStyle = new DataGridViewCellStyle
                        {
                            Alignment = DataGridViewContentAlignment.MiddleCenter
                        },
                        AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                        SortMode= DataGridViewColumnSortMode.NotSortable,
                        ReadOnly = true
                    },
                    new DataGridViewTextBoxColumn{
                        HeaderText = "Désignation",
                        Name = "generalClass",
                        AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                        SortMode= DataGridViewColumnSortMode.NotSortable,
                        ReadOnly = true
                    },
                     new DataGridViewCheckBoxColumn
                        {
                            Name = "concerned",
                            HeaderText = "Concerner ?",
                            AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader,
                            SortMode= DataGridViewColumnSortMode.NotSortable,
                            ReadOnly = true
                        }
           });
        }

        /// <summary>
        /// Each input is read into a nullable value that stays null when it cannot be read, then
        /// the rules are checked in a fixed order and only the first failure is shown. For example,
        /// a fee of 300 due 30/06 with installments of 100 on 31/01 and 200 on 30/06 passes; with
        /// the last installment due 15/06 instead, only the final rule fails.
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            //OBTENIRE ET VERIFIER LES DONNEES SAISIES
            var fee = cbFee.SelectedItem as Fee;

            //Date butoir
            DateTime? dueDateFee = null;
            // The masked text must match dd/MM/yyyy exactly; a partly filled mask fails the parse
            // and leaves dueDateFee null.
            if (DateTime.TryParseExact(mtbDueDate.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime dueDateFee2))
            {
                dueDateFee = dueDateFee2;
            }

            //Montant
            decimal? amountFee = null;
            try
            {

                amountFee = Convert.ToDecimal(nudAmountFee.Value);
            }
            catch { }

            //Classes
            var generalClassesId = new List<long>();
            foreach (DataGridViewRow row in dgvGeneralClasses.Rows)
            {
                // Convert.ToBoolean returns false for a cell whose Value was never set, so
                // untouched rows count as not ticked.
                if (Convert.ToBoolean(((row.Cells["concerned"] as DataGridViewCheckBoxCell).Value)))
                {
                    generalClassesId.Add(Convert.ToInt64(row.Tag.ToString()));
                }
            }

            //Paiement avance
            AdvancePayment? advancePayment = null;
            try
            {
                // The cast throws when SelectedValue is null or not an AdvancePayment; the catch
                // then leaves advancePayment null so the rule below reports it.
                advancePayment = (AdvancePayment)cbAdvancePayment.SelectedValue;
            }
            catch { }

            string message = null;
            if (_currentSchoolYear == null)
            {
                message = "Aucune année scolaire n’est définie comme courante.";
            }
            else if (fee == null)
            {
                message = "Veuillez sélectionner un frais.";
            }
            else if (dueDateFee == null)
            {
                message = "Date butoir du frais requise.";
            }
            else if (amountFee == null || amountFee.Value <= 0)
            {
                message = "Montant du frais incorrect.";
            }
            else if (generalClassesId.Count == 0)
            {
                message = "Aucune classe sélectionnée.";
            }
            else if (advancePayment == null)
            {
                message = "Type de paiement d’avance incorrect.";
            }
            else if (_installments.Count == 0)
            {
                message = "Veuillez définir les tranches du frais.";
            }
            else if (_installments.Any(i => i.dueDate.Date > dueDateFee.Value.Date))
            {
                message = "Une ou plusieurs tranche(s) ont une date butoir postérieure à celle du frais.";
            }
            else if (_installments.Sum(i => i.amountDue) != amountFee.Value)
            {
                message = "Le total des tranches doit correspondre au montant total du frais.";
            }
            else if (_installments.OrderByDescending(installment => installment.dueDate).Select(installment => installment.dueDate).FirstOrDefault().Date != dueDateFee.Value.Date)
            {
                message = "Les tranches ne couvrent pas toute la période du frais : la date butoir la plus tardive doit correspondre à celle du frais.";
            }

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Checked against the local clock (DateTime.Now), while installment dates are checked
            // against DbManager.GetServerDateTime.
            if (dueDateFee.Value.Date <= DateTime.Now.Date)
            {
                if (Helper.MsgBox("La date butoir du frais est antérieure ou égale à aujourd’hui. Confirmez-vous ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }




            //RECAP
            string currencyIsoCode = cbCurrency.SelectedValue.ToString();
            string text = "RECAPITULATIF";
            text += string.Format("{0}* Frais : {1}", Environment.NewLine + Environment.NewLine, fee);
            text += Environment.NewLine + Environment.NewLine + "* Montant : " + amountFee.Value.FormatCurrency(currencyIsoCode);
            text += Environment.NewLine + Environment.NewLine + "* Classes " + Environment.NewLine;

            // Walks the ticked rows again to list their designations; a row whose designation
            // cannot be read is left out of the summary.
            foreach (DataGridViewRow row in dgvGeneralClasses.Rows)
            {
                if (Convert.ToBoolean(((row.Cells["concerned"] as DataGridViewCheckBoxCell).Value)))
                {
                    try
                    {
                        text += Environment.NewLine + "- " + row.Cells["generalClass"].Value.ToString();
                    }
                    catch (Exception)
                    {

                    }
                }
            }

            if (_installments.Count > 0)
            {
                text += Environment.NewLine + Environment.NewLine + "* Tranches " + Environment.NewLine;
                foreach (var installment in _installments)
                {
                    text += string.Format("{0}- Date butoir : {1} ; Montant : {2}", Environment.NewLine, installment.dueDate.ToShortDateString(), installment.amountDue.FormatCurrency(currencyIsoCode));
                }
            }



            text += Environment.NewLine + Environment.NewLine + "Continuer ?";


            // Any answer other than Yes leaves the form open with all inputs kept.
            if (Helper.MsgBox(text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;





            // When the insert returns false, nothing is shown here and the form stays open.
            if (DbManager.InsertFeeAssociation(fee.id, generalClassesId, amountFee.Value, dueDateFee.Value, _currentSchoolYear.id, currencyIsoCode, advancePayment.Value, _installments))
            {
                _successOperation = true;

                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);

                DialogResult = DialogResult.OK;
                // Setting DialogResult already closes a modal form, so Close is needed only when
                // it was shown modeless.
                if (!Modal) Close();

            }
        }

        /// <summary>
        /// Rows are numbered from 1 in list order and show the amount from FormatDecimal;
        /// dgvInstallments_CellFormatting then shows it with the currency. An empty list gives one
        /// placeholder row of "0" and "---".
        /// </summary>
        private void LoadDgvInstallments()
        {
            dgvInstallments.Rows.Clear();
            if (_installments.Count > 0)
            {
                var i = 1;
                dgvInstallments.SuspendLayout();
                foreach (var installment in _installments)
                {
                    dgvInstallments.Rows.Add(
                           (i).ToString(),
                           installment.dueDate.ToShortDateString(),
                           installment.amountDue.FormatDecimal());
                    i++;
                }
                dgvInstallments.ResumeLayout();

                // The delete column is editable only while real installments exist.
                dgvInstallments.Columns["btnDeleteInstallment"].ReadOnly = false;
            }
            else
            {

                dgvInstallments.Rows.Add(new string[] { "0", "---", "---" });
                dgvInstallments.Columns["btnDeleteInstallment"].ReadOnly = true;
            }
        }

        /// <summary>
        /// Unticks every row, whether or not a fee is selected.
        /// </summary>
        private void llNone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (DataGridViewRow row in dgvGeneralClasses.Rows)
            {
                if (row.Cells["concerned"] is DataGridViewCheckBoxCell cell)
                {
                    cell.Value = cell.FalseValue;
                }
            }
        }

        private void llAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var fee = cbFee.SelectedItem as Fee;
            // The is null test checks the reference only, while == null goes through an equality
            // operator if Fee declares one; the method also stops when the grid holds only its
            // placeholder row.
            if (fee is null || fee == null || dgvGeneralClasses.Columns["concerned"].ReadOnly) return;

            dgvGeneralClasses.Rows.Cast<DataGridViewRow>().ToList().ForEach(row =>
            {
                if (row.Cells["concerned"] is DataGridViewCheckBoxCell cell)
                {
                    cell.Value = true;
                }
            });
        }

        private void cbSections_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Preparer la liste des options
            cbOptions.SelectedIndexChanged -= cbOptions_SelectedIndexChanged;
            LoadCbOptions();
            cbOptions.SelectedIndexChanged += cbOptions_SelectedIndexChanged;

            LoadDgvGeneralClasses();
        }
        private void cbOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDgvGeneralClasses();
        }
        /// <summary>
        /// Checks the date, then the amount, then for a duplicate date, then asks about past dates,
        /// and only then appends. Installments are not sorted: entering 15/01 and then 10/01 lists
        /// them as rows 1 and 2 in that order.
        /// </summary>
        private void btnOkInstallment_Click(object sender, EventArgs e)
        {
            //VERIFIER ET OBTENIR LA DATE
            DateTime? dueDate = null;
            if (DateTime.TryParseExact(mtbDueDateInstallment.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime dueDate2))
            {
                dueDate = dueDate2;
            }
            else
            {
                Helper.MsgBox("Veuillez fournir la date butoir de la tranche.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //VERIFIER ET OBTENIR LE MONTANT.
            decimal amountFee = 0;
            try
            {
                var value = nudAmountInstallment.Value;
                amountFee = Convert.ToDecimal(value.ToString());
                // A zero amount is turned into an exception so that it reaches the same error
                // message as an unreadable value.
                if (amountFee <= 0) throw new DataException();
            }
            catch (Exception)
            {
                Helper.MsgBox("Veuillez saisir un bon montant pour la tranche (nombre strictement positif).", MessageBoxButtons.OK, MessageBoxIcon.Error);
                nudAmountInstallment.Focus();
                nudAmountInstallment.Select();
                return;
            }


            //EMPEHER LA DUPLICATION DE LA DATE
            if (_installments.Select(i => i.dueDate).Contains(dueDate.Value))
            {
                Helper.MsgBox("Désolé, il existe déjà une autre tranche avec cette date butoir.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //COMFIRMER SI LA DATE BUTOIR <= DATE DU JOUR
            if (dueDate <= DbManager.GetServerDateTime())
            {
                var ask = Helper.MsgBox("La date butoir de la tranche est inférieure ou égale à la date du jour. Etes-vous sûr et certain de continuer avec l'ajout de la tranche ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (ask == DialogResult.No) return;
            }

            //AJOUTER LA TRANCHE AU DATAGRIDVIEW
            _installments.Add(new InstallmentFA
            {
                dueDate = dueDate.Value,
                amountDue = amountFee
            });

            LoadDgvInstallments();
        }

        private void dgvInstallments_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Commits the click at once so the edit is not left pending in the cell.
            dgvInstallments.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvInstallments_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInstallments.Columns[e.ColumnIndex].Name == "btnDeleteInstallment" && e.RowIndex >= 0)
            {
                // The placeholder row shown for an empty list is row 0; this guard keeps RemoveAt
                // from running on an empty list.
                if (_installments.Count == 0)
                    return;

                var index = e.RowIndex;

                // Valid because grid rows and _installments share the same order; the grid is then
                // rebuilt so the numbers close the gap.
                _installments.RemoveAt(index);

                LoadDgvInstallments();
            }
        }

        private void dgvInstallments_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column index 2 is the amount column; the placeholder "---" does not parse and is
            // left unchanged.
            if (e.ColumnIndex == 2 && e.Value != null && decimal.TryParse(e.Value.ToString(), out decimal amount))
            {
                var currency = cbCurrency.SelectedItem as Currency;
                string isoCode = cbCurrency.SelectedValue as string;
                // A Currency item gives its isoCode; otherwise the bound SelectedValue is used as
                // the code.
                if (currency != null)
                {
                    isoCode = currency.isoCode;
                }

                e.Value = amount.FormatCurrency(isoCode);
            }
        }

        private void dgvGeneralClasses_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Commits a checkbox click right away, so the cell Value holds the tick when Valider
            // or the select-all and select-none links read it.
            dgvGeneralClasses.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Replaces the fee list with this single fee; rebinding can raise
        /// cbFee_SelectedIndexChanged, which resets the amounts, installments and class ticks.
        /// </summary>
        public void LoadFee(Fee fee)
        {
            cbFee.DataSource = new List<Fee> { fee };
            cbFee.SelectedItem = fee;
        }

        private void btnChooseFee_Click(object sender, EventArgs e)
        {
            var fee = cbFee.SelectedItem as Fee;
            // Passes this form and the current selection to wfChooseFee.
            HelperUtility.OFH.OpenShowForm(() => new wfChooseFee(AppUI.FeeAssociation, this, fee));
        }

        private void cbFee_SelectedIndexChanged(object sender, EventArgs e)
        {
            var fee = cbFee.SelectedItem as Fee;
            // As in llAll_LinkClicked, is object tests the reference only, while != null goes
            // through any equality operator Fee declares; installments can be added only when a
            // fee is selected.
            if (fee is object && fee != null)
            {
                gbAddTranche.Enabled = true;
            }
            else
            {
                gbAddTranche.Enabled = false;
            }
            //Réinitialiser le formulaire car l'utilisateur a choisi un autre frais
            nudAmountFee.Value = 0;
            _installments.Clear();
            LoadDgvInstallments();
            mtbDueDateInstallment.Text = string.Empty;
            nudAmountInstallment.Value = 0;
            LoadDgvGeneralClasses();
        }
    }
}
