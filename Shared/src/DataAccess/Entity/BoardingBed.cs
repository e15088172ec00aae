/*
 * Represents one bed, with its room link and the affectations and enrollments that point to it.
 * The id works as the whole identity. A positive id is a real bed. Zero or below is an empty bed
 * that is equal to null under ==, reads true from IsNull when flagged, and prints "---".
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class BoardingBed
    {
        public BoardingBed()
        {
            // Both collections start empty, so code that counts a new bed's affectations or
            // enrollments gets 0 instead of a null dereference.
            this.BoardingAffectations = new HashSet<BoardingAffectation>();
            this.BoardingEnrollments = new HashSet<BoardingEnrollment>();

        }

        public long id { get; set; }
        public string code { get; set; }
        public string bedNo { get; set; }
        public string bedType { get; set; }
        public Nullable<int> capacity { get; set; }
        public Nullable<long> roomId { get; set; }
        public string status { get; set; }
        public Nullable<bool> isActive { get; set; }
        public Nullable<System.DateTime> commissioningDate { get; set; }
        public string equipments { get; set; }
        public string location { get; set; }
        public string description { get; set; }
        public string notes { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual ICollection<BoardingAffectation> BoardingAffectations { get; set; }
        public virtual DormitoryRoom DormitoryRoom { get; set; }
        public virtual ICollection<BoardingEnrollment> BoardingEnrollments { get; set; }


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
                    id = 0;
                }
            }
        }

        public override string ToString()
        {
            // Joins code and bed number with " :: ". For example, code "B-01" and bedNo "3" give
            // "B-01 :: 3". A null part becomes empty text.
            if (id > 0)
                return $"{code} :: {bedNo}";
            else
                return "---";
        }

        public static bool operator ==(BoardingBed bed, object other)
        {
            if (ReferenceEquals(bed, null) || bed.id <= 0)
            {
                if (other == null)
                {
                    return true;
                }
                else
                {
                    BoardingBed other_ = other as BoardingBed;
                    // Returns true only when other is a BoardingBed that is also unsaved. Two beds
                    // with ids 0 and -1 compare equal here.
                    return !ReferenceEquals(other_, null) && !(other_.id > 0);
                }
            }
            else
            {
                return bed.Equals(other);
            }
        }

        public static bool operator !=(BoardingBed bed, object other)
        {
            return !(bed == other);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (ReferenceEquals(obj, null)) return false;
            if (GetType() != obj.GetType()) return false;

            BoardingBed other = (BoardingBed)obj;
            // Two separate bed objects that both carry id 12 are equal, whatever their other
            // fields hold.
            return id == other.id;
        }

        public override int GetHashCode()
        {
            // The hash follows id. If a bed's id changes after it is added to a HashSet, it sits
            // under its old hash and lookups miss it.
            return id.GetHashCode();
        }
    }
}
