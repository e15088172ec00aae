/*
 * Holds one expense with its amount, tax, currency, payment and category data, plus read-only
 * display strings. The payment method is stored in the paymentMethod string column, and the
 * PaymentMethod property converts it to and from the enum through the FromDbValue and FormatItem
 * extensions.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using System;

namespace Shared.DataAccess.Entity
{
    public class Expense
    {
        // Clé primaire
        public long id { get; set; }

        // Informations de base
        public string code { get; set; }
        public decimal amount { get; set; }
        public decimal? taxAmount { get; set; }
        public decimal? taxRate { get; set; }
        public string currency { get; set; }
        public decimal exchangeRate { get; set; }
        public string referenceInfos { get; set; }
        public DateTime expenseDate { get; set; }

        // Informations de paiement
        public string paymentMethod { get; set; }
        public long? bankAccountId { get; set; }

        // Informations catégorie
        public long expenseCategoryId { get; set; }
        public string wording { get; set; }
        public string status { get; set; }
        private PaymentMethod _paymentMethod;

        // Justificatif
        public string receipt { get; set; }

        // Notes et commentaires
        public string description { get; set; }

        // Gestion système
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }

        // Propriétés de navigation
        public virtual BankAccount BankAccount { get; set; }
        public virtual ExpenseCategory ExpenseCategory { get; set; }

        /// <summary>
        /// Formats amount with the currency code stored on this expense.
        /// </summary>
        public string AmountStr { get { return amount.FormatCurrency(this.currency); } }
        /// <summary>
        /// Null when the category navigation is not loaded, because of the null-conditional access.
        /// </summary>
        public string CategoryStr { get { return this.ExpenseCategory?.ToString(); } }
        public PaymentMethod PaymentMethod
        {
            get
            {
                // Parses the stored string on every read, so the value follows paymentMethod,
                // including changes made directly to that string.
                return paymentMethod.FromDbValue<PaymentMethod>();
            }
            set
            {
                _paymentMethod = value;
                // Setting the enum also rewrites the stored string, which the getter reads back.
                paymentMethod = _paymentMethod.FormatItem(true);
            }
        }
    }
}
