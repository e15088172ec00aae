/*
 * Formats decimals as text: FormatDecimal keeps up to eight decimals, and the FormatCurrency
 * overloads pass on to DecimalHelper, with a blank code becoming CDF.
 */
using static Shared.Common.Utility.HelperUtility;

namespace Shared.Common.Extension
{
    public static class DecimalExtension
    {
        public static string FormatDecimal(this decimal montant)
        {
            // Trailing zeros drop, so 12.50 keeps only 12.5.
            return montant.ToString("0.########");
        }

        public static string FormatCurrency(this decimal amount) => DecimalHelper.FormatCurrency(amount);

        public static string FormatCurrency(this decimal amount, string currencyCode) => string.IsNullOrWhiteSpace(currencyCode) ? DecimalHelper.FormatCurrency(amount, "CDF") : DecimalHelper.FormatCurrency(amount, currencyCode);
    }
}
