/*
 * Holds one bank account record, its two related users and its expenses, and gives it an identity
 * based only on id. A positive id marks a stored record. An id of zero or below marks an empty
 * placeholder, and IsNull, ToString and the == operator all treat that placeholder as null. Equals
 * and GetHashCode both read only id, so two instances with the same id match in comparisons and in
 * hash sets.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class BankAccount
    {
        public BankAccount()
        {
            // Starting with an empty set lets callers add expenses to a new account without a null
            // check.
            this.Expenses = new HashSet<Expense>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string bankName { get; set; }
        public string accountNumber { get; set; }
        public Nullable<decimal> balance { get; set; }
        public string currency { get; set; }
        public string accountType { get; set; }
        public Nullable<System.DateTime> openingDate { get; set; }
        public Nullable<System.DateTime> closingDate { get; set; }
        public string status { get; set; }
        public Nullable<decimal> interestRate { get; set; }
        public string description { get; set; }
        public System.DateTime createdAt { get; set; }
        public long createdBy { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
        public Nullable<long> updatedBy { get; set; }
    
        public virtual User User { get; set; }
        public virtual User User1 { get; set; }
        public virtual ICollection<Expense> Expenses { get; set; }


        private bool _isNull;
        /// <summary>
        /// The stored flag only counts while id is 0 or less, because the getter clears it whenever
        /// id is positive. An account with id 5 therefore reads false even after IsNull was set to
        /// true. Setting true also resets id to 0.
        /// </summary>
        public bool IsNull
        {
            get
            {
                if (id > 0) _isNull = false;
                return _isNull;
            }
            set
            {
                _isNull = value;
                if (_isNull == true)
                {
                    id = 0;
                }
            }
        }

        public override string ToString()
        {
            if (id > 0)
                return $"{accountNumber} - {bankName}";
            else
                return "---";
        }

        /// <summary>
        /// A null or unsaved left side (id &lt;= 0) equals null, or another BankAccount that is
        /// also unsaved. For example, id 0 == null is true. With id 7, the call goes to Equals, so
        /// id 7 == null is false.
        /// </summary>
        public static bool operator ==(BankAccount bankAccount, object other)
        {
            if (ReferenceEquals(bankAccount, null) || bankAccount.id <= 0)
            {
                if (other == null)
                {
                    return true;
                }
                else
                {
                    BankAccount other_ = other as BankAccount;
                    // The cast to object uses plain reference comparison, not this type's
                    // overloaded operator.
                    return ((object)other_ != null) && !(other_.id > 0);
                }
            }
            else
            {
                return bankAccount.Equals(other);
            }
        }

        public static bool operator !=(BankAccount bankAccount, object other)
        {
            return !(bankAccount == other);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (ReferenceEquals(obj, null)) return false;
            if (GetType() != obj.GetType()) return false;

            BankAccount other = (BankAccount)obj;
            return id == other.id;
        }

        public override int GetHashCode()
        {
            return id.GetHashCode();
        }

    }
}
