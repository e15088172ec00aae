/*
 * Exercises the expense screens: a full create, read, update and delete cycle on fExpense, refusal
 * without a category, listing by category and date range, monthly totals in fExpenseStat, and
 * creating expense categories. Categories are seeded through Add, and expenses through
 * DbManager.InsertExpense inside Store, which asserts that the insert returned true. On fExpense,
 * tab index 1 is selected before validating and tab 0 before using the data grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ob.ExpenseMS.View.UC;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Shared.DataAccess.ToolClass;
using Solrerex.ExpenseMS.View.UC.Others;
using Xunit;
using ExpenseRow = Shared.DataAccess.Entity.Expense;
using static Tests.CourseMonitoring.Cm;
using static Tests.Ui;

namespace Tests.Expense
{
    [Collection("db")]
    public class ExpenseTests
    {
        /// <summary>
        /// The name is used as the code as well, and the category is marked active.
        /// </summary>
        private static ExpenseCategory Category(string name) => Add(new ExpenseCategory { code = name, name = name, isActive = true, createdAt = Now });

        /// <summary>
        /// Only the amount, date and category vary. Every other argument is fixed, including the
        /// currency CDF and the method cash.
        /// </summary>
        private static void Store(ExpenseCategory category, decimal amount, DateTime date) =>
            Assert.True(DbManager.InsertExpense(amount, 0, 0, "CDF", 0, "", date, "cash", null, category.id, "Achat", "Payée", null, ""));

        [Fact]
        public void Expense_IsCreatedReadBackUpdatedAndDeleted()
        {
            var category = Category("EX-Fournitures");
            using var form = Show(new fExpense());
            form.Pick<ExpenseCategory>("cbExpenseCategoryForm", x => x.id == category.id);
            form.Get<TextBox>("tbWording").Text = "EX-Craies";
            form.Get<NumericUpDown>("nudAmount").Value = 15000;
            form.Get<MaskedTextBox>("mtbExpenseDate").Text = "03/04/2024";
            // The payment method combo is bound to DataRowViews whose value column holds a
            // PaymentMethod. MobilePayments must be stored as the string mobilePayments.
            form.Pick<DataRowView>("cbPaymentMethod", x => x["value"] is PaymentMethod p && p == PaymentMethod.MobilePayments);
            form.Get<TabControl>("tabControl").SelectedIndex = 1;
            Assert.Equal(new[] { "Opération effectuée avec succès." }, form.Press("btnValidate"));
            var expense = Rows<ExpenseRow>(x => x.wording == "EX-Craies").Single();
            // The typed 03/04/2024 must come back as 3 April 2024, with the day before the month.
            Assert.Equal((15000m, "mobilePayments", new DateTime(2024, 4, 3)), (expense.amount, expense.paymentMethod, expense.expenseDate));

            form.Get<TabControl>("tabControl").SelectedIndex = 0;
            form.Pick<ExpenseCategory>("cbExpenseCategoryData", x => x.id == category.id);
            form.Press("btnGenerate");
            form.Get<DataGridView>("dgvData").Select(x => ((ExpenseRow)x).id == expense.id);
            // btnDetailInfraction loads the selected expense into the form, which the combo's
            // SelectedValue then confirms.
            form.Press("btnDetailInfraction");
            Assert.Equal(PaymentMethod.MobilePayments, form.Get<ComboBox>("cbPaymentMethod").SelectedValue);
            form.Get<NumericUpDown>("nudAmount").Value = 12000;
            form.Press("btnValidate");
            // The date, written back in the culture's short form and read as day/month/year, stays as it was.
            Assert.Equal((12000m, new DateTime(2024, 4, 3)), Rows<ExpenseRow>(x => x.id == expense.id).Select(x => (x.amount, x.expenseDate)).Single());

            form.Get<TabControl>("tabControl").SelectedIndex = 0;
            form.Get<DataGridView>("dgvData").Select(x => ((ExpenseRow)x).id == expense.id);
            form.Press("btnDetailInfraction");
            // Deleting needs the expense loaded again and the prompt answered Yes.
            Assert.Contains("Opération de suppression effectuée avec succès.", form.Press("btnDeleteOffense", DialogResult.Yes));
            Assert.Empty(Rows<ExpenseRow>(x => x.id == expense.id));
        }

        [Fact]
        public void Expense_WithoutCategory_IsRefused()
        {
            using var form = Show(new fExpense());
            form.Get<TextBox>("tbWording").Text = "EX-SansCatégorie";
            form.Get<TabControl>("tabControl").SelectedIndex = 1;
            Assert.Equal(new[] { "Catégorie dépense incorrecte." }, form.Press("btnValidate"));
            Assert.Empty(Rows<ExpenseRow>(x => x.wording == "EX-SansCatégorie"));
        }

        [Fact]
        public void Expenses_AreListedByCategoryAndDates()
        {
            var category = Category("EX-Transport");
            // Of the three expenses, only the 100 one is both in EX-Transport and within 1 to 28
            // February 2023: the 200 one falls in March, and the 300 one belongs to another
            // category.
            Store(category, 100, new DateTime(2023, 2, 10));
            Store(category, 200, new DateTime(2023, 3, 10));
            Store(Category("EX-Autre"), 300, new DateTime(2023, 2, 11));
            using var form = Show(new fExpense());
            form.Pick<ExpenseCategory>("cbExpenseCategoryData", x => x.id == category.id);
            form.Get<MaskedTextBox>("mtbStartDateData").Text = "01/02/2023";
            form.Get<MaskedTextBox>("mtbEndDateData").Text = "28/02/2023";
            form.Press("btnGenerate");

            Assert.Equal(new[] { 100m }, form.Get<DataGridView>("dgvData").Items<ExpenseRow>().Select(x => x.amount));
        }

        [Fact]
        public void ExpenseStat_TotalsThePeriodByMonth()
        {
            var category = Category("EX-Stat");
            Store(category, 1000, new DateTime(2022, 6, 5));
            Store(category, 500, new DateTime(2022, 6, 20));
            Store(category, 250, new DateTime(2022, 7, 1));
            using var form = Show(new fExpenseStat());
            form.Get<ComboBox>("cbYearPeriodic").SelectedItem = 2022;
            // Choosing the year 2022 must bound the pickers to 1 January through 31 December 2022.
            Assert.Equal((new DateTime(2022, 1, 1), new DateTime(2022, 12, 31)), (form.Get<DateTimePicker>("dtpStartDatePeriodic").MinDate, form.Get<DateTimePicker>("dtpEndDatePeriodic").MaxDate));
            form.Get<DateTimePicker>("dtpStartDatePeriodic").Value = new DateTime(2022, 6, 1);
            form.Get<DateTimePicker>("dtpEndDatePeriodic").Value = new DateTime(2022, 7, 31);
            form.Pick<DataRowView>("cbGroupingTypePeriodic", x => (GroupingType)x["value"] == GroupingType.Monthly);

            // No button is pressed, so the grid is expected to fill once the grouping is chosen.
            // June sums 1000 + 500 = 1500, July holds 250, and the total is 1750.
            Assert.Equal(new[] { ("Juin 2022", 1500m), ("Juillet 2022", 250m) }, form.Get<DataGridView>("dgvPeriodic").Items<CustomObject>().Select(x => (x.Title, x.Montant)));
            Assert.Equal(1750m, form.Get<NumericUpDown>("nudTotalAmountPeriodic").Value);
        }

        [Fact]
        public void ExpenseCategory_IsCreatedAndAnEmptyNameIsRefused()
        {
            using var form = Show(new fExpenseCategory());
            // An empty name must return only the name error.
            Assert.Equal(new[] { "Nom invalide." }, form.Press("btnValidate"));

            form.Get<TextBox>("tbName").Text = "EX-Entretien";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, form.Press("btnValidate"));
            var category = Rows<ExpenseCategory>(x => x.name == "EX-Entretien").Single();
            Assert.Contains(form.Get<DataGridView>("dgvItems").Items<ExpenseCategory>(), x => x.id == category.id);
        }
    }
}
