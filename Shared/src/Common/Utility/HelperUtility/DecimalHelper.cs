/*
 * Formats an amount as currency, using that culture, when the upper-cased code is found in
 * Currency.ISOCurrencies. Otherwise it formats the amount as a plain invariant number.
 */
using System;
using System.Globalization;

using Shared.Common.Extension;
using Shared.DataAccess.Entity;

namespace Shared.Common.Utility
{
    public static partial class HelperUtility
    {
    public static class DecimalHelper
    {
        public static string FormatCurrency(decimal amount, string currencyCode = null, int nbAfterVirgule = 2)
        {
            if (currencyCode != null && Currency.ISOCurrencies.TryGetValue(currencyCode.ToUpper(), out System.Globalization.CultureInfo culture))
            {
                // Whole amounts drop decimals: 1500 with a known code shows no fractional part.
                if (amount % 1 == 0)
                {
                    return amount.ToString("C0", culture);
                    // "C0" = currency with 0 decimals, uses the currency's culture symbol
                }

                return string.Format(culture, "{0:C}", amount);
            }

            // Null or unknown codes give a grouped number with nbAfterVirgule decimals; for
            // example, 1234.5 gives '1,234.50'.
            return amount.ToString($"N{nbAfterVirgule}", CultureInfo.InvariantCulture);
        }
    }
}
}
