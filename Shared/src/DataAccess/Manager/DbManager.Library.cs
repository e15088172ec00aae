/*
 * Reads and writes the library tables: Dewey classes, books, the loans of books to enrollments,
 * and four counters. Each read opens its own TorsatixContext, eagerly loads the navigations the
 * screens need, and returns a list ordered for display. Each write passes Save a lambda that edits
 * entities of the context it is given. New rows take their code from GetNextCode. Deleting a class
 * or a book is refused with a CustomException while books or loans still point at it. A loan
 * records the Session's connected user when it is lent and when it is taken back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;

namespace Shared.DataAccess.Manager
{
    /// <summary>
    /// Data access of the library module (part 008): Dewey classes, books, loans and the
    /// library statistics (GetStatBooks is in DbManager.cs).
    /// </summary>
    public static partial class DbManager
    {
        #region Bibliothèque - Classification Dewey

        public static List<DeweyClassification> GetDeweyClassifications()
        {
            // The context is disposed before the caller gets the result, so only navigations named
            // in Include calls are filled.
            using (var db = new TorsatixContext())
            {
                // deweyCode is a string, so codes sort as text: "100" comes before "20".
                return db.Set<DeweyClassification>().OrderBy(x => x.deweyCode).ThenBy(x => x.category).ToList();
            }
        }

        public static DeweyClassification GetDeweyClassification(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Returns null for an unknown id, whereas the writes below use First, which
                // throws.
                return db.Set<DeweyClassification>().FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// The code is the next one of the table (the one the screen shows).
        /// </summary>
        public static bool InsertDeweyClassification(string deweyCode, string category, string description)
        {
            // Only one row is added here, so a single GetNextCode call is enough; createdAt takes
            // local time.
            return Save(db =>
            {
                db.Set<DeweyClassification>().Add(new DeweyClassification
                {
                    code = GetNextCode(DbTableName.DeweyClassification),
                    deweyCode = deweyCode,
                    category = category,
                    description = description,
                    createdAt = DateTime.Now
                });
            });
        }

        public static bool UpdateDeweyClassification(long id, string deweyCode, string category, string description)
        {
            return Save(db =>
            {
                // First throws for an unknown id, which ends the lambda before any field is
                // changed.
                var classification = db.Set<DeweyClassification>().First(x => x.id == id);
                classification.deweyCode = deweyCode;
                classification.category = category;
                classification.description = description;
                classification.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteDeweyClassification(long id)
        {
            return Save(db =>
            {
                // The check runs before Remove, so a class still used by a book fails with a
                // readable message typed as ForeignKeyViolation.
                if (db.Set<Book>().Any(x => x.deweyId == id))
                    throw new CustomException("Des livres sont rangés dans cette classe : elle ne peut pas être supprimée.", CustomExceptionType.ForeignKeyViolation);
                db.Set<DeweyClassification>().Remove(db.Set<DeweyClassification>().First(x => x.id == id));
            });
        }

        #endregion

        #region Bibliothèque - Livres

        /// <summary>
        /// The books with their Dewey class, by title.
        /// </summary>
        public static List<Book> GetBooks()
        {
            using (var db = new TorsatixContext())
            {
                // Ordering by id after title keeps books with the same title in a fixed order. The
                // Dewey class is included so it can be read after the context is gone.
                return db.Set<Book>().Include(x => x.DeweyClassification).OrderBy(x => x.title).ThenBy(x => x.id).ToList();
            }
        }

        public static Book GetBook(long id)
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<Book>().Include(x => x.DeweyClassification).FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertBook(string title, string authors, string publishers, string publicationTime, string isbn, string language, int nbCopies, long? deweyId, string description)
        {
            return Save(db =>
            {
                // A deweyId that is null, 0 or negative is stored as null, because a lifted
                // comparison with null is false; UpdateBook applies the same rule.
                db.Set<Book>().Add(new Book
                {
                    code = GetNextCode(DbTableName.Book),
                    title = title,
                    authors = authors,
                    publishers = publishers,
                    publicationTime = publicationTime,
                    isbn = isbn,
                    language = language,
                    nbCopies = nbCopies,
                    deweyId = deweyId > 0 ? deweyId : null,
                    description = description,
                    createdAt = DateTime.Now
                });
            });
        }

        public static bool UpdateBook(long id, string title, string authors, string publishers, string publicationTime, string isbn, string language, int nbCopies, long? deweyId, string description)
        {
            return Save(db =>
            {
                var book = db.Set<Book>().First(x => x.id == id);
                book.title = title;
                book.authors = authors;
                book.publishers = publishers;
                book.publicationTime = publicationTime;
                book.isbn = isbn;
                book.language = language;
                book.nbCopies = nbCopies;
                // Same normalisation as in InsertBook: 0 or null leaves the book without a class.
                book.deweyId = deweyId > 0 ? deweyId : null;
                book.description = description;
                book.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteBook(long id)
        {
            return Save(db =>
            {
                // Any loan blocks the delete, returned ones included, since only bookId is tested.
                if (db.Set<IssueBook>().Any(x => x.bookId == id))
                    throw new CustomException("Ce livre a des prêts : il ne peut pas être supprimé.", CustomExceptionType.ForeignKeyViolation);
                db.Set<Book>().Remove(db.Set<Book>().First(x => x.id == id));
            });
        }

        #endregion

        #region Bibliothèque - Prêts

        /// <summary>
        /// A loan with its book, the pupil, class and school year of the enrollment, and the users
        /// who lent it and took it back.
        /// </summary>
        private static IQueryable<IssueBook> IssueBooksWithDetails(TorsatixContext db)
        {
            // Each ThenInclude chain restarts from Include(x => x.Enrollment), because one chain
            // follows a single path. The three SchoolClass chains fetch Option, Cycle and Section
            // of the general class.
            return db.Set<IssueBook>()
                .Include(x => x.Book)
                .Include(x => x.UserIssued)
                .Include(x => x.UserReturned)
                .Include(x => x.Enrollment).ThenInclude(x => x.Student)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolYear)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Option)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Cycle)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Section);
        }

        /// <summary>
        /// Loans, the latest first: of a pupil (&lt;= 0: every pupil), lent between the two days
        /// (null: open), and with notReturned only those not yet given back.
        /// </summary>
        public static List<IssueBook> GetIssueBooks(long? studentId = null, DateTime? startPeriod = null, DateTime? endPeriod = null, bool notReturned = false)
        {
            using (var db = new TorsatixContext())
            {
                var query = IssueBooksWithDetails(db);
                // For null, studentId > 0 is false, so the default keeps every pupil.
                if (studentId > 0)
                    query = query.Where(x => x.Enrollment.studentId == studentId);
                if (startPeriod != null)
                {
                    // The start is cut to midnight, so loans from any hour of that first day are
                    // kept.
                    DateTime start = startPeriod.Value.Date;
                    query = query.Where(x => x.issueDate >= start);
                }
                if (endPeriod != null)
                {
                    // The end becomes midnight of the following day and is compared with <, so the
                    // whole end day counts. For example, an end of 14:30 still keeps a loan made
                    // at 23:00 that day.
                    DateTime end = endPeriod.Value.Date.AddDays(1);
                    query = query.Where(x => x.issueDate < end);
                }
                // notReturned tests actualReturnDate rather than Status; UpdateIssueBook sets both
                // together.
                if (notReturned)
                    query = query.Where(x => x.actualReturnDate == null);
                // id breaks ties, so loans with the same issueDate keep a fixed order.
                return query.OrderByDescending(x => x.issueDate).ThenByDescending(x => x.id).ToList();
            }
        }

        public static IssueBook GetIssueBook(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Loads the same graph as GetIssueBooks; returns null when the id is unknown.
                return IssueBooksWithDetails(db).FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// Lends a book to an enrollment, by the connected user.
        /// </summary>
        public static bool InsertIssueBook(long enrollmentId, long bookId, DateTime issueDate, DateTime? expectedReturnDate, string observation)
        {
            return Save(db =>
            {
                // Status starts as Issued and returnedBy stays empty until UpdateIssueBook gets a
                // return date. Session.ConnectedUser has to be set for issuedBy to be read.
                db.Set<IssueBook>().Add(new IssueBook
                {
                    code = GetNextCode(DbTableName.IssueBook),
                    enrollmentId = enrollmentId,
                    bookId = bookId,
                    issueDate = issueDate,
                    expectedReturnDate = expectedReturnDate,
                    Status = IssueBookStatus.Issued,
                    issuedBy = Session.ConnectedUser.id,
                    observation = observation,
                    createdAt = DateTime.Now
                });
            });
        }

        /// <summary>
        /// Changes a loan; with a return date the book is returned (taken back by the connected
        /// user), without one it is lent again.
        /// </summary>
        public static bool UpdateIssueBook(long id, DateTime? expectedReturnDate, DateTime? actualReturnDate, string observation)
        {
            return Save(db =>
            {
                var issueBook = db.Set<IssueBook>().First(x => x.id == id);
                issueBook.expectedReturnDate = expectedReturnDate;
                // The stored actualReturnDate is read before it is overwritten below, so
                // returnedBy is set only when the loan goes from lent to returned. Changing the
                // date of a loan already returned keeps who took it back, and clearing the date
                // clears returnedBy.
                if (actualReturnDate != null && issueBook.actualReturnDate == null)
                    issueBook.returnedBy = Session.ConnectedUser.id;
                else if (actualReturnDate == null)
                    issueBook.returnedBy = null;
                issueBook.actualReturnDate = actualReturnDate;
                // Status follows the return date alone, so passing null reopens the loan as
                // Issued.
                issueBook.Status = actualReturnDate != null ? IssueBookStatus.Returned : IssueBookStatus.Issued;
                issueBook.observation = observation;
                issueBook.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteIssueBook(long id)
        {
            return Save(db =>
            {
                // No status check: a loan is deleted whether it was returned or not.
                db.Set<IssueBook>().Remove(db.Set<IssueBook>().First(x => x.id == id));
            });
        }

        #endregion

        #region Bibliothèque - Statistiques

        /// <summary>
        /// Counters of the library: titles, copies, loans, and loans not yet returned.
        /// </summary>
        public static Tuple<int, int, int, int> GetStatIssueBooks()
        {
            using (var db = new TorsatixContext())
            {
                // Runs four separate queries on one context. The last counts loans with no
                // actualReturnDate, the same rule as GetIssueBooks with notReturned.
                return Tuple.Create(db.Set<Book>().Count(), db.Set<Book>().Sum(x => x.nbCopies), db.Set<IssueBook>().Count(), db.Set<IssueBook>().Count(x => x.actualReturnDate == null));
            }
        }

        #endregion
    }
}
