/*
 * Describes a library book with its bibliographic details, copy count, optional Dewey
 * classification and the IssueBook records linked to it. Identity rests only on id: Equals and
 * GetHashCode compare ids, the == operator treats ids of 0 or less as null, and setting IsNull to
 * true clears id. DeweyCategoryStr is the one display member that guards a missing navigation.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class Book
    {
        /// <summary>
        /// Starts false; the getter clears it whenever id is positive.
        /// </summary>
        bool _isNull;

        public Book()
        {
            this.IssueBooks = new HashSet<IssueBook>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string title { get; set; }
        public string authors { get; set; }
        public string publishers { get; set; }
        public string publicationTime { get; set; }
        public string isbn { get; set; }
        public string format { get; set; }
        public string language { get; set; }
        public string bookType { get; set; }
        public int? noOfPages { get; set; }
        public string bookEdition { get; set; }
        public int nbCopies { get; set; }
        public string bookGenre { get; set; }
        public long? deweyId { get; set; }
        public string description { get; set; }
        public string coverImage { get; set; }
        public decimal? rating { get; set; }
        public decimal? price { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }

        public virtual ICollection<IssueBook> IssueBooks { get; set; }
        public virtual DeweyClassification DeweyClassification { get; set; }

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

                // Clearing id here makes the entity count as unsaved for == and ToString.
                if (_isNull) id = 0;
            }
        }

        public override string ToString()
        {
            // A missing code prints "N/A", e.g. a null code and title Z give "N/A - Z"; title is
            // not guarded, and a null title just adds nothing to the concatenation.
            if (id > 0)
                return (this.code ?? "N/A") + " - " + title;
            else
                return "---";
        }

        /// <summary>
        /// Example: an unsaved book == null is true; a saved book with id 4 == another Book with id
        /// 4 is true through Equals, even if they are separate objects.
        /// </summary>
        public static bool operator ==(Book book, object other)
        {
            if (ReferenceEquals(book, null) || (book.id <= 0))
            {
                if (other == null)
                    return true;

                var b = other as Book;

                return !ReferenceEquals(b, null) && (!(b.id > 0));
            }
            else
            {
                return book.Equals(other);
            }
        }

        public static bool operator !=(Book book, object other)
        {
            return !(book == other);
        }

        /// <summary>
        /// Runtime types must be identical, so a subclass instance never equals a Book with the
        /// same id.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null || GetType() != obj.GetType()) return false;

            Book other = (Book)obj;

            return id == other.id;
        }

        public override int GetHashCode()
        {
            // Hash follows id, so a book's id must not change while it is held in a hashed
            // collection.
            return id.GetHashCode();
        }

        public string DeweyCategoryStr
        {
            get
            {
                // With no classification this returns "N/A" rather than throwing; a null result
                // from the classification's ToString also falls back to "N/A".
                return this.DeweyClassification?.ToString() ?? "N/A";
            }
        }
    }
}
