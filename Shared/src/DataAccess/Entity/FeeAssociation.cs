/*
 * Links a fee to a general class and school year, with its own amount, currency, due date,
 * installments and derogations. It turns the stored advance-payment and payment-method strings
 * into enumeration values. AdvancePayment reads the raw string through a fixed table of five
 * literals, and FormatAdvancePayment and AdvancePaymentStr both build their text on that property.
 * Emptiness follows the IsNull scheme shared with Fee: only an instance whose IsNull was set and
 * whose id is not positive counts as empty in == and ToString. Otherwise, equality compares
 * runtime type and id.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class FeeAssociation
    {
        bool _isNull;

        public long id { get; set; }
        public string code { get; set; }
        public long generalClassId { get; set; }
        public long feeId { get; set; }
        public long schoolYearId { get; set; }
        public decimal amount { get; set; }
        public string currency { get; set; }
        public System.DateTime dueDate { get; set; }
        public string advancePayment { get; set; }
        public Nullable<bool> alwaysPay { get; set; }
        public string paymentMethod { get; set; }
        public string description { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual Fee Fee { get; set; }
        public virtual ICollection<InstallmentFA> InstallmentFAs { get; set; }

        public virtual ICollection<FeePaymentDerogation> FeePaymentDerogations { get; set; }

        public virtual GeneralClass GeneralClass { get; set; }
        public virtual SchoolYear SchoolYear { get; set; }
        public FeeAssociation()
        {
            this.InstallmentFAs = new HashSet<InstallmentFA>();
            this.FeePaymentDerogations = new HashSet<FeePaymentDerogation>();
        }

        public bool IsNull
        {
            get
            {
                if (this.id > 0) this._isNull = false;
                return this._isNull;
            }
            set
            {
                this._isNull = value;
                if (this._isNull) this.id = 0;
            }
        }

        /// <summary>
        /// Type de paiement partiel
        /// </summary>
        public Shared.Common.Enumeration.AdvancePayment AdvancePayment
        {
            // The property is read-only: to change the rule, assign one of the literals below to
            // advancePayment. For example, "half" reads back as Half.
            get
            {
                // Matching is exact and case-sensitive; any other value, including null, takes the
                // default branch.
                switch (this.advancePayment)
                {
                    case "three-quarters":
                        return Shared.Common.Enumeration.AdvancePayment.ThreeQuarters;
                    case "half":
                        return Shared.Common.Enumeration.AdvancePayment.Half;
                    case "one-quarter":
                        return Shared.Common.Enumeration.AdvancePayment.OneQuarter;
                    case "full-amount":
                        return Shared.Common.Enumeration.AdvancePayment.FullAmount;
                    case "yes":
                        return Shared.Common.Enumeration.AdvancePayment.Yes;
                    default:
                        // An unknown value is logged without being shown and reads as FullAmount,
                        // so every reader of this property treats it as the full-amount rule
                        // rather than failing.
                        ExceptionLogger.LogWithoutShow(new CustomException("Type d'avance de frais non pris en charge !", CustomExceptionType.Unsupported));
                        return Shared.Common.Enumeration.AdvancePayment.FullAmount;
                }

            }
        }
        /// <summary>
        /// Représentation sous forme de chaîne de caractère du type de paiement par versement!
        /// </summary>
        public string AdvancePaymentStr => this.AdvancePayment.FormatItem()?? "N/A";

        public Shared.Common.Enumeration.PaymentMethod? PaymentMethod
        {
            // Same mapping as Fee.PaymentMethod: a null or empty string gives null, and assigning
            // null stores null.
            get => string.IsNullOrEmpty(this.paymentMethod) ? default(Shared.Common.Enumeration.PaymentMethod?) : this.paymentMethod.FromDbValue<Shared.Common.Enumeration.PaymentMethod>();
            set => paymentMethod = value.HasValue ? value.Value.GetDbValue()?.ToString() : null;
        }

        /// <summary>
        /// Montant formaté
        /// </summary>
        public string AmountStr => this.amount.FormatCurrency(this.currency);

        public override string ToString()
        {
            // Fee must be loaded whenever IsNull is false, which includes a new instance with id
            // 0, because Fee.ToString() is called on it.
            if (!this.IsNull)
            {
                var feeStr = this.Fee.ToString();
                var amountStr = this.amount.FormatCurrency(this.currency);
                // The result takes the shape "F01 - INS (" plus the amount as FormatCurrency
                // renders it with this currency, plus ")".
                return $"{feeStr} ({amountStr})";
            }

            return "---";
        }

        public static bool operator ==(FeeAssociation feeAssociation, object other)
        {
            // This uses the same emptiness rule as ToString: null, or IsNull true. A right side
            // counts as empty only if it is a FeeAssociation that is itself IsNull.
            if ((object)feeAssociation == null || feeAssociation.IsNull)
            {
                if (other == null)
                {
                    return true;
                }

                FeeAssociation fA1 = other as FeeAssociation;
                return (object)fA1 != null && fA1.IsNull;
            }
            return feeAssociation.Equals(other);
        }

        public static bool operator !=(FeeAssociation feeAssociation, object other) => !(feeAssociation == other);
        public override bool Equals(object obj)
        {
            if ((object)this == obj)
            {
                return true;
            }

            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            FeeAssociation fA = (FeeAssociation)obj;
            return this.id == fA.id;
        }

        /// <summary>
        /// The hash follows id, so keep id fixed while the object is in a hashed set or dictionary.
        /// </summary>
        public override int GetHashCode() => this.id.GetHashCode();


        /// <summary>
        /// Gives a sentence-style label or, with shortForm, a compact fraction label for the
        /// current AdvancePayment value. For example, a stored "half" yields "Au moins la moitié du
        /// frais" by default and "2/4 (50 %)" with shortForm.
        /// </summary>
        public string FormatAdvancePayment(bool shortForm = false)
        {
            string strResult = null;

            switch (this.AdvancePayment)
            {
                case AdvancePayment.Yes:
                    strResult = shortForm==false? "N'importe quelle somme": "Peut importe";
                    break;
                case AdvancePayment.FullAmount:
                    strResult = shortForm == false ? "Toujours la totalité" : "Totalité";
                    break;
                case AdvancePayment.OneQuarter:
                    strResult = shortForm == false ? "Au moins 1 / 4(25 %)" : "1/4 (25 %)";
                    break;
                case AdvancePayment.Half:
                    strResult = shortForm == false ? "Au moins la moitié du frais" : "2/4 (50 %)";
                    break;
                case AdvancePayment.ThreeQuarters:
                    strResult = shortForm == false ? "Au moins 75 % (soit 3 / 4)" : "3/4 (75 %)";
                    break;
                default:
                    // This default logs through ExceptionLogger.Log, unlike the getter above,
                    // which uses LogWithoutShow, and returns "---".
                    ExceptionLogger.Log(new CustomException("Type de paiement par avance non pris en charge", CustomExceptionType.Unsupported));
                    strResult = "---";
                    break;
            }

            return strResult;
        }
    }
}
