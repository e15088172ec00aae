/*
 * Converts between PaymentMethod values and the lowercase hyphenated text codes used to store
 * them. GetPaymentMethod and GetPaymentMethodStr map the same nine codes in opposite directions,
 * so a value written by one reads back through the other. Input outside that table is logged as
 * Unsupported: parsing then falls back to Others, and formatting gives null.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;

namespace Shared.Common.Utility
{
    public static partial class HelperUtility
    {
    public class ToOrFromEnumHelper
    {
        /// <summary>
        /// Parses the stored payment-method code; null, blank and unknown values all give Others,
        /// and only unknown values are logged.
        /// </summary>
        public static PaymentMethod GetPaymentMethod(string paymentMethodStr)
        {
            if (string.IsNullOrWhiteSpace(paymentMethodStr))
                return PaymentMethod.Others;
            // Codes are matched exactly and case-sensitively, and must stay identical to those in
            // GetPaymentMethodStr so values round-trip.
            switch (paymentMethodStr)
            {
                case "cash":
                    return PaymentMethod.Cash;
                case "credit-debit-cards":
                    return PaymentMethod.CreditDebitCards;
                case "bank-transferts":
                    return PaymentMethod.BankTransferts;
                case "checks":
                    return PaymentMethod.Checks;
                case "e-wallets":
                    return PaymentMethod.EWallets;
                case "mobile-payments":
                    return PaymentMethod.MobilePayments;
                case "gift-cards":
                    return PaymentMethod.GiftCards;
                case "crypto-currency":
                    return PaymentMethod.CryptoCurrency;
                // "others" has its own case so that Others round-trips without being logged,
                // unlike the default branch, which also returns Others but logs.
                case "others":
                    return PaymentMethod.Others;
                default:
                    // Logging and returning a value means an unrecognised stored code does not
                    // throw to the caller. For example, "Cash" with a capital letter reaches this
                    // branch and is read as Others.
                    ExceptionLogger.Log(new CustomException("Méthode de paiement non prise en charge !", CustomExceptionType.Unsupported, null));
                    return PaymentMethod.Others;
            }
        }

        /// <summary>
        /// Inverse of GetPaymentMethod; an enum value not listed here is logged and gives null.
        /// </summary>
        public static string GetPaymentMethodStr(PaymentMethod paymentMethod)
        {
            switch (paymentMethod)
            {
                case PaymentMethod.Cash:
                    return "cash";
                case PaymentMethod.CreditDebitCards:
                    return "credit-debit-cards";
                case PaymentMethod.BankTransferts:
                    return "bank-transferts";
                case PaymentMethod.Checks:
                    return "checks";
                case PaymentMethod.EWallets:
                    return "e-wallets";
                case PaymentMethod.MobilePayments:
                    return "mobile-payments";
                case PaymentMethod.GiftCards:
                    return "gift-cards";
                case PaymentMethod.CryptoCurrency:
                    return "crypto-currency";
                case PaymentMethod.Others:
                    return "others";
                // An enum value without a case here, such as an integer cast to PaymentMethod,
                // reaches this branch. Callers that store the result must handle null.
                default:
                    ExceptionLogger.Log(new CustomException("Méthode de paiement non prise en charge !", CustomExceptionType.Unsupported, null));
                    return null;
            }
        }
    }
}
}
