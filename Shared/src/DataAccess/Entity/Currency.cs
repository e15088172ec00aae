/*
 * Entity row for a currency with designation, ISO code, exchange rate and symbol. It also carries
 * static helpers that look up currency symbols through .NET culture data. A process-wide table
 * maps each ISO currency code found among specific cultures to one culture, and GetCurrencySymbol
 * and IsCodeISO4217 read that table. Instance display goes through IsNull, while equality keys on
 * id.
 */
namespace Shared.DataAccess.Entity
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    public class Currency
    {
        private bool _isNull;
        /// <summary>
        /// Built once when the type initialises. Every specific culture's region currency code is
        /// grouped, and the first culture per code is kept. Keys are lower-cased, but the
        /// OrdinalIgnoreCase comparer makes "usd" and "USD" the same key.
        /// </summary>
        public static readonly Dictionary<string, CultureInfo> ISOCurrencies = CultureInfo.GetCultures(CultureTypes.SpecificCultures)
            .Select(c => new { c, ISOCurrencySymbol = new RegionInfo(c.Name).ISOCurrencySymbol }).GroupBy(x => x.ISOCurrencySymbol)
            .ToDictionary(g => g.Key.ToLower(), g => g.First().c, StringComparer.OrdinalIgnoreCase);


        public Currency()
        {
            Countries = new HashSet<Country>();
            FeeTypes = new HashSet<FeeType>();
            InstallmentFeeRepartDetails = new HashSet<InstallmentFeeRepartDetail>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string designation { get; set; }
        public string isoCode { get; set; }
        public decimal? exchangeRate { get; set; }
        public string symbol { get; set; }
        public bool isActive { get; set; }
        public string description { get; set; }
        public System.DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }


        public virtual ICollection<Country> Countries { get; set; }
        public virtual ICollection<FeeType> FeeTypes { get; set; }
        public virtual ICollection<InstallmentFeeRepartDetail> InstallmentFeeRepartDetails { get; set; }
        #region [Outils]
        public ExchangeRate CurrentExchRate { get; set; }
        public string CurrencySymbol => GetCurrencySymbol(this.isoCode);

        public bool IsNull
        {
            get
            {
                if (this.id > 0) _isNull = false;
                return _isNull;
            }
            set
            {
                _isNull = value;
                if (value)
                    this.id = 0;
            }
        }

        public static bool operator ==(Currency currency, Object other)
        {
            if (currency is null || currency.id <= 0)
            {
                if (other == null) return true;
                Currency c = other as Currency;
                return !(c is null) && !(c.id > 0);
            }
            return currency.Equals(other);
        }

        public static bool operator !=(Currency currency, Object other)
        {
            return !(currency == other);
        }

        public override bool Equals(Object obj)
        {
            if ((object)this == obj)
                return true;

            Currency temp = obj as Currency;
            // This comparison goes through the overloaded operator, which also reports true for a
            // Currency with id 0 or less. Equals is therefore false for any distinct unsaved
            // instance. The as cast also accepts subclasses of Currency.
            if (temp == null)
                return false;

            return (this.id == temp.id);
        }

        public override int GetHashCode()
        {
            return this.id.GetHashCode();
        }

        public override string ToString()
        {
            // Based on IsNull rather than id, so an unsaved currency whose flag is unset still
            // shows its designation. Example: designation "Dollar" with isoCode "usd" gives
            // "Dollar (USD)".
            if (!this.IsNull)
            {
                var des = this.designation;
                if (!string.IsNullOrWhiteSpace(this.isoCode))
                    des += $" ({this.isoCode.ToUpper()})";
                return des;
            }
            else
            {
                // A flagged-empty currency still names itself when its isoCode is exactly "CDF".
                return this.isoCode == "CDF" ? "Franc congolais" : "---";
            }
        }

        public static bool IsCodeISO4217(string currencyCode)
        {
            return ISOCurrencies.Keys.Contains(currencyCode);
        }

        public static string GetCurrencySymbol(string isoCode)
        {
            string currencySymbol = null;
            // Blank input returns null without a lookup. A code with no matching culture raises
            // KeyNotFoundException, which is swallowed so null is returned. The symbol comes from
            // the culture kept for that code.
            if (!string.IsNullOrWhiteSpace(isoCode))
            {
                try
                {
                    currencySymbol = ISOCurrencies[isoCode.ToUpper()].NumberFormat.CurrencySymbol;
                }
                catch (KeyNotFoundException) { }
            }
            return currencySymbol;
        }

        public static string GetCurrencyDesignation(string isoCode)
        {
            // Case-sensitive match on two codes only, so lower-case input or any other code
            // returns null.
            switch (isoCode)
            {
                case "CDF":
                    return "Franc congolais";

                case "USD":
                    return "Dollar américain";

                default:
                    return null;
            }
        }

        #endregion [Outils]
    }
}
