/*
 * Holds one exchange rate for a currency, with its adoption period, optional reference currency,
 * source details and audit fields; it carries no logic.
 */
using System;

namespace Shared.DataAccess.Entity
{
    public class ExchangeRate
    {
        // Clé primaire
        public long id { get; set; }

        // Informations de base
        public string code { get; set; }
        public decimal rate { get; set; }
        public DateTime adoptionDate { get; set; }
        /// <summary>
        /// Nullable, so a rate can be stored without an end date; isActive is a separate flag and
        /// nothing here ties it to the dates.
        /// </summary>
        public DateTime? endDate { get; set; }
        public bool isActive { get; set; }

        // Informations de la devise
        public long currencyId { get; set; }
        public long? referenceCurrencyId { get; set; }

        // Informations sur la source
        public string source { get; set; }
        public string description { get; set; }
        public string notes { get; set; }

        // Gestion système
        public DateTime? createdAt { get; set; }
        public DateTime? updatedAt { get; set; }
        public long? userSignId { get; set; }

        public string format { get; set; }

        public string frgnName { get; set; }

        public bool? locked { get; set; }
    }
}
