/*
 * Provides a two-tab window for expenses: a "Données" tab that lists expenses filtered by category
 * and date range, and a "Formulaire" tab that creates, edits or deletes one expense. Combo boxes
 * and default values are filled once after load, and the lists are read again through DbManager
 * whenever the grid refreshes. The `_expense` field is the shared state: `OpenExpense` sets it
 * from a grid row and `InitForm` clears it. Validate uses it to choose between insert and update.
 * After each successful save or delete, the grid is reloaded and the form is reset.
 */
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ob.ExpenseMS.View.UC {
    public partial class fExpense : Form {
        /// <summary>
        /// Null means the form holds a new expense. Otherwise it is the loaded record that Validate
        /// updates and Delete removes.
        /// </summary>
        private Expense? _expense = null;

        public fExpense () {
            InitializeComponent();
            // Turned off so the grid shows only the designer columns, each bound through its
            // DataPropertyName, rather than one column per public property of Expense.
            dgvData.AutoGenerateColumns = false;
        }

        private void fExpense_Load ( object sender, EventArgs e ) {
            // BeginInvoke queues the binding and database calls on the UI thread, so they run
            // after the Load handler has returned.
            this.BeginInvoke(new MethodInvoker(() => {
                cbCurrency.DataSource = DtSource.CurrencyDt;
                cbCurrency.DisplayMember = "display";
                cbCurrency.ValueMember = "value";

                cbPaymentMethod.DataSource = DtSource.PaymentMethodDt;
                cbPaymentMethod.DisplayMember = "display";
                cbPaymentMethod.ValueMember = "value";
                cbPaymentMethod.SelectedValue = PaymentMethod.Cash;

                // Falls back to 0 when no current CDF rate is returned.
                nudExchangeRate.Value = DbManager.GetCurrentExchangeRate(currency: "CDF")?.rate ?? 0;

                LoadCbBankAccount();
                LoadCbExpenseCategory();

                tbCode.Text = DbManager.GetNextCode(DbTableName.Expense);
                cbStatus.Text = "Payée";
            }));
        }
        /// <summary>
        /// Fills both category combos from one query, with a placeholder entry at the top.
        /// </summary>
        private void LoadCbExpenseCategory () {
            List<ExpenseCategory>
                dataSource = DbManager.GetExpensesCategories();

            // The placeholder, flagged IsNull, sits at index 0; InitForm relies on this when it
            // selects index 0 to reset the category.
            dataSource.Insert(0, new ExpenseCategory() { IsNull = true });

            // Each combo gets its own ToList copy so the two lists have separate binding
            // positions. Choosing a filter category therefore does not move the form's selection.
            cbExpenseCategoryData.DataSource = dataSource.ToList();
            cbExpenseCategoryForm.DataSource = dataSource.ToList();
        }
        private void LoadCbBankAccount () {
            List<BankAccount>
                dataSource = DbManager.GetBankAccounts();

            // Same placeholder convention as the categories: index 0 stands for no bank account.
            dataSource.Insert(0, new BankAccount() { IsNull = true });

            cbBankAccount.DataSource = dataSource.ToList();
        }

        /// <summary>
        /// An unfilled or invalid mask fails the parse and leaves that date bound null. For
        /// example, "05/03/2024" parses to 5 March 2024 under the day/month/year pattern.
        /// </summary>
        private void LoadDgvData () {
            DateTime? dateStart = null, dateEnd = null;

            if (DateTime.TryParseExact(
                mtbStartDateData.Text,
                "dd/MM/yyyy",
                CultureInfo.CurrentCulture,
                DateTimeStyles.None,
                out DateTime tempDate))
                dateStart = tempDate;
            else
                dateStart = null;

            if (DateTime.TryParseExact(
                mtbEndDateData.Text,
                "dd/MM/yyyy",
                CultureInfo.CurrentCulture,
                DateTimeStyles.None,
                out tempDate))
                dateEnd = tempDate;
            else
                dateEnd = null;

            List<Expense>
                dataSource = DbManager.GetExpenses(
                    expenseCategorieId: (cbExpenseCategoryData.SelectedItem as ExpenseCategory)?.id,
                    dateStart: dateStart,
                    dateEnd: dateEnd
                );

            dgvData.DataSource = dataSource;
        }

        private void btnValidate_Click ( object sender, EventArgs e ) {
            DateTime? expenseDate = null;

            // If the date text does not parse, expenseDate stays null and is sent that way.
            if (DateTime.TryParseExact(
                mtbExpenseDate.Text,
                "dd/MM/yyyy",
                CultureInfo.CurrentCulture,
                DateTimeStyles.None,
                out DateTime tempDate))
                expenseDate = tempDate;

            string wording = tbWording.Text.Trim();
            decimal amount = nudAmount.Value;
            decimal taxAmount = nudTaxAmount.Value;
            decimal taxRate = nudTaxRate.Value;
            string? currency = null;
            // If no currency is selected, SelectedValue is null and ToString throws; the empty
            // catch leaves currency null.
            try {
                currency = cbCurrency.SelectedValue.ToString();
            }
            catch { }
            decimal? exchangeRate = nudExchangeRate.Value;
            PaymentMethod? paymentMethod = null;
            // The unboxing cast throws when SelectedValue is null or not a PaymentMethod, which
            // leaves paymentMethod null.
            try {
                paymentMethod = (PaymentMethod)cbPaymentMethod.SelectedValue;
            }
            catch { }
            BankAccount? bankAccount = cbBankAccount.SelectedItem as BankAccount;
            ExpenseCategory? expenseCategory = cbExpenseCategoryForm.SelectedItem as ExpenseCategory;
            string status = cbStatus.Text.Trim();
            string referenceInfos = tbReferenceInfos.Text.Trim();
            string description = tbDescription.Text.Trim();

            string? msg = null;
            // Only a missing selection fails here; the placeholder at index 0 is a real
            // ExpenseCategory object, so it passes this check.
            if (expenseCategory == null)
                msg = "Catégorie dépense incorrecte.";

            if (msg != null) {
                Helper.MsgBox(msg, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            bool result = false;
            // The choice between insert and update rests solely on whether an expense was loaded
            // through OpenExpense.
            if (_expense == null) {
                result = DbManager.InsertExpense(
                    amount: amount,
                    taxAmount: taxAmount,
                    taxRate: taxRate,
                    currency: currency,
                    exchangeRate: exchangeRate,
                    referenceInfos: referenceInfos,
                    expenseDate: expenseDate,
                    paymentMethod: paymentMethod?.FormatItem(true),
                    bankAccountId: bankAccount?.id,
                    expenseCategoryId: expenseCategory.id,
                    wording: wording,
                    status: status,
                    attachment: null,
                    description: description
                );
            }
            else {
                result = DbManager.UpdateExpense(
                    expenseId: _expense.id,
                    amount: amount,
                    taxAmount: taxAmount,
                    taxRate: taxRate,
                    currency: currency,
                    exchangeRate: exchangeRate,
                    referenceInfos: referenceInfos,
                    expenseDate: expenseDate,
                    paymentMethod: paymentMethod?.FormatItem(true),
                    bankAccountId: bankAccount?.id,
                    expenseCategoryId: expenseCategory.id,
                    wording: wording,
                    status: status,
                    attachment: null,
                    description: description
                );
            }

            if (result) {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // InitForm runs after the reload and clears `_expense`, so the next Validate
                // inserts a new expense rather than updating the saved one.
                LoadDgvData();
                InitForm();
            }
        }

        private void btnDetail_Click ( object sender, EventArgs e ) { ShowDetail(); }
        /// <summary>
        /// Takes only the first selected row and reloads that expense by id, so the form shows
        /// current database values rather than the grid's copy.
        /// </summary>
        private void ShowDetail () {
            if (dgvData.SelectedRows.Count > 0) {
                if (dgvData.SelectedRows[0].DataBoundItem is Expense tempData) {
                    tempData = DbManager.GetExpense(tempData.id);
                    // If the reload returns null, the form and `_expense` are left unchanged.
                    if (tempData == null)
                        return;

                    OpenExpense(tempData);
                    _expense = tempData;
                }
            }
            else
                Helper.MsgBox("Veuillez choisir une dépense.",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Copies every field of the expense into the form controls and switches to the form tab.
        /// </summary>
        private void OpenExpense ( Expense expense ) {
            _expense = expense;

            tbCode.Text = _expense.code;
            tbWording.Text = _expense.wording;
            tbReferenceInfos.Text = _expense.referenceInfos;
            tbDescription.Text = _expense.description;
            // Written with the culture's short date pattern. btnValidate reads it back with
            // "dd/MM/yyyy", so the round trip holds only when those two formats match.
            mtbExpenseDate.Text = _expense.expenseDate.ToShortDateString();
            nudAmount.Value = _expense.amount;
            // Null tax values are displayed as 0.
            nudTaxAmount.Value = _expense.taxAmount ?? 0;
            nudTaxRate.Value = _expense.taxRate ?? 0;
            nudExchangeRate.Value = _expense.exchangeRate;
            try {
                cbCurrency.SelectedValue = _expense.currency;
            }
            catch {
                // An unmatched currency clears the selection and is logged without interrupting
                // the user.
                cbCurrency.SelectedIndex = -1;
                ExceptionLogger.LogWithoutShow(new Exception(String.Format("Devise incorrecte : Expense {0}", _expense.id)));
            }
            if (_expense.paymentMethod != null) {
                try {
                    // Selection uses the PaymentMethod property, and only when the stored
                    // paymentMethod value is non-null. Index 0 is the fallback.
                    cbPaymentMethod.SelectedValue = _expense.PaymentMethod;
                }
                catch {
                    cbPaymentMethod.SelectedIndex = 0;
                    ExceptionLogger.LogWithoutShow(new Exception(String.Format("Méthode de paiement incorrecte : Expense {0}", _expense.id)));
                }
            }
            else
                cbPaymentMethod.SelectedIndex = 0;

            // These selections depend on the expense's objects matching entries in the lists that
            // LoadCbBankAccount and LoadCbExpenseCategory built.
            cbBankAccount.SelectedItem = _expense.BankAccount;
            cbExpenseCategoryForm.SelectedItem = _expense.ExpenseCategory;
            cbStatus.Text = _expense.status;

            tabControl.SelectedTab = tpForm;
        }

        private void btnRefresh_Click ( object sender, EventArgs e ) {
            LoadDgvData();
        }

        private void btnNew1_Click ( object sender, EventArgs e ) {
            AddNewItem();
        }
        private void btnNew2_Click ( object sender, EventArgs e ) { AddNewItem(); }

        private void AddNewItem () {
            InitForm();
            tabControl.SelectedTab = tpForm;
        }

        private void InitForm () {
            // Clearing `_expense` puts the form into insert mode.
            _expense = null;
            tbCode.Clear();

            tbWording.Clear();
            tbReferenceInfos.Clear();
            tbDescription.Clear();
            mtbExpenseDate.Text = String.Empty;
            nudAmount.Value = 0;
            nudTaxAmount.Value = 0;
            nudTaxRate.Value = 0;
            nudExchangeRate.Value = 0;

            cbCurrency.SelectedIndex = 0;
            cbPaymentMethod.SelectedValue = PaymentMethod.Cash;
            // Index 0 selects the placeholder entry inserted by the loader methods.
            cbBankAccount.SelectedIndex = 0;
            cbExpenseCategoryForm.SelectedIndex = 0;
            cbStatus.Text = "Payée";

            this.ActiveControl = tbWording;

            // Fetches a fresh code and exchange rate, as the Load handler does.
            tbCode.Text = DbManager.GetNextCode(DbTableName.Expense);
            nudExchangeRate.Value = DbManager.GetCurrentExchangeRate(currency: "CDF")?.rate ?? 0;
        }

        private void btnInitForm_Click ( object sender, EventArgs e ) {
            InitForm();
        }

        private void btnDelete_Click ( object sender, EventArgs e ) {
            // Does nothing unless an expense is loaded in the form.
            if (_expense != null) {
                if (DialogResult.Yes == Helper.MsgBox(
                    "Voulez-vous vraiment supprimer cette dépense ? Cette action est irreversible ! (à noter que cette action n'est que s'il n'existe aucun enregistrement référençant cette dépense).",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3)) {
                    // On success, the grid reloads and the form returns to insert mode; on failure
                    // the form keeps the expense.
                    if (DbManager.DeleteExpense(expenseId: _expense.id)) {
                        Helper.MsgBox(
                            "Opération de suppression effectuée avec succès.",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        LoadDgvData();
                        InitForm();
                    }
                }
            }
        }

        private void btnGenerate_Click ( object sender, EventArgs e ) {
            LoadDgvData();
        }
    }
}
