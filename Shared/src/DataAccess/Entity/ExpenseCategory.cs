/*
 * Holds an expense category with an optional parent category and its Expenses. It uses the same
 * identity scheme as the other entities: a positive id marks a stored row and IsNull marks an
 * empty placeholder. The == operator treats null and non-positive ids as one empty value before
 * falling back to Equals on runtime type and id. ToString shows the name or "---".
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class ExpenseCategory
    {
        bool _isNull;

        public long id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public Nullable<long> parentCategoryId { get; set; }
        public bool isActive { get; set; }
        public string description { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
       
        public virtual ICollection<Expense> Expenses { get; set; }
        public virtual ICollection<ExpenseCategory> ExpenseCategory1 { get; set; }
        public virtual ExpenseCategory ParentCategory { get; set; }

        /// <summary>
        /// Both collections start empty, so a fresh category can be filled or enumerated at once.
        /// </summary>
        public ExpenseCategory()
        {
            this.Expenses = new HashSet<Expense>();
            this.ExpenseCategory1 = new HashSet<ExpenseCategory>();
        }
        public bool IsNull
        {
            get
            {
                if (id > 0)
                {
                    this._isNull = false;
                }
                return this._isNull;
            }
            set
            {
                this._isNull = value;
                // Setting true forces id to 0. Setting false leaves id alone, so a category with
                // id 0 still fails the id > 0 test used by ToString and ==.
                if (this._isNull)
                {
                    this.id = 0;
                }
            }
        }

        public override string ToString()
        {
            if (this.id > 0)
            {
                // A stored category with a null name yields null here, not "---".
                return this.name;
            }

            return "---";
        }


        public static bool operator ==(ExpenseCategory expenseCategory, object other)
        {
            // Example: a category with id 0 equals null and any other ExpenseCategory with id <=
            // 0. A category with id 3 equals only an ExpenseCategory of the same runtime type with
            // id 3.
            if ((object)expenseCategory == null || expenseCategory.id <= 0)
            {
                if (other == null)
                {
                    return true;
                }

                ExpenseCategory expenseCategory1 = other as ExpenseCategory;
                return (object)expenseCategory1 != null && expenseCategory1.id <= 0;
            }
            return expenseCategory.Equals(other);
        }

        public static bool operator !=(ExpenseCategory expenseCategory, object other) => !(expenseCategory == other);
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

            ExpenseCategory category = (ExpenseCategory)obj;
            return this.id == category.id;
        }

        /// <summary>
        /// The hash follows id, so id must stay fixed while the object is a key in a hashed
        /// collection.
        /// </summary>
        public override int GetHashCode() => this.id.GetHashCode();
    }

}
