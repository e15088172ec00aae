/*
 * Means of payment, each tagged with a camelCase DbValue string and a French Description label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum PaymentMethod
    {
        /// <summary>
        /// Cash is value 0, so it is the default of an unset PaymentMethod field.
        /// </summary>
        [DbValue("cash")]
        [Description("Espèces")]
        Cash,
        [DbValue("creditDebitCards")]
        [Description("Cartes de crédit/débit")]
        CreditDebitCards,
        [DbValue("bankTransferts")]
        [Description("Transferts bancaires")]
        BankTransferts,
        [DbValue("checks")]
        [Description("Chèques")]
        Checks,
        [DbValue("eWallets")]
        [Description("Portefeuilles électroniques")]
        EWallets,
        [DbValue("mobilePayments")]
        [Description("Paiements mobiles")]
        MobilePayments,
        [DbValue("giftCards")]
        [Description("Cartes-cadeaux")]
        GiftCards,
        [DbValue("cryptoCurrency")]
        [Description("Cryptomonnaies")]
        CryptoCurrency,
        /// <summary>
        /// Others, at value 8, covers any method not listed above it.
        /// </summary>
        [DbValue("others")]
        [Description("Autres")]
        Others,
    }
}
