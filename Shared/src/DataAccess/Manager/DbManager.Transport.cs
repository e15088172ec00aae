/*
 * Reads and writes the school transport data (lines, stops, schedules, vehicles, drivers, fee
 * periods, line fees, subscriptions and payments) and the enrollments and school years they depend
 * on, through Entity Framework Core. Every read opens its own TorsatixContext and materializes its
 * result before disposing it, so returned entities hold only what their Include calls loaded.
 * Writes hand a delegate to Save, except DeleteBusLine and DeleteVehicle, which run their cascade
 * in their own transaction. Both subscription payment paths build payments with
 * NewBusSubscriptionPay, and every stop insert or update recomputes the line's first and last
 * stops.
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
    /// Data access of the transport module (part 011): bus lines, stops, vehicles, drivers,
    /// subscription fee periods, line fees, subscriptions and their payments.
    /// </summary>
    public static partial class DbManager
    {
        #region Commun (inscriptions, années scolaires)

        /// <summary>
        /// The enrollments, with the pupil, the class (general class, option, cycle, section) and
        /// the school year; filters by school year and pupil (&lt;= 0: no filter), and by the
        /// pupil's registration number, class, general class, section, option, guardian or a search
        /// key (number or names). idSchoolYear, idStudent and studentID are other callers' names.
        /// </summary>
        public static List<Enrollment> GetEnrollments(long? schoolYearId = null, long? studentId = null, string registrationNumber = null, long? schoolClassId = null, long? generalClassId = null, long? sectionId = null, long? optionId = null, long? guardianId = null, string searchKey = null, long? idSchoolYear = null, long? idStudent = null, long? studentID = null)
        {
            // The other parameter names only fill in when the main one is null: schoolYearId 0
            // with idSchoolYear 5 stays 0, so no year filter applies, while schoolYearId null with
            // idSchoolYear 5 becomes 5. For the pupil, the first non-null of studentId, idStudent
            // and studentID wins.
            schoolYearId = schoolYearId ?? idSchoolYear;
            studentId = studentId ?? idStudent ?? studentID;
            using (var db = new TorsatixContext())
            {
                // The query is only composed here; each Where below is appended to it, and the
                // database is hit once, by the ToList at the end, while the context is still open.
                // The three SchoolClass chains repeat the path because each ThenInclude chain can
                // reach only one branch (Option, Cycle, Section) of GeneralClass.
                var query = db.Set<Enrollment>()
                    .Include(x => x.Student)
                    .Include(x => x.SchoolYear)
                    .Include(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Option)
                    .Include(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Cycle)
                    .Include(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Section)
                    .Include(x => x.Guardian)
                    .Include(x => x.StudentAbandonments)
                    .AsQueryable();
                // A nullable compared with > 0 is false when null, so null, 0 and negative ids all
                // mean no filter; the same holds for every id test below.
                if (schoolYearId > 0)
                    query = query.Where(x => x.schoolYearId == schoolYearId);
                if (studentId > 0)
                    query = query.Where(x => x.studentId == studentId);
                // The match is exact against the trimmed input, unlike the partial,
                // case-insensitive searchKey match further down.
                if (!string.IsNullOrWhiteSpace(registrationNumber))
                    query = query.Where(x => x.Student.registrationNumber == registrationNumber.Trim());
                if (schoolClassId > 0)
                    query = query.Where(x => x.schoolClassId == schoolClassId);
                if (generalClassId > 0)
                    query = query.Where(x => x.SchoolClass.generalClassId == generalClassId);
                if (sectionId > 0)
                    query = query.Where(x => x.SchoolClass.GeneralClass.sectionId == sectionId);
                if (optionId > 0)
                    query = query.Where(x => x.SchoolClass.GeneralClass.optionId == optionId);
                // An enrollment belongs to the guardian either through its own guardianId or
                // through an active GuardianAssignment of its pupil. assignedIds stays an
                // unexecuted query, so Contains becomes a subquery in the same SQL statement
                // rather than a separate load.
                if (guardianId > 0)
                {
                    var assignedIds = db.Set<GuardianAssignment>().Where(x => x.guardianId == guardianId && x.isActive).Select(x => x.studentId);
                    query = query.Where(x => x.guardianId == guardianId || assignedIds.Contains(x.studentId));
                }
                if (!string.IsNullOrWhiteSpace(searchKey))
                {
                    // Both sides are lowered so the match ignores case; a term such as "kab"
                    // matches any registration number or any of the three name fields that
                    // contains it anywhere.
                    string term = searchKey.Trim().ToLower();
                    query = query.Where(x => x.Student.registrationNumber.ToLower().Contains(term) || x.Student.lastName.ToLower().Contains(term) || x.Student.middleName.ToLower().Contains(term) || x.Student.firstName.ToLower().Contains(term));
                }
                // enrollmentDate descending puts the latest enrollment first; id breaks ties so
                // equal dates keep a stable order between calls.
                return query.OrderByDescending(x => x.enrollmentDate).ThenByDescending(x => x.id).ToList();
            }
        }

        /// <summary>
        /// The school years, the latest first; with studentId, those in which the pupil is enrolled.
        /// </summary>
        public static List<SchoolYear> GetSchoolYears(long? studentId = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<SchoolYear>().AsQueryable();
                // With a pupil id, only years that hold at least one of the pupil's enrollments
                // remain, so a pupil with no enrollment yields an empty list; a null or
                // non-positive id returns every year.
                if (studentId > 0)
                {
                    var yearIds = db.Set<Enrollment>().Where(x => x.studentId == studentId).Select(x => x.schoolYearId);
                    query = query.Where(x => yearIds.Contains(x.id));
                }
                // startYear descending puts the latest year first, with id as the tie-breaker.
                return query.OrderByDescending(x => x.startYear).ThenByDescending(x => x.id).ToList();
            }
        }

        #endregion

        #region Transport - Souscriptions

        /// <summary>
        /// A subscription with what its screens and its receipt read: the pupil, the class, the
        /// school year, the line fee (line, period and its school year) and the payments.
        /// </summary>
        private static IQueryable<BusSubscription> BusSubscriptionsWithDetails(TorsatixContext db)
        {
            // The returned query is bound to db and not yet executed, so callers must enumerate it
            // before that context is disposed, as GetBusSubscription and GetBusSubscriptions do
            // inside their using block. Enrollment is included once per branch because each
            // ThenInclude chain can follow only one path.
            return db.Set<BusSubscription>()
                .Include(x => x.Enrollment).ThenInclude(x => x.Student)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolYear)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Option)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Cycle)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Section)
                .Include(x => x.BusSubscriptionFeeBusLine).ThenInclude(x => x.BusLine)
                .Include(x => x.BusSubscriptionFeeBusLine).ThenInclude(x => x.BusSubscriptionFeePeriod).ThenInclude(x => x.SchoolYear)
                .Include(x => x.BusSubscriptionPays);
        }

        /// <summary>
        /// Returns the subscription with everything BusSubscriptionsWithDetails loads, or null when
        /// no row has that id.
        /// </summary>
        public static BusSubscription GetBusSubscription(long id)
        {
            using (var db = new TorsatixContext())
            {
                return BusSubscriptionsWithDetails(db).FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// The subscriptions, the latest first; with studentId, those of that pupil only.
        /// </summary>
        public static List<BusSubscription> GetBusSubscriptions(long? studentId = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = BusSubscriptionsWithDetails(db);
                // The pupil is reached through the enrollment, so the result covers the pupil's
                // subscriptions across all school years.
                if (studentId > 0)
                    query = query.Where(x => x.Enrollment.studentId == studentId);
                // subscriptionDate descending, then id descending, so the newest subscription
                // comes first and same-day ones keep a stable order.
                return query.OrderByDescending(x => x.subscriptionDate).ThenByDescending(x => x.id).ToList();
            }
        }

        /// <summary>
        /// Subscribes an enrollment to a line fee. amountPaid is what the pupil pays at once: it is
        /// the subscription's first payment and starts its running total of payments (see
        /// InsertBusSubscriptionPay).
        /// </summary>
        public static bool InsertBusSubscription(long enrollmentId, long bsfblId, DateTime subscriptionDate, decimal amountPaid, BusSubscriptionStatus status, string observation)
        {
            return Save(db =>
            {
                // The code comes from GetNextCode; amountPaid is stored even when it is 0, and
                // that value is the starting total that later payments add to.
                var busSubscription = new BusSubscription
                {
                    code = GetNextCode(DbTableName.BusSubscription),
                    enrollmentId = enrollmentId,
                    bsfblId = bsfblId,
                    subscriptionDate = subscriptionDate,
                    amountPaid = amountPaid,
                    SubscriptionStatus = status,
                    observation = observation,
                    createdAt = DateTime.Now,
                    createdBy = Session.ConnectedUser.id
                };
                // A payment row is created only for a positive amount, so amountPaid 0 leaves a
                // subscription with no payment. The currency is read from the line fee, and First
                // throws when bsfblId does not exist. The payment is attached through the
                // navigation collection, since the new subscription has no id yet to put in
                // subscriptionId.
                if (amountPaid > 0)
                    busSubscription.BusSubscriptionPays.Add(NewBusSubscriptionPay(db.Set<BusSubscriptionFeeBusLine>().First(x => x.id == bsfblId).currency, amountPaid, subscriptionDate));
                db.Set<BusSubscription>().Add(busSubscription);
            });
        }

        /// <summary>
        /// Only the date, status and observation change; the enrollment, the line fee and the
        /// amount paid stay as they are, the amount being changed only by InsertBusSubscriptionPay.
        /// First throws when the id does not exist.
        /// </summary>
        public static bool UpdateBusSubscription(long id, DateTime subscriptionDate, BusSubscriptionStatus status, string observation)
        {
            return Save(db =>
            {
                var busSubscription = db.Set<BusSubscription>().First(x => x.id == id);
                busSubscription.subscriptionDate = subscriptionDate;
                busSubscription.SubscriptionStatus = status;
                busSubscription.observation = observation;
                busSubscription.updatedAt = DateTime.Now;
                busSubscription.updatedBy = Session.ConnectedUser.id;
            });
        }

        /// <summary>
        /// What has been paid on the subscription so far (null when nothing is recorded).
        /// </summary>
        public static decimal? GetAmountPaidBusSubscription(long busSubscriptionId)
        {
            using (var db = new TorsatixContext())
            {
                // The projection reads the single column; FirstOrDefault gives null both when the
                // subscription does not exist and when its amountPaid is null, so the result alone
                // does not tell the two apart.
                return db.Set<BusSubscription>().Where(x => x.id == busSubscriptionId).Select(x => x.amountPaid).FirstOrDefault();
            }
        }

        /// <summary>
        /// Records a payment and adds it to the subscription's amount paid.
        /// </summary>
        public static bool InsertBusSubscriptionPay(long busSubscriptionId, decimal amountPaid, DateTime paymentDate)
        {
            return Save(db =>
            {
                // The line fee is included because the payment takes its currency from it; First
                // throws on an unknown subscription id.
                var busSubscription = db.Set<BusSubscription>().Include(x => x.BusSubscriptionFeeBusLine).First(x => x.id == busSubscriptionId);
                var busSubscriptionPay = NewBusSubscriptionPay(busSubscription.BusSubscriptionFeeBusLine.currency, amountPaid, paymentDate);
                // NewBusSubscriptionPay leaves the subscription id unset, so it is set here to
                // link the new payment.
                busSubscriptionPay.subscriptionId = busSubscriptionId;
                db.Set<BusSubscriptionPay>().Add(busSubscriptionPay);
                // A null total counts as 0: null plus 50 gives 50, and 100 plus 50 gives 150. The
                // payment row and the new total are changed on the same context, so a single
                // SaveChanges on it writes both.
                busSubscription.amountPaid = busSubscription.amountPaid.GetValueOrDefault() + amountPaid;
                busSubscription.updatedAt = DateTime.Now;
                busSubscription.updatedBy = Session.ConnectedUser.id;
            });
        }

        /// <summary>
        /// A payment in the currency of the line fee, with its USD and CDF values at the current USD
        /// rate.
        /// </summary>
        private static BusSubscriptionPay NewBusSubscriptionPay(string currency, decimal amountPaid, DateTime paymentDate)
        {
            // A missing rate becomes 0, which the conversions below turn into a USD value of 0 for
            // CDF payments and a CDF value of 0 for the others.
            decimal rate = GetCurrentExchangeRateUSD().GetValueOrDefault();
            // Only the exact value "CDF" selects the CDF branch; any other currency, null
            // included, is treated as USD.
            bool inCdf = currency == "CDF";
            return new BusSubscriptionPay
            {
                code = GetNextCode(DbTableName.BusSubscriptionPay),
                amountPaid = amountPaid,
                amountPaidUSD = inCdf ? (rate > 0 ? Math.Round(amountPaid / rate, 2) : 0) : amountPaid,
                amountPaidCDF = inCdf ? amountPaid : amountPaid * rate,
                exchangeRate = rate,
                paymentDate = paymentDate,
                createdAt = DateTime.Now,
                createdBy = Session.ConnectedUser.id
            };
        }

        #endregion

        #region Transport - Périodes et frais de souscription

        /// <summary>
        /// The fee periods with their school year; filters by school year (&lt;= 0: all) and, with
        /// onlyActive true, the active ones.
        /// </summary>
        public static List<BusSubscriptionFeePeriod> GetBusSubscriptionFeePeriods(long? schoolYearId = null, bool? onlyActive = null)
        {
            using (var db = new TorsatixContext())
            {
                // A null or non-positive school year id lists the periods of every year.
                var query = db.Set<BusSubscriptionFeePeriod>().Include(x => x.SchoolYear).AsQueryable();
                if (schoolYearId > 0)
                    query = query.Where(x => x.schoolYearId == schoolYearId);
                // Only true filters; null and false both return active and inactive periods.
                if (onlyActive == true)
                    query = query.Where(x => x.active);
                // Periods come in calendar order by startDate, id breaking ties.
                return query.OrderBy(x => x.startDate).ThenBy(x => x.id).ToList();
            }
        }

        public static BusSubscriptionFeePeriod GetBusSubscriptionFeePeriod(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Returns null when no period has that id.
                return db.Set<BusSubscriptionFeePeriod>().Include(x => x.SchoolYear).FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// All three dates are optional, and the period starts with the given active flag.
        /// </summary>
        public static bool InsertBusSubscriptionFeePeriod(string period, long schoolYearId, DateTime? startDate, DateTime? endDate, DateTime? dueDate, bool active, string description)
        {
            return Save(db =>
            {
                db.Set<BusSubscriptionFeePeriod>().Add(new BusSubscriptionFeePeriod
                {
                    code = GetNextCode(DbTableName.BusSubscriptionFeePeriod),
                    period = period,
                    schoolYearId = schoolYearId,
                    startDate = startDate,
                    endDate = endDate,
                    dueDate = dueDate,
                    active = active,
                    description = description,
                    createdAt = DateTime.Now,
                    createdBy = Session.ConnectedUser.id
                });
            });
        }

        public static bool UpdateBusSubscriptionFeePeriod(long id, string period, long schoolYearId, DateTime? startDate, DateTime? endDate, DateTime? dueDate, bool active, string description)
        {
            return Save(db =>
            {
                // The code and the creation fields are kept; moving a period to another school
                // year does not touch its line fees. First throws on an unknown id.
                var item = db.Set<BusSubscriptionFeePeriod>().First(x => x.id == id);
                item.period = period;
                item.schoolYearId = schoolYearId;
                item.startDate = startDate;
                item.endDate = endDate;
                item.dueDate = dueDate;
                item.active = active;
                item.description = description;
                item.updatedAt = DateTime.Now;
                item.updatedBy = Session.ConnectedUser.id;
            });
        }

        /// <summary>
        /// Deletes a period that has no line fee; one that has fees is refused.
        /// </summary>
        public static bool DeleteBusSubscriptionFeePeriod(long id)
        {
            return Save(db =>
            {
                // The check runs before anything is removed, so a refused delete leaves the period
                // and its fees untouched; First below throws when the id does not exist.
                if (db.Set<BusSubscriptionFeeBusLine>().Any(x => x.bsfPeriodId == id))
                    throw new CustomException("Cette période a des frais de ligne de bus : supprimez-les d'abord.", CustomExceptionType.Argument);
                db.Set<BusSubscriptionFeePeriod>().Remove(db.Set<BusSubscriptionFeePeriod>().First(x => x.id == id));
            });
        }

        /// <summary>
        /// The fee of a line for a period, with its line and its period (and school year), or null.
        /// </summary>
        public static BusSubscriptionFeeBusLine GetBusSubscriptionFeeBusLine(long bsfPeriodId, long busLineId)
        {
            using (var db = new TorsatixContext())
            {
                // Period and line together select the fee; null means that line has no fee in that
                // period.
                return db.Set<BusSubscriptionFeeBusLine>()
                    .Include(x => x.BusLine)
                    .Include(x => x.BusSubscriptionFeePeriod).ThenInclude(x => x.SchoolYear)
                    .FirstOrDefault(x => x.bsfPeriodId == bsfPeriodId && x.busLineId == busLineId);
            }
        }

        /// <summary>
        /// Writes the line fees of a period: the given rows are inserted (id 0) or updated (amount,
        /// currency); the stored fees of the period that are not among them are deleted, which is
        /// refused for a fee that has subscriptions.
        /// </summary>
        public static bool UpdateBusSubscriptionFeeBusLines(long bsfPeriodId, List<BusSubscriptionFeeBusLine> items, string currency)
        {
            return Save(db =>
            {
                // Rows with id 0 are new and so never count as kept; an empty items list keeps
                // nothing, making every stored fee of the period a removal candidate.
                var keptIds = items.Where(x => x.id > 0).Select(x => x.id).ToList();
                // Example: the period stores fees 1, 2 and 3 and items carry ids 1 and 3 plus one
                // new row; fee 2 is the only one selected for removal.
                var removed = db.Set<BusSubscriptionFeeBusLine>().Where(x => x.bsfPeriodId == bsfPeriodId && !keptIds.Contains(x.id)).ToList();
                var removedIds = removed.Select(x => x.id).ToList();
                // The exception is thrown before any fee is removed, updated or inserted on the
                // context, as soon as one fee to be removed has a subscription.
                if (db.Set<BusSubscription>().Any(x => removedIds.Contains(x.bsfblId)))
                    throw new CustomException("Un frais décoché a des souscriptions : il ne peut pas être supprimé.", CustomExceptionType.Argument);
                db.Set<BusSubscriptionFeeBusLine>().RemoveRange(removed);
                // The kept rows are loaded once so the loop below can match each item by id in
                // memory.
                var existing = db.Set<BusSubscriptionFeeBusLine>().Where(x => keptIds.Contains(x.id)).ToList();
                foreach (var item in items)
                {
                    // An item whose id is 0, or whose id matches no loaded row, gets a new row, so
                    // an id that no longer exists leads to an insert.
                    var row = existing.FirstOrDefault(x => x.id == item.id);
                    if (row == null)
                    {
                        // What came before is saved first, so that the next code, read in this transaction, follows it.
                        db.SaveChanges();
                        // Only the line is taken from the item for a new row; amount and currency
                        // are set below for new and existing rows alike.
                        row = new BusSubscriptionFeeBusLine
                        {
                            code = GetNextCode(DbTableName.BusSubscriptionFeeBusLine, context: db),
                            bsfPeriodId = bsfPeriodId,
                            busLineId = item.busLineId,
                            active = true,
                            createdAt = DateTime.Now,
                            createdBy = Session.ConnectedUser.id
                        };
                        db.Set<BusSubscriptionFeeBusLine>().Add(row);
                    }
                    else
                    {
                        row.updatedAt = DateTime.Now;
                        row.updatedBy = Session.ConnectedUser.id;
                    }
                    // Every row, new or existing, gets its item's amount, while the single
                    // currency argument applies to all rows of the call; an existing row keeps its
                    // line.
                    row.amount = item.amount;
                    row.currency = currency;
                }
                // Writes the remaining pending changes, including the last inserted row and the
                // updates, before the delegate returns.
                db.SaveChanges();
            });
        }

        #endregion

        #region Transport - Lignes de bus

        /// <summary>
        /// The bus lines by name; with bsfPeriodId, only the lines that have a fee in that period;
        /// with active, only the lines in (or out of) activity.
        /// </summary>
        public static List<BusLine> GetBusLines(long? bsfPeriodId = null, bool? active = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<BusLine>().AsQueryable();
                // With a period id, only lines that have a fee row in that period are kept; the
                // subquery runs inside the same SQL statement.
                if (bsfPeriodId > 0)
                {
                    var lineIds = db.Set<BusSubscriptionFeeBusLine>().Where(x => x.bsfPeriodId == bsfPeriodId).Select(x => x.busLineId);
                    query = query.Where(x => lineIds.Contains(x.id));
                }
                // Null returns active and inactive lines; true or false keeps only lines in that
                // state.
                if (active.HasValue)
                    query = query.Where(x => x.active == active.Value);
                // Ordered by name, id breaking ties between lines of the same name.
                return query.OrderBy(x => x.name).ThenBy(x => x.id).ToList();
            }
        }

        public static BusLine GetBusLine(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Returns null when no line has that id.
                return db.Set<BusLine>().FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertBusLine(string name, string lineNumber, string route, bool active, string description)
        {
            return Save(db =>
            {
                db.Set<BusLine>().Add(new BusLine
                {
                    code = GetNextCode(DbTableName.BusLine),
                    name = name,
                    lineNumber = lineNumber,
                    route = route,
                    active = active,
                    description = description,
                    createdAt = DateTime.Now
                });
            });
        }

        public static bool UpdateBusLine(long id, string name, string lineNumber, string route, bool active, string description)
        {
            return Save(db =>
            {
                // The code and the first and last stops are not touched here; SetFirstAndLastStops
                // maintains the stops. First throws on an unknown id.
                var busLine = db.Set<BusLine>().First(x => x.id == id);
                busLine.name = name;
                busLine.lineNumber = lineNumber;
                busLine.route = route;
                busLine.active = active;
                busLine.description = description;
                busLine.updatedAt = DateTime.Now;
            });
        }

        /// <summary>
        /// Counts of a line: schedules, vehicles, fees and subscriptions (through its fees).
        /// </summary>
        public static Tuple<int, int, int, int> GetStatBusLine(long busLineId)
        {
            // Each count is its own query; Item1 is schedules, Item2 vehicles, Item3 fees and
            // Item4 subscriptions, the last counted through the fee each subscription points to.
            using (var db = new TorsatixContext())
            {
                return Tuple.Create(
                    db.Set<BusSchedule>().Count(x => x.busLineId == busLineId),
                    db.Set<BusLineVehicle>().Count(x => x.busLineId == busLineId),
                    db.Set<BusSubscriptionFeeBusLine>().Count(x => x.busLineId == busLineId),
                    db.Set<BusSubscription>().Count(x => x.BusSubscriptionFeeBusLine.busLineId == busLineId));
            }
        }

        /// <summary>
        /// Deletes a line with everything that refers to it: its schedules, vehicles, stops, fees,
        /// the subscriptions to those fees and their payments.
        /// </summary>
        public static bool DeleteBusLine(long id)
        {
            // This delete runs outside Save with its own transaction, so removing the dependents
            // and the line either all commit or, on any exception, none do.
            try
            {
                using (var db = new TorsatixContext())
                using (var transaction = db.Database.BeginTransaction())
                {
                    // The fee ids are read first because subscriptions point to fees, not to the
                    // line; subscriptionIds are in turn needed to find the payments.
                    var feeIds = db.Set<BusSubscriptionFeeBusLine>().Where(x => x.busLineId == id).Select(x => x.id).ToList();
                    var subscriptionIds = db.Set<BusSubscription>().Where(x => feeIds.Contains(x.bsfblId)).Select(x => x.id).ToList();
                    // Rows are removed from the bottom up: payments before subscriptions,
                    // subscriptions before fees, then the line's schedules, vehicles and stops, so
                    // no remaining row still refers to a removed one.
                    db.Set<BusSubscriptionPay>().RemoveRange(db.Set<BusSubscriptionPay>().Where(x => subscriptionIds.Contains(x.subscriptionId)));
                    db.Set<BusSubscription>().RemoveRange(db.Set<BusSubscription>().Where(x => subscriptionIds.Contains(x.id)));
                    db.Set<BusSubscriptionFeeBusLine>().RemoveRange(db.Set<BusSubscriptionFeeBusLine>().Where(x => feeIds.Contains(x.id)));
                    db.Set<BusSchedule>().RemoveRange(db.Set<BusSchedule>().Where(x => x.busLineId == id));
                    db.Set<BusLineVehicle>().RemoveRange(db.Set<BusLineVehicle>().Where(x => x.busLineId == id));
                    db.Set<BusLineStop>().RemoveRange(db.Set<BusLineStop>().Where(x => x.busLineId == id));
                    // The dependents are written first, inside the transaction, and the line
                    // itself goes with a second SaveChanges.
                    db.SaveChanges();
                    // First throws on an unknown id; the dependents are then deleted only inside
                    // the uncommitted transaction, so the catch returns false and disposing the
                    // transaction without Commit rolls them back.
                    db.Set<BusLine>().Remove(db.Set<BusLine>().First(x => x.id == id));
                    db.SaveChanges();
                    transaction.Commit();
                }
                return true;
            }
            catch (Exception e)
            {
                // Any failure is logged and reported to the caller as false rather than thrown.
                ExceptionLogger.Log(e);
                return false;
            }
        }

        /// <summary>
        /// The vehicles of a line, with the line and the vehicle.
        /// </summary>
        public static List<BusLineVehicle> GetBusLineVehicles(long busLineId)
        {
            using (var db = new TorsatixContext())
            {
                // The line's vehicles in id order, each with its line and vehicle loaded.
                return db.Set<BusLineVehicle>().Include(x => x.BusLine).Include(x => x.Vehicle).Where(x => x.busLineId == busLineId).OrderBy(x => x.id).ToList();
            }
        }

        public static bool InsertBusLineVehicle(long busLineId, long vehicleId, DateTime? assignmentDate, DateTime? endDate)
        {
            return Save(db =>
            {
                // A new assignment always starts active, whatever its dates.
                db.Set<BusLineVehicle>().Add(new BusLineVehicle { code = GetNextCode(DbTableName.BusLineVehicle), busLineId = busLineId, vehicleId = vehicleId, active = true, assignmentDate = assignmentDate, endDate = endDate, createdAt = DateTime.Now });
            });
        }

        public static bool UpdateBusLineVehicle(long id, long vehicleId, DateTime? assignmentDate, DateTime? endDate)
        {
            return Save(db =>
            {
                // The assignment stays on its line and keeps its active flag; only the vehicle and
                // the dates change. First throws on an unknown id.
                var item = db.Set<BusLineVehicle>().First(x => x.id == id);
                item.vehicleId = vehicleId;
                item.assignmentDate = assignmentDate;
                item.endDate = endDate;
                item.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteBusLineVehicle(long id)
        {
            return Save(db =>
            {
                db.Set<BusLineVehicle>().Remove(db.Set<BusLineVehicle>().First(x => x.id == id));
            });
        }

        /// <summary>
        /// The schedules of a line by day and time, with the line.
        /// </summary>
        public static List<BusSchedule> GetBusSchedules(long busLineId)
        {
            using (var db = new TorsatixContext())
            {
                // Ordered by daySchedule, a number, then by time, so each day's departures come in
                // time order.
                return db.Set<BusSchedule>().Include(x => x.BusLine).Where(x => x.busLineId == busLineId).OrderBy(x => x.daySchedule).ThenBy(x => x.timeSchedule).ToList();
            }
        }

        public static bool InsertBusSchedule(long busLineId, int daySchedule, TimeSpan timeSchedule, BusScheduleServiceType? serviceType)
        {
            return Save(db =>
            {
                // serviceType may be null; the schedule always starts active.
                db.Set<BusSchedule>().Add(new BusSchedule { code = GetNextCode(DbTableName.BusSchedule), busLineId = busLineId, daySchedule = daySchedule, timeSchedule = timeSchedule, ServiceType = serviceType, active = true, createdAt = DateTime.Now });
            });
        }

        public static bool UpdateBusSchedule(long id, int daySchedule, TimeSpan timeSchedule, BusScheduleServiceType? serviceType)
        {
            return Save(db =>
            {
                var item = db.Set<BusSchedule>().First(x => x.id == id);
                item.daySchedule = daySchedule;
                item.timeSchedule = timeSchedule;
                item.ServiceType = serviceType;
                item.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteBusSchedule(long id)
        {
            return Save(db =>
            {
                db.Set<BusSchedule>().Remove(db.Set<BusSchedule>().First(x => x.id == id));
            });
        }

        /// <summary>
        /// The stops of a line in their order, with the stop.
        /// </summary>
        public static List<BusLineStop> GetBusLineStops(long busLineId)
        {
            using (var db = new TorsatixContext())
            {
                // Stops in route order by stopOrder, id breaking ties between equal orders.
                return db.Set<BusLineStop>().Include(x => x.BusStop).Where(x => x.busLineId == busLineId).OrderBy(x => x.stopOrder).ThenBy(x => x.id).ToList();
            }
        }

        public static bool InsertBusLineStop(long busLineId, long busStopId, int stopOrder)
        {
            return Save(db =>
            {
                // The stop row is added before SetFirstAndLastStops, which saves it so the new
                // stop counts when the first and last stops are chosen.
                db.Set<BusLineStop>().Add(new BusLineStop { code = GetNextCode(DbTableName.BusLineStop), busLineId = busLineId, busStopId = busStopId, stopOrder = stopOrder, createdAt = DateTime.Now });
                SetFirstAndLastStops(db, busLineId);
            });
        }

        public static bool UpdateBusLineStop(long id, long busStopId, int stopOrder)
        {
            return Save(db =>
            {
                // The stop keeps its line; only the stop and its order change, and the line's ends
                // are recomputed after.
                var item = db.Set<BusLineStop>().First(x => x.id == id);
                item.busStopId = busStopId;
                item.stopOrder = stopOrder;
                item.updatedAt = DateTime.Now;
                SetFirstAndLastStops(db, item.busLineId);
            });
        }

        /// <summary>
        /// Makes the line's first and last stops those of its lowest and highest order.
        /// </summary>
        private static void SetFirstAndLastStops(TorsatixContext db, long busLineId)
        {
            // Saves the pending stop change first, since the query below reads the database and
            // would otherwise miss a stop just added or moved.
            db.SaveChanges();
            // Example: stops with orders 2 (stop A), 1 (stop B) and 3 (stop C) give B as first and
            // C as last; two stops with the same order are ranked by id. The list holds at least
            // the stop the caller just saved.
            var stopIds = db.Set<BusLineStop>().Where(x => x.busLineId == busLineId).OrderBy(x => x.stopOrder).ThenBy(x => x.id).Select(x => x.busStopId).ToList();
            var busLine = db.Set<BusLine>().First(x => x.id == busLineId);
            // These are changes to the tracked line only; they reach the database with the next
            // SaveChanges on this context.
            busLine.firstStopId = stopIds.First();
            busLine.lastStopId = stopIds.Last();
        }

        #endregion

        #region Transport - Arrêts de bus

        /// <summary>
        /// The stops that are not deleted (deletedAt empty), by name.
        /// </summary>
        public static List<BusStop> GetBusStops()
        {
            using (var db = new TorsatixContext())
            {
                // Stops with a deletedAt value are left out; ordered by name with id breaking
                // ties.
                return db.Set<BusStop>().Where(x => x.deletedAt == null).OrderBy(x => x.stopName).ThenBy(x => x.id).ToList();
            }
        }

        public static bool InsertBusStop(string stopName, string description)
        {
            return Save(db =>
            {
                db.Set<BusStop>().Add(new BusStop { code = GetNextCode(DbTableName.BusStop), stopName = stopName, description = description, createdAt = DateTime.Now });
            });
        }

        public static bool UpdateBusStop(long id, string stopName, string description)
        {
            return Save(db =>
            {
                var busStop = db.Set<BusStop>().First(x => x.id == id);
                busStop.stopName = stopName;
                busStop.description = description;
                busStop.updatedAt = DateTime.Now;
            });
        }

        /// <summary>
        /// Marks the stop deleted (deletedAt), so the lines that name it keep their history.
        /// </summary>
        public static bool DeleteBusStop(long id)
        {
            return Save(db =>
            {
                // The row stays in the table and only stops appearing in GetBusStops; marking a
                // stop a second time overwrites its date, and First throws when no stop has that
                // id.
                db.Set<BusStop>().First(x => x.id == id).deletedAt = DateTime.Now;
            });
        }

        #endregion

        #region Transport - Véhicules et conducteurs

        /// <summary>
        /// The vehicles by code; filters: a line (its vehicles), a type, only those in service, and
        /// a search term on code, registration and vehicle number, brand and model.
        /// </summary>
        public static List<Vehicle> GetVehicles(long? busLineId = null, VehicleType? vehicleType = null, bool onlyActive = false, string searchTerm = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<Vehicle>().AsQueryable();
                // With a line id, only vehicles assigned to that line are kept, whatever the
                // assignment's active flag or dates.
                if (busLineId > 0)
                {
                    var vehicleIds = db.Set<BusLineVehicle>().Where(x => x.busLineId == busLineId).Select(x => x.vehicleId);
                    query = query.Where(x => vehicleIds.Contains(x.id));
                }
                if (vehicleType.HasValue)
                {
                    // The enum is converted with GetDbValue to the string stored in the
                    // vehicleType column before comparing.
                    string type = vehicleType.Value.GetDbValue()?.ToString();
                    query = query.Where(x => x.vehicleType == type);
                }
                if (onlyActive)
                    query = query.Where(x => x.active);
                if (!string.IsNullOrWhiteSpace(searchTerm))
                {
                    // The term is wrapped in % for a contains match, and a % or _ in the user's
                    // input also acts as a wildcard. ILike is the PostgreSQL case-insensitive LIKE
                    // exposed by Npgsql, so "toy" matches a brand "Toyota".
                    string term = "%" + searchTerm.Trim() + "%";
                    query = query.Where(x => EF.Functions.ILike(x.code, term) || EF.Functions.ILike(x.registrationNumber, term) || EF.Functions.ILike(x.vehicleNumber, term) || EF.Functions.ILike(x.brand, term) || EF.Functions.ILike(x.model, term));
                }
                // Ordered by code, id breaking ties.
                return query.OrderBy(x => x.code).ThenBy(x => x.id).ToList();
            }
        }

        /// <summary>
        /// A vehicle with its lines and its drivers.
        /// </summary>
        public static Vehicle GetVehicle(long id)
        {
            using (var db = new TorsatixContext())
            {
                // The line assignments come with their lines and the driver assignments with their
                // employees; null when no vehicle has that id.
                return db.Set<Vehicle>()
                    .Include(x => x.BusLineVehicles).ThenInclude(x => x.BusLine)
                    .Include(x => x.DriverVehicles).ThenInclude(x => x.Employee)
                    .FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// Inserts the vehicle; its code is given here.
        /// </summary>
        public static bool InsertVehicle(Vehicle vehicle)
        {
            return Save(db =>
            {
                // The code and createdAt are written on the caller's object, which is itself
                // added, so the caller's instance carries the code afterwards.
                vehicle.code = GetNextCode(DbTableName.Vehicle);
                vehicle.createdAt = DateTime.Now;
                db.Set<Vehicle>().Add(vehicle);
            });
        }

        public static bool UpdateVehicle(Vehicle vehicle)
        {
            return Save(db =>
            {
                // The fields are copied one by one onto the tracked row; the code and creation
                // fields are kept, and First throws on an unknown id.
                var item = db.Set<Vehicle>().First(x => x.id == vehicle.id);
                item.vehicleNumber = vehicle.vehicleNumber;
                item.registrationNumber = vehicle.registrationNumber;
                item.vehicleType = vehicle.vehicleType;
                item.capacity = vehicle.capacity;
                item.dateOfService = vehicle.dateOfService;
                item.brand = vehicle.brand;
                item.model = vehicle.model;
                item.active = vehicle.active;
                item.description = vehicle.description;
                item.updatedAt = DateTime.Now;
            });
        }

        /// <summary>
        /// Deletes a vehicle with its line assignments and driver assignments; its schedules stay,
        /// without a vehicle.
        /// </summary>
        public static bool DeleteVehicle(long id)
        {
            // Like DeleteBusLine, the cascade runs in its own transaction so it commits whole or
            // not at all.
            try
            {
                using (var db = new TorsatixContext())
                using (var transaction = db.Database.BeginTransaction())
                {
                    db.Set<BusLineVehicle>().RemoveRange(db.Set<BusLineVehicle>().Where(x => x.vehicleId == id));
                    db.Set<DriverVehicle>().RemoveRange(db.Set<DriverVehicle>().Where(x => x.vehicleId == id));
                    // Schedules keep their line and only lose the vehicle, through a null
                    // vehicleId.
                    foreach (var busSchedule in db.Set<BusSchedule>().Where(x => x.vehicleId == id).ToList())
                        busSchedule.vehicleId = null;
                    // Assignments are removed and schedules detached before the vehicle row goes;
                    // an unknown id makes First below throw, and the transaction, disposed without
                    // Commit, rolls those changes back.
                    db.SaveChanges();
                    db.Set<Vehicle>().Remove(db.Set<Vehicle>().First(x => x.id == id));
                    db.SaveChanges();
                    transaction.Commit();
                }
                return true;
            }
            catch (Exception e)
            {
                // Failures are logged and returned as false.
                ExceptionLogger.Log(e);
                return false;
            }
        }

        /// <summary>
        /// The driver assignments with the driver and the vehicle, the latest first.
        /// </summary>
        public static List<DriverVehicle> GetDriverVehicles()
        {
            using (var db = new TorsatixContext())
            {
                // Ordered by id descending, so the latest assignment comes first.
                return db.Set<DriverVehicle>().Include(x => x.Employee).Include(x => x.Vehicle).OrderByDescending(x => x.id).ToList();
            }
        }

        /// <summary>
        /// Inserts the assignment (id 0, its code given here) or writes its fields.
        /// </summary>
        public static bool UpdateDriverVehicle(DriverVehicle driverVehicle)
        {
            return Save(db =>
            {
                // An id of 0, or one that matches no row, gives a new assignment with its code and
                // createdAt; an existing one only gets updatedAt. Every field below is then copied
                // in both cases.
                var item = db.Set<DriverVehicle>().FirstOrDefault(x => x.id == driverVehicle.id);
                if (item == null)
                {
                    item = new DriverVehicle { code = GetNextCode(DbTableName.DriverVehicle), createdAt = DateTime.Now };
                    db.Set<DriverVehicle>().Add(item);
                }
                else
                    item.updatedAt = DateTime.Now;
                item.driverId = driverVehicle.driverId;
                item.vehicleId = driverVehicle.vehicleId;
                item.driverRole = driverVehicle.driverRole;
                item.isMainDriver = driverVehicle.isMainDriver;
                item.status = driverVehicle.status;
                item.assignmentDate = driverVehicle.assignmentDate;
                item.endDate = driverVehicle.endDate;
                item.observation = driverVehicle.observation;
            });
        }

        public static bool DeleteDriverVehicle(long id)
        {
            return Save(db =>
            {
                // First throws when the id does not exist.
                db.Set<DriverVehicle>().Remove(db.Set<DriverVehicle>().First(x => x.id == id));
            });
        }

        #endregion
    }
}
