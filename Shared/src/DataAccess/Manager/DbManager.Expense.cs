/*
 * Reads and writes expense categories and expenses through TorsatixContext. Each read opens its
 * own short-lived context and materialises its result before that context is disposed. Each write
 * hands Save a delegate that receives the context, and new rows take their code from GetNextCode.
 * Inserts and updates share one private method per entity, and a null id selects an insert.
 * GetExpenseReportPeriodic builds on GetExpenses, then groups and converts the amounts in memory.
 * Bank accounts, the current exchange rate and the server's year and month are read for the same
 * screen.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.ToolClass;

namespace Shared.DataAccess.Manager
{
    /// <summary>
    /// Data access of the expenses module (part 006): expense categories, expenses, their
    /// periodic totals; also the bank accounts and the exchange rate its screen reads.
    /// </summary>
    public static partial class DbManager
    {
        #region Dépenses - référentiels

        /// <summary>
        /// The active rate in force today of a currency (code or ISO code), the latest adopted, or
        /// null.
        /// </summary>
        public static ExchangeRate GetCurrentExchangeRate(string currency)
        {
            // now is taken once from the local machine clock, so both ends of the validity window
            // are compared with the same instant.
            var now = DateTime.Now;
            using (var db = new TorsatixContext())
            {
                // This stays a query and is not materialised, so Contains turns it into a subquery
                // of the single SQL statement below. It matches on either code or isoCode, so a
                // caller may pass either form, and the rates of every matching currency compete.
                var currencyIds = db.Set<Currency>().Where(x => x.code == currency || x.isoCode == currency).Select(x => x.id);
                // A rate qualifies when it is active, adopted by now and not yet ended. A null
                // endDate is open-ended, and an endDate equal to now still counts. Among several
                // rates the latest adoptionDate wins and the higher id breaks ties; no match gives
                // null.
                return db.Set<ExchangeRate>()
                    .Where(x => currencyIds.Contains(x.currencyId) && x.isActive && x.adoptionDate <= now && (x.endDate == null || x.endDate >= now))
                    .OrderByDescending(x => x.adoptionDate).ThenByDescending(x => x.id)
                    .FirstOrDefault();
            }
        }

        public static List<BankAccount> GetBankAccounts()
        {
            using (var db = new TorsatixContext())
            {
                // Ordered by bank name, then by account number within the same bank.
                return db.Set<BankAccount>().OrderBy(x => x.bankName).ThenBy(x => x.accountNumber).ToList();
            }
        }

        public static List<ExpenseCategory> GetExpensesCategories()
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<ExpenseCategory>().OrderBy(x => x.name).ToList();
            }
        }

        public static ExpenseCategory GetExpenseCategory(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Null when no category has this id.
                return db.Set<ExpenseCategory>().FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertExpenseCategory(string name, bool isActive, string description)
        {
            return SaveExpenseCategory(null, name, isActive, description);
        }

        public static bool UpdateExpenseCategory(long id, string name, bool isActive, string description)
        {
            return SaveExpenseCategory(id, name, isActive, description);
        }

        private static bool SaveExpenseCategory(long? id, string name, bool isActive, string description)
        {
            return Save(db =>
            {
                // A null id creates the category with a fresh code and a creation time. Otherwise
                // First loads the tracked row and throws inside Save when the id does not exist,
                // so updating a deleted category fails instead of inserting a new one.
                var category = id == null ? new ExpenseCategory { code = GetNextCode(DbTableName.ExpenseCategory), createdAt = DateTime.Now } : db.Set<ExpenseCategory>().First(x => x.id == id);
                category.name = name;
                category.isActive = isActive;
                category.description = description;
                // Only a new entity needs Add. A loaded one is already tracked, so the assignments
                // above are its changes, and updatedAt is set only on updates.
                if (id == null)
                    db.Set<ExpenseCategory>().Add(category);
                else
                    category.updatedAt = DateTime.Now;
            });
        }

        /// <summary>
        /// Refused by the database while expenses use the category; the error is shown.
        /// </summary>
        public static bool DeleteExpenseCategory(long id)
        {
            // Goes through the shared generic helper; an id that matches nothing removes nothing.
            return DeleteExpenseRows<ExpenseCategory>(x => x.id == id);
        }

        #endregion

        #region Dépenses

        /// <summary>
        /// Expenses with their category, the latest first, filtered by category and by dates
        /// (inclusive; &lt;= 0 or null: no filter).
        /// </summary>
        public static List<Expense> GetExpenses(long? expenseCategorieId = null, DateTime? dateStart = null, DateTime? dateEnd = null)
        {
            using (var db = new TorsatixContext())
            {
                // Each expense comes with its category, so callers can show the category name
                // after the context is gone.
                var query = db.Set<Expense>().Include(x => x.ExpenseCategory).AsQueryable();
                // A null id makes the lifted comparison false, so null and any value up to 0 both
                // skip the category filter.
                if (expenseCategorieId > 0)
                    query = query.Where(x => x.expenseCategoryId == expenseCategorieId);
                // Only the date part of dateStart counts, so an expense at any time on that day is
                // kept.
                if (dateStart != null)
                    query = query.Where(x => x.expenseDate >= dateStart.Value.Date);
                // The end bound is the next midnight and is exclusive, so the whole end day is
                // included: an end given as 15:00 on some day still keeps expenses up to 23:59:59
                // of that day.
                if (dateEnd != null)
                    query = query.Where(x => x.expenseDate < dateEnd.Value.Date.AddDays(1));
                // Newest expense date first; when dates are equal, the higher id comes first.
                return query.OrderByDescending(x => x.expenseDate).ThenByDescending(x => x.id).ToList();
            }
        }

        public static Expense GetExpense(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Null when no expense has this id; the bank account and the category are loaded
                // with it.
                return db.Set<Expense>().Include(x => x.BankAccount).Include(x => x.ExpenseCategory).FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// paymentMethod is the PaymentMethod's DbValue; a missing date is today; attachment is
        /// the receipt.
        /// </summary>
        public static bool InsertExpense(decimal amount, decimal taxAmount, decimal taxRate, string currency, decimal? exchangeRate, string referenceInfos, DateTime? expenseDate, string paymentMethod, long? bankAccountId, long expenseCategoryId, string wording, string status, string attachment, string description)
        {
            return SaveExpense(null, amount, taxAmount, taxRate, currency, exchangeRate, referenceInfos, expenseDate, paymentMethod, bankAccountId, expenseCategoryId, wording, status, attachment, description);
        }

        public static bool UpdateExpense(long expenseId, decimal amount, decimal taxAmount, decimal taxRate, string currency, decimal? exchangeRate, string referenceInfos, DateTime? expenseDate, string paymentMethod, long? bankAccountId, long expenseCategoryId, string wording, string status, string attachment, string description)
        {
            return SaveExpense(expenseId, amount, taxAmount, taxRate, currency, exchangeRate, referenceInfos, expenseDate, paymentMethod, bankAccountId, expenseCategoryId, wording, status, attachment, description);
        }

        private static bool SaveExpense(long? id, decimal amount, decimal taxAmount, decimal taxRate, string currency, decimal? exchangeRate, string referenceInfos, DateTime? expenseDate, string paymentMethod, long? bankAccountId, long expenseCategoryId, string wording, string status, string attachment, string description)
        {
            return Save(db =>
            {
                // Same insert-or-update choice as for categories: a null id makes a new row with a
                // code, and an unknown id throws from First inside Save.
                var expense = id == null ? new Expense { code = GetNextCode(DbTableName.Expense), createdAt = DateTime.Now } : db.Set<Expense>().First(x => x.id == id);
                expense.amount = amount;
                expense.taxAmount = taxAmount;
                expense.taxRate = taxRate;
                expense.currency = currency;
                // A missing rate is stored as 0, which the periodic report treats as no
                // conversion.
                expense.exchangeRate = exchangeRate ?? 0;
                expense.referenceInfos = referenceInfos;
                // With no date given, the expense falls on today at midnight.
                expense.expenseDate = expenseDate ?? DateTime.Today;
                expense.paymentMethod = paymentMethod;
                // Null or any value up to 0 stores no bank account, because the lifted comparison
                // is false for null.
                expense.bankAccountId = bankAccountId > 0 ? bankAccountId : null;
                expense.expenseCategoryId = expenseCategoryId;
                expense.wording = wording;
                expense.status = status;
                // The attachment parameter is stored in the receipt column.
                expense.receipt = attachment;
                expense.description = description;
                if (id == null)
                    db.Set<Expense>().Add(expense);
                else
                    expense.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteExpense(long expenseId)
        {
            return DeleteExpenseRows<Expense>(x => x.id == expenseId);
        }

        /// <summary>
        /// Both deletes use this. The predicate stays an expression, so the Where runs in the
        /// database; the matching rows are loaded and all of them are removed through the context
        /// Save supplies.
        /// </summary>
        private static bool DeleteExpenseRows<T>(System.Linq.Expressions.Expression<Func<T, bool>> predicate) where T : class
        {
            return Save(db =>
            {
                db.Set<T>().RemoveRange(db.Set<T>().Where(predicate).ToList());
            });
        }

        #endregion

        #region Dépenses - statistiques

        /// <summary>
        /// The years that have expenses, the latest first.
        /// </summary>
        public static List<int> GetExpenseYears()
        {
            using (var db = new TorsatixContext())
            {
                // Distinct runs in the database; the descending sort runs in memory after ToList.
                return db.Set<Expense>().Select(x => x.expenseDate.Year).Distinct().ToList().OrderByDescending(x => x).ToList();
            }
        }

        public static int GetCurrentYear()
        {
            // Each call reads the server clock with its own query, and GetCurrentMonth does the
            // same.
            return GetServerDateTime().Year;
        }

        public static int GetCurrentMonth()
        {
            return GetServerDateTime().Month;
        }

        /// <summary>
        /// Totals of the expenses between two dates (inclusive) per day, week, month or year
        /// (Annual), in the display currency: an expense in the other currency is converted at its
        /// own rate (francs for one dollar). Title is the period, Montant the total and Montant_S
        /// its text. General gives one line for the whole interval.
        /// </summary>
        public static List<CustomObject> GetExpenseReportPeriodic(DateTime startDate, DateTime endDate, GroupingType groupingType)
        {
            // The display currency decides which amounts need converting; fr-FR gives French day
            // and month names in the titles.
            string displayCurrency = Helper.GetDisplayCurrencyCode();
            var culture = new CultureInfo("fr-FR");
            // Expenses are read with the same inclusive date rules as GetExpenses and no category
            // filter; everything after this runs in memory.
            var expenses = GetExpenses(dateStart: startDate, dateEnd: endDate);

            // An amount is taken as it is when it has no currency, is already in the display
            // currency, or has a rate up to 0. Otherwise a CDF display multiplies by the rate and
            // any other display divides. At a rate of 2800, 10 in the other currency shows as
            // 28000 under CDF, and 28000 shows as 10 under any other display currency.
            decimal Converted(Expense x) =>
                string.IsNullOrEmpty(x.currency) || x.currency == displayCurrency || x.exchangeRate <= 0 ? x.amount
                : displayCurrency == "CDF" ? x.amount * x.exchangeRate : x.amount / x.exchangeRate;

            // periodOf maps an expense date to its group key, and titleOf formats that key as the
            // line's title.
            Func<DateTime, DateTime> periodOf;
            Func<DateTime, string> titleOf;
            switch (groupingType)
            {
                case GroupingType.Daily:
                    periodOf = d => d.Date;
                    titleOf = d => d.ToString("dddd dd/MM/yyyy", culture).UpperCaseFirst();
                    break;
                case GroupingType.Weekly:
                    // Steps back to the Monday of the week, since ((int)DayOfWeek + 6) % 7 is the
                    // number of days since Monday. Sunday (0) goes back 6, Monday (1) goes back 0
                    // and Wednesday (3) goes back 2.
                    periodOf = d => d.Date.AddDays(-(((int)d.DayOfWeek + 6) % 7));
                    titleOf = d => $"Semaine {d.GetWeekOfYear()} ({d:dd/MM/yyyy})";
                    break;
                case GroupingType.Monthly:
                    periodOf = d => new DateTime(d.Year, d.Month, 1);
                    titleOf = d => d.ToString("MMMM yyyy", culture).UpperCaseFirst();
                    break;
                case GroupingType.Annual:
                    periodOf = d => new DateTime(d.Year, 1, 1);
                    titleOf = d => d.Year.ToString();
                    break;
                default:
                    // Any other grouping puts every expense under one key. The result is then one
                    // line titled with the whole interval, or no line when there are no expenses.
                    periodOf = d => startDate.Date;
                    titleOf = d => $"{startDate:dd/MM/yyyy} - {endDate:dd/MM/yyyy}";
                    break;
            }

            // Only periods that have expenses appear, in date order, so an interval with no
            // expenses gives an empty list.
            return expenses.GroupBy(x => periodOf(x.expenseDate)).OrderBy(g => g.Key)
                .Select(g =>
                {
                    // Each group's converted amounts are summed, and the same total is given both
                    // as a number and as text formatted in the display currency.
                    decimal total = g.Sum(Converted);
                    return new CustomObject { Title = titleOf(g.Key), Montant = total, Montant_S = total.FormatCurrency(displayCurrency) };
                })
                .ToList();
        }

        #endregion
    }
}
