/*
 * Describes one kind of boarding fee: code, names, type, status, active flag and sort order, plus
 * its links to general classes. The feeType and status strings hold the stored values. The FeeType
 * and Status properties turn them into enums and back, so either side can be set. Identity rests
 * only on id: a positive id is a stored fee, and anything else is a placeholder that == matches
 * against null.
 */
using System;
using System.Collections.Generic;
using Shared.Common.Enumeration;
using Shared.Common.Extension;

namespace Shared.DataAccess.Entity
{
    public class BoardingFee
    {
        public BoardingFee()
        {
            // Starts with no class links, so the set can be filled before the fee is saved.
            this.BoardingFeeGeneralClasses = new HashSet<BoardingFeeGeneralClass>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string shortName { get; set; }
        public string feeType { get; set; }
        public string status { get; set; }
        public bool active { get; set; }
        public string description { get; set; }
        public string comments { get; set; }
        public int displayOrder { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual ICollection<BoardingFeeGeneralClass> BoardingFeeGeneralClasses { get; set; }

        /// <summary>
        /// Reads and writes the status column through the enum. Setting a value whose GetDbValue is
        /// null leaves the column null.
        /// </summary>
        public BoardingFeeStatus Status
        {
            get => status.FromDbValue<BoardingFeeStatus>();
            set => status = value.GetDbValue()?.ToString();
        }

        /// <summary>
        /// Works like Status but on feeType, so setting either property changes only its own
        /// column.
        /// </summary>
        public BoardingFeeType FeeType
        {
            get => feeType.FromDbValue<BoardingFeeType>();
            set => feeType = value.GetDbValue()?.ToString();
        }

        /// <summary>
        /// Built from FeeType on each call, so it follows any later change to feeType.
        /// </summary>
        public string FeeTypeStr => FeeType.FormatItem();

        private bool _isNull;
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
                    // Setting IsNull to true clears id. Afterwards ToString shows "---", and ==
                    // treats the fee as equal to null.
                    id = 0;
                }
            }
        }

        public override string ToString()
        {
            if (id > 0)
                return $"{code} - {name}";
            else
                return "---";
        }

        public static bool operator ==(BoardingFee boardingFee, object other)
        {
            // When the left side is unsaved, the result depends only on whether other is null or
            // another unsaved BoardingFee. For example, id 0 == a fee with id 4 is false.
            if (ReferenceEquals(boardingFee, null) || boardingFee.id <= 0)
            {
                if (other == null)
                {
                    return true;
                }
                else
                {
                    BoardingFee other_ = other as BoardingFee;
                    return !ReferenceEquals(other_, null) && !(other_.id > 0);
                }
            }
            else
            {
                return boardingFee.Equals(other);
            }
        }

        public static bool operator !=(BoardingFee boardingFee, object other)
        {
            return !(boardingFee == other);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (ReferenceEquals(obj, null)) return false;
            // A subclass instance with the same id is not equal, because the runtime types must
            // match exactly.
            if (GetType() != obj.GetType()) return false;

            BoardingFee other = (BoardingFee)obj;
            return id == other.id;
        }

        public override int GetHashCode()
        {
            return id.GetHashCode();
        }

    }
}
