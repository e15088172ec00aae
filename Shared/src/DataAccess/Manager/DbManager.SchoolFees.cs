/*
 * Handles school fees from definition to payment: fee types and fees, the amount of a fee for each
 * general class and school year with its numbered installments, moving part of an installment onto
 * another, enrollments' payments, and derogations. Each write passes Save a lambda. Where one
 * lambda adds several rows of a table, codes come from a CodeSequence closure, and SaveChanges
 * calls inside the lambda give parent rows their ids before child rows reference them. A payment
 * amount is first checked by CheckAdvancePayment, whose share table is indexed like the strings
 * InsertFeeAssociation stores. It is then booked by AddFeePayment, which keeps one FeePayment per
 * enrollment and installment and adds a FeePaymentRecord for each amount.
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
    /// Data access of the school fees module (part 009): fee types, fees, class fees and their
    /// installments, repartitions, payments and derogations.
    /// </summary>
    public static partial class DbManager
    {
        #region Frais scolaires - Types de frais et frais

        public static List<FeeType> GetFeeTypes()
        {
            using (var db = new TorsatixContext())
            {
                // Types that share a displayOrder fall back to code order.
                return db.Set<FeeType>().OrderBy(x => x.displayOrder).ThenBy(x => x.code).ToList();
            }
        }

        public static bool InsertFeeType(string name, string title, string description, int displayOrder)
        {
            // The whole write is one Add, so one GetNextCode call supplies its code.
            return Save(db => db.Set<FeeType>().Add(new FeeType { code = GetNextCode(DbTableName.FeeType), name = name, title = title, description = description, displayOrder = displayOrder, createdAt = DateTime.Now }));
        }

        public static bool UpdateFeeType(long id, string name, string title, string description, int displayOrder)
        {
            return Save(db =>
            {
                var feeType = db.Set<FeeType>().First(x => x.id == id);
                feeType.name = name;
                feeType.title = title;
                feeType.description = description;
                feeType.displayOrder = displayOrder;
                feeType.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteFeeType(long id)
        {
            return Save(db => db.Set<FeeType>().Remove(db.Set<FeeType>().First(x => x.id == id)));
        }

        /// <summary>
        /// Fees with their type, by display order; by code (code or feeCode, exact) or by a search
        /// term on code, designation and abbreviation.
        /// </summary>
        public static List<Fee> GetFees(string code = null, string feeCode = null, string searchTerm = null)
        {
            // When both are given, code wins and feeCode is ignored.
            code = code ?? feeCode;
            using (var db = new TorsatixContext())
            {
                var query = db.Set<Fee>().Include(x => x.FeeType).AsQueryable();
                // Exact match on the trimmed code. It combines with the search term below, so both
                // must hold when both are given.
                if (!string.IsNullOrWhiteSpace(code))
                    query = query.Where(x => x.code == code.Trim());
                if (!string.IsNullOrWhiteSpace(searchTerm))
                {
                    // The term and the columns are both lowered, so the search ignores case: "ins"
                    // finds a designation "Inscription".
                    string term = searchTerm.Trim().ToLower();
                    query = query.Where(x => x.code.ToLower().Contains(term) || x.designation.ToLower().Contains(term) || x.abbreviation.ToLower().Contains(term));
                }
                return query.OrderBy(x => x.displayOrder).ThenBy(x => x.code).ToList();
            }
        }

        public static bool InsertFee(string designation, string abbreviation, long feeTypeId, FeeStatus status, string description, int displayOrder)
        {
            return Save(db => db.Set<Fee>().Add(new Fee { code = GetNextCode(DbTableName.Fee), designation = designation, abbreviation = abbreviation, feeTypeId = feeTypeId, Status = status, description = description, displayOrder = displayOrder, createdAt = DateTime.Now }));
        }

        public static bool UpdateFee(long id, string designation, string abbreviation, long feeTypeId, FeeStatus status, string description, int displayOrder)
        {
            return Save(db =>
            {
                var fee = db.Set<Fee>().First(x => x.id == id);
                fee.designation = designation;
                fee.abbreviation = abbreviation;
                fee.feeTypeId = feeTypeId;
                fee.Status = status;
                fee.description = description;
                fee.displayOrder = displayOrder;
                fee.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteFee(long id)
        {
            return Save(db => db.Set<Fee>().Remove(db.Set<Fee>().First(x => x.id == id)));
        }

        #endregion

        #region Frais scolaires - Frais par classe et tranches

        /// <summary>
        /// Class fees with Fee, SchoolYear and GeneralClass (Option, Cycle, Section); ids &lt;= 0
        /// do not filter.
        /// </summary>
        public static List<FeeAssociation> GetFeesAssociations(long? feeId = null, long? schoolYearId = null, long? generalClassId = null)
        {
            using (var db = new TorsatixContext())
            {
                // Each id is a nullable long compared with > 0, so null, 0 and negatives leave
                // that filter off.
                var query = db.Set<FeeAssociation>().Include(x => x.Fee).Include(x => x.SchoolYear).IncludeGeneralClassDisplay("GeneralClass");
                if (feeId > 0)
                    query = query.Where(x => x.feeId == feeId);
                if (schoolYearId > 0)
                    query = query.Where(x => x.schoolYearId == schoolYearId);
                if (generalClassId > 0)
                    query = query.Where(x => x.generalClassId == generalClassId);
                // Rows group by the fee's display order, then by the class's, with id as the final
                // tiebreak.
                return query.OrderBy(x => x.Fee.displayOrder).ThenBy(x => x.GeneralClass.displayOrder).ThenBy(x => x.id).ToList();
            }
        }

        /// <summary>
        /// Stores the fee for each general class of the school year, each with the installment
        /// plan (numbered by due date). A class that already has this fee for the year makes the
        /// whole operation fail.
        /// </summary>
        public static bool InsertFeeAssociation(long feeId, List<long> generalClassesId, decimal amount, DateTime dueDate, long schoolYearId, string currency, AdvancePayment advancePayment, List<InstallmentFA> installments)
        {
            return Save(db =>
            {
                // One query tests every listed class at once, and only the first clash found is
                // named in the message. An empty class list matches nothing and also adds nothing.
                var existing = db.Set<FeeAssociation>().Include(x => x.GeneralClass).FirstOrDefault(x => x.feeId == feeId && x.schoolYearId == schoolYearId && generalClassesId.Contains(x.generalClassId));
                if (existing != null)
                    throw new CustomException($"Ce frais est déjà défini pour la classe {existing.GeneralClass.designation} (code {existing.code}) cette année scolaire.", CustomExceptionType.ExistingEntity);

                // One closure serves both tables, so association codes and installment codes each
                // keep counting through this transaction.
                var code = CodeSequence();
                foreach (long generalClassId in generalClassesId)
                {
                    // The enum value picks the stored string by position: 0 gives "yes", 1
                    // "full-amount", 2 to 4 the quarter, half and three-quarter shares.
                    // CheckAdvancePayment indexes its shares in the same order.
                    var feeAssociation = new FeeAssociation
                    {
                        code = code(DbTableName.FeeAssociation),
                        feeId = feeId,
                        generalClassId = generalClassId,
                        schoolYearId = schoolYearId,
                        amount = amount,
                        currency = currency,
                        dueDate = dueDate,
                        // The strings that FeeAssociation.AdvancePayment reads back.
                        advancePayment = new[] { "yes", "full-amount", "one-quarter", "half", "three-quarters" }[(int)advancePayment],
                        createdAt = DateTime.Now
                    };
                    db.Set<FeeAssociation>().Add(feeAssociation);
                    // Saved at once, so feeAssociation.id is assigned before the installments
                    // point at it.
                    db.SaveChanges();

                    // The counter restarts for each class, so every class gets installments
                    // numbered 1, 2, 3 from the earliest due date, whatever order they were passed
                    // in.
                    byte number = 0;
                    // The given InstallmentFA objects only supply dueDate and amountDue. Fresh
                    // rows are built for every class, carrying the association's currency.
                    foreach (var installment in installments.OrderBy(x => x.dueDate))
                    {
                        db.Set<InstallmentFA>().Add(new InstallmentFA
                        {
                            code = code(DbTableName.InstallmentFA),
                            installmentNumber = ++number,
                            dueDate = installment.dueDate,
                            amountDue = installment.amountDue,
                            currency = currency,
                            feeAssociationId = feeAssociation.id,
                            createdAt = DateTime.Now
                        });
                    }
                }
            });
        }

        /// <summary>
        /// What of the installment's amount has not yet been spread onto other installments.
        /// </summary>
        public static decimal GetAmountRemainingInstallmentFeeRepart(long installmentId)
        {
            using (var db = new TorsatixContext())
            {
                // FirstOrDefault gives 0 when the installment is unknown.
                decimal amountDue = db.Set<InstallmentFA>().Where(x => x.id == installmentId).Select(x => x.amountDue).FirstOrDefault();
                // Details are fetched and summed in memory, so an installment with no details sums
                // to 0. For example, amountDue 100 with details of 30 and 20 leaves 50.
                decimal spread = db.Set<InstallmentFeeRepartDetail>().Where(x => x.InstallmentFeeRepart.installmentId == installmentId).Select(x => x.additionalAmount).ToList().Sum();
                return amountDue - spread;
            }
        }

        /// <summary>
        /// Moves an amount of the installment (its repartition is created on first use) onto the
        /// receiving installment, within what remains to spread.
        /// </summary>
        public static bool InsertInstallmentFeeRepartDetail(long installmentId, long installmentReceptId, decimal additionalAmount)
        {
            // Computed through its own context before Save and checked inside the lambda. An
            // amount equal to the remainder is accepted.
            decimal remaining = GetAmountRemainingInstallmentFeeRepart(installmentId);
            return Save(db =>
            {
                if (additionalAmount > remaining)
                    throw new CustomException($"Le montant dépasse le montant restant à répartir ({remaining.FormatDecimal()}).", CustomExceptionType.Validation);
                var installment = db.Set<InstallmentFA>().Include(x => x.FeeAssociation).First(x => x.id == installmentId);
                // One repartition per installment: the first detail creates it and later details
                // reuse it.
                var repart = db.Set<InstallmentFeeRepart>().FirstOrDefault(x => x.installmentId == installmentId);
                if (repart == null)
                {
                    repart = new InstallmentFeeRepart { code = GetNextCode(DbTableName.InstallmentFeeRepart), installmentId = installmentId, createdAt = DateTime.Now };
                    db.Set<InstallmentFeeRepart>().Add(repart);
                    // Saved so repart.id exists for the detail's foreign key.
                    db.SaveChanges();
                }
                // The installment's own currency wins, otherwise the association's. The detail
                // stores the id of the Currency with that ISO code, and First throws if none has
                // it.
                string isoCode = installment.currency ?? installment.FeeAssociation.currency;
                db.Set<InstallmentFeeRepartDetail>().Add(new InstallmentFeeRepartDetail
                {
                    code = GetNextCode(DbTableName.InstallmentFeeRepartDetail),
                    installmentFeeRepartId = repart.id,
                    installmentReceptId = installmentReceptId,
                    additionalAmount = additionalAmount,
                    currencyId = db.Set<Currency>().Where(x => x.isoCode == isoCode).Select(x => x.id).First(),
                    createdAt = DateTime.Now
                });
            });
        }

        #endregion

        #region Frais scolaires - Paiements

        private static IQueryable<FeePayment> FeePaymentsWithDetails(TorsatixContext db)
        {
            // The general class is loaded twice: once for the pupil's enrolled class and once for
            // the class the fee was set for. Repartition details come with the installment, as
            // InsertFeePayment also loads them before reading TotalAmount.
            return db.Set<FeePayment>()
                .Include(x => x.Enrollment).ThenInclude(x => x.Student)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolYear)
                .IncludeGeneralClassDisplay("Enrollment.SchoolClass.GeneralClass")
                .Include(x => x.InstallmentFA).ThenInclude(x => x.InstallmentFeeRepartDetails)
                .Include(x => x.InstallmentFA).ThenInclude(x => x.FeeAssociation).ThenInclude(x => x.Fee)
                .IncludeGeneralClassDisplay("InstallmentFA.FeeAssociation.GeneralClass")
                .Include(x => x.FeePaymentRecords).ThenInclude(x => x.Guardian);
        }

        public static FeePayment GetFeePayment(long id)
        {
            using (var db = new TorsatixContext())
            {
                return FeePaymentsWithDetails(db).FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// One amount paid, with its payer and its payment (pupil, installment).
        /// </summary>
        public static FeePaymentRecord GetFeePaymentRecord(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Loads only what one receipt shows, not the whole graph of
                // FeePaymentsWithDetails.
                return db.Set<FeePaymentRecord>()
                    .Include(x => x.Guardian)
                    .Include(x => x.FeePayment).ThenInclude(x => x.Enrollment).ThenInclude(x => x.Student)
                    .Include(x => x.FeePayment).ThenInclude(x => x.InstallmentFA)
                    .FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// Payments (one per enrollment and installment) with the pupil, the class, the
        /// installment and its fee, and the receipts; filters &lt;= 0 are ignored. studentID is
        /// studentId as some callers spell it.
        /// </summary>
        public static List<FeePayment> GetFeePayments(long? feeAssociationId = null, long? installmentFAId = null, long? enrollmentId = null, long? schoolYearId = null, long? studentId = null, long? studentID = null)
        {
            // When both spellings are given, studentId wins.
            studentId = studentId ?? studentID;
            using (var db = new TorsatixContext())
            {
                var query = FeePaymentsWithDetails(db);
                if (feeAssociationId > 0)
                    query = query.Where(x => x.InstallmentFA.feeAssociationId == feeAssociationId);
                if (installmentFAId > 0)
                    query = query.Where(x => x.installmentId == installmentFAId);
                if (enrollmentId > 0)
                    query = query.Where(x => x.enrollmentId == enrollmentId);
                if (schoolYearId > 0)
                    query = query.Where(x => x.Enrollment.schoolYearId == schoolYearId);
                if (studentId > 0)
                    query = query.Where(x => x.Enrollment.studentId == studentId);
                // The latest payment comes first; AddFeePayment moves lastPaymentDate with each
                // amount added.
                return query.OrderByDescending(x => x.lastPaymentDate).ThenByDescending(x => x.id).ToList();
            }
        }

        /// <summary>
        /// Records a payment on an installment. What goes beyond the installment's remainder is
        /// paid onto the next installments of the same fee, each a payment of its own. Returns
        /// the ids of the payments touched, or null on failure (the user is told why).
        /// </summary>
        public static List<long> InsertFeePayment(long enrollmentId, long installmentFAId, decimal amount, DateTime paymentDate, PaymentMethod? paymentMethod, long? guardianId, string notes)
        {
            // Filled inside the lambda, but returned only when Save reports success; otherwise the
            // method returns null.
            var ids = new List<long>();
            bool ok = Save(db =>
            {
                var installment = db.Set<InstallmentFA>().Include(x => x.InstallmentFeeRepartDetails).Include(x => x.FeeAssociation).First(x => x.id == installmentFAId);
                // These are the chosen installment and every later one of the same class fee, in
                // number order: the places the amount can flow to.
                var installments = db.Set<InstallmentFA>().Include(x => x.InstallmentFeeRepartDetails)
                    .Where(x => x.feeAssociationId == installment.feeAssociationId && x.installmentNumber >= installment.installmentNumber)
                    .OrderBy(x => x.installmentNumber).ToList();
                var code = CodeSequence();
                // left is what is still to place. For example, 150 on installment 1 with 100
                // unpaid, then installment 2 with 80 unpaid, books 100 on the first and 50 on the
                // second, ending at 0.
                decimal left = amount;
                foreach (var item in installments)
                {
                    if (left <= 0) break;
                    // The remainder counts this enrollment only: TotalAmount minus the totalPaid
                    // of its FeePayment rows for the installment, summed in memory, 0 when there
                    // are none.
                    decimal remaining = item.TotalAmount - db.Set<FeePayment>().Where(x => x.enrollmentId == enrollmentId && x.installmentId == item.id).Select(x => x.totalPaid).ToList().Sum();
                    // The partial-payment rule is checked once, on the chosen installment and
                    // against the whole amount, so an amount that spills over the remainder passes
                    // it.
                    if (item.id == installmentFAId)
                        CheckAdvancePayment(installment.FeeAssociation, item.TotalAmount, remaining, amount);
                    decimal part = Math.Min(left, remaining);
                    // A fully paid installment gets no row, and the amount moves on to the next
                    // one.
                    if (part <= 0) continue;
                    ids.Add(AddFeePayment(db, code, enrollmentId, item, installment.FeeAssociation.currency, part, paymentDate, paymentMethod, guardianId, notes));
                    left -= part;
                }
                // Money left after the last installment of this fee is refused, with the surplus
                // shown in the message.
                if (left > 0)
                    throw new CustomException($"Le montant payé dépasse de {left.FormatDecimal()} ce qui reste à payer sur ce frais.", CustomExceptionType.Validation);
            });
            return ok ? ids : null;
        }

        /// <summary>
        /// Records the basket of payments, each (installment, amount) of each enrollment; all or
        /// none. Returns the ids of the payments, empty on failure.
        /// </summary>
        public static List<long> InsertFeePayments(Dictionary<Enrollment, List<Tuple<FeePayment_FG, decimal>>> card, DateTime paymentDate, PaymentMethod paymentMethod, long? guardianId = null, string notes = null)
        {
            var ids = new List<long>();
            bool ok = Save(db =>
            {
                // One closure covers the whole basket, which can add several FeePayment and
                // FeePaymentRecord rows.
                var code = CodeSequence();
                foreach (var pair in card)
                {
                    foreach (var item in pair.Value)
                    {
                        // .Value throws for an entry that has no installment.
                        long installmentId = item.Item1.installmentId.Value;
                        var installment = db.Set<InstallmentFA>().Include(x => x.InstallmentFeeRepartDetails).Include(x => x.FeeAssociation).First(x => x.id == installmentId);
                        // The remainder comes from the caller's FeePayment_FG,
                        // AmountRemainingWithAdditionalAmount, rather than from a query. Unlike
                        // InsertFeePayment, nothing spills onto later installments.
                        CheckAdvancePayment(installment.FeeAssociation, installment.TotalAmount, item.Item1.AmountRemainingWithAdditionalAmount, item.Item2);
                        // Only the id of pair.Key is used. The non-nullable paymentMethod converts
                        // to the nullable parameter.
                        ids.Add(AddFeePayment(db, code, pair.Key.id, installment, installment.FeeAssociation.currency, item.Item2, paymentDate, paymentMethod, guardianId, notes));
                    }
                }
            });
            // An empty basket also returns an empty list, so the list alone does not distinguish
            // it from a failure.
            return ok ? ids : new List<long>();
        }

        /// <summary>
        /// The class fee's partial-payment rule: the full remainder, at least a share of the
        /// installment (or its remainder when smaller), or any amount.
        /// </summary>
        private static void CheckAdvancePayment(FeeAssociation feeAssociation, decimal installmentAmount, decimal remaining, decimal amount)
        {
            // Indexed by the enum value, in the same order as the strings InsertFeeAssociation
            // stores: 0 allows any amount, 1 asks for the whole installment, 2 to 4 for a quarter,
            // a half and three quarters.
            decimal share = new[] { 0m, 1m, 0.25m, 0.5m, 0.75m }[(int)feeAssociation.AdvancePayment];
            // The minimum is the smaller of the remainder and the rounded share. For example, a
            // 300 installment at half gives 150, but with only 100 left the minimum is 100, so 90
            // is refused and 100 passes. With share 0 the minimum is 0 whenever something remains.
            if (amount < Math.Min(remaining, Math.Round(installmentAmount * share, 2)))
                throw new CustomException($"Paiement partiel refusé pour ce frais : {feeAssociation.FormatAdvancePayment()} de la tranche.", CustomExceptionType.Validation);
        }

        /// <summary>
        /// Adds the amount to the payment of the enrollment for the installment (created on the
        /// first payment) with a receipt record, saves, and returns the payment id.
        /// </summary>
        private static long AddFeePayment(TorsatixContext db, Func<DbTableName, string> code, long enrollmentId, InstallmentFA installment, string currency, decimal amount, DateTime paymentDate, PaymentMethod? paymentMethod, long? guardianId, string notes)
        {
            // The same user id stamps both the payment and its record.
            long userId = GetDbManagerUserId(db);
            // Later amounts for the same enrollment and installment add to the existing row
            // instead of creating a new one.
            var feePayment = db.Set<FeePayment>().FirstOrDefault(x => x.enrollmentId == enrollmentId && x.installmentId == installment.id);
            if (feePayment == null)
            {
                // amountDue and dueDate are copied from the installment only here, when the
                // payment is first created.
                feePayment = new FeePayment
                {
                    code = code(DbTableName.FeePayment),
                    enrollmentId = enrollmentId,
                    installmentId = installment.id,
                    amountDue = installment.TotalAmount,
                    dueDate = installment.dueDate,
                    currency = installment.currency ?? currency,
                    createdAt = DateTime.Now,
                    createdBy = userId
                };
                db.Set<FeePayment>().Add(feePayment);
            }
            else
            {
                feePayment.updatedAt = DateTime.Now;
                feePayment.updatedBy = userId;
            }
            // totalPaid accumulates every amount. lastPaymentDate takes this call's date even when
            // it is earlier than a previous one.
            feePayment.totalPaid += amount;
            feePayment.lastPaymentDate = paymentDate;
            // Empty notes leave the earlier notes in place.
            feePayment.notes = string.IsNullOrEmpty(notes) ? feePayment.notes : notes;
            // Saved first, so a new payment has its id before the record references it.
            db.SaveChanges();

            // exchangeRate stores 0 when there is no CDF rate. PaymentMethod falls back to Cash,
            // and a guardianId that is null, 0 or negative is stored as null.
            var record = new FeePaymentRecord
            {
                code = code(DbTableName.FeePaymentRecord),
                paymentId = feePayment.id,
                amountPaid = amount,
                currency = feePayment.currency,
                exchangeRate = GetCurrentExchangeRateUSD() ?? 0,
                paymentDate = paymentDate,
                PaymentMethod = paymentMethod ?? PaymentMethod.Cash,
                guardianId = guardianId > 0 ? guardianId : null,
                notes = notes,
                createdAt = DateTime.Now,
                createdBy = userId
            };
            db.Set<FeePaymentRecord>().Add(record);
            // The receipt number of the payment is that of its latest record.
            feePayment.payReceiptNo = record.code;
            // The second save writes the record and the receipt number. The payment's id is
            // returned, so InsertFeePayment gets one id for each installment it touched.
            db.SaveChanges();
            return feePayment.id;
        }

        #endregion

        #region Frais scolaires - Dérogations

        private static IQueryable<FeePaymentDerogation> FeePaymentDerogationsWithDetails(TorsatixContext db)
        {
            // Loads both the pupil's class and the class the fee was set for, plus the guardian.
            return db.Set<FeePaymentDerogation>()
                .Include(x => x.Enrollment).ThenInclude(x => x.Student)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolYear)
                .IncludeGeneralClassDisplay("Enrollment.SchoolClass.GeneralClass")
                .Include(x => x.FeeAssociation).ThenInclude(x => x.Fee)
                .Include(x => x.FeeAssociation).ThenInclude(x => x.SchoolYear)
                .IncludeGeneralClassDisplay("FeeAssociation.GeneralClass")
                .Include(x => x.Guardian);
        }

        public static FeePaymentDerogation GetFeePaymentDerogation(long id)
        {
            using (var db = new TorsatixContext())
            {
                return FeePaymentDerogationsWithDetails(db).FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// Derogations, the latest first; ongoing (or checkOngoing) true keeps those in force
        /// today. Filters &lt;= 0 are ignored.
        /// </summary>
        public static List<FeePaymentDerogation> GetFeePaymentDerogations(long? schoolYearId = null, long? studentId = null, long? guardianId = null, bool? ongoing = null, bool? checkOngoing = null)
        {
            // Today is taken once, at midnight, so an approval carrying a later hour of today is
            // not yet in force, while an expiration at midnight today still is.
            var today = DateTime.Today;
            using (var db = new TorsatixContext())
            {
                var query = FeePaymentDerogationsWithDetails(db);
                if (schoolYearId > 0)
                    query = query.Where(x => x.Enrollment.schoolYearId == schoolYearId);
                if (studentId > 0)
                    query = query.Where(x => x.Enrollment.studentId == studentId);
                if (guardianId > 0)
                    query = query.Where(x => x.guardianId == guardianId);
                // Either flag turns the filter on; false and null both leave it off. Both bounds
                // are inclusive.
                if (ongoing == true || checkOngoing == true)
                    query = query.Where(x => x.approvalDate <= today && x.expirationDate >= today);
                return query.OrderByDescending(x => x.approvalDate).ThenByDescending(x => x.id).ToList();
            }
        }

        /// <summary>
        /// Grants a derogation to the enrollment for the fee as set for its class and year.
        /// </summary>
        public static bool InsertFeePaymentDerogation(long enrollmentId, long feeId, long? guardianId, DateTime approvalDate, DateTime expirationDate, string reason)
        {
            return Save(db =>
            {
                // First throws for an unknown enrollment. Its class supplies the general class
                // used to find the fee's row.
                var enrollment = db.Set<Enrollment>().Include(x => x.SchoolClass).First(x => x.id == enrollmentId);
                // The derogation is tied to the FeeAssociation for the enrollment's year and
                // general class, not to the fee itself.
                var feeAssociation = db.Set<FeeAssociation>().FirstOrDefault(x => x.feeId == feeId && x.schoolYearId == enrollment.schoolYearId && x.generalClassId == enrollment.SchoolClass.generalClassId);
                if (feeAssociation == null)
                    throw new CustomException("Ce frais n'est pas défini pour la classe de l'élève cette année scolaire.", CustomExceptionType.EntityNotFound);
                db.Set<FeePaymentDerogation>().Add(new FeePaymentDerogation
                {
                    code = GetNextCode(DbTableName.FeePaymentDerogation),
                    enrollmentId = enrollmentId,
                    feeAssociationId = feeAssociation.id,
                    guardianId = guardianId > 0 ? guardianId : null,
                    approvalDate = approvalDate,
                    expirationDate = expirationDate,
                    reason = reason,
                    createdAt = DateTime.Now,
                    createdBy = GetDbManagerUserId(db)
                });
            });
        }

        public static bool UpdateFeePaymentDerogation(long id, long? guardianId, DateTime approvalDate, DateTime expirationDate, string reason)
        {
            return Save(db =>
            {
                // Enrollment and class fee stay as granted; only the guardian, the dates and the
                // reason can change.
                var derogation = db.Set<FeePaymentDerogation>().First(x => x.id == id);
                derogation.guardianId = guardianId > 0 ? guardianId : null;
                derogation.approvalDate = approvalDate;
                derogation.expirationDate = expirationDate;
                derogation.reason = reason;
                derogation.updatedAt = DateTime.Now;
                derogation.updatedBy = GetDbManagerUserId(db);
            });
        }

        #endregion

        #region Frais scolaires - Outils

        /// <summary>
        /// Francs for one dollar: the current CDF rate (against the dollar, as idAddExchangeRate
        /// stores it), or null.
        /// </summary>
        public static decimal? GetCurrentExchangeRateUSD() => GetCurrentExchangeRate("CDF")?.rate;

        /// <summary>
        /// Codes for rows added in one transaction, which GetNextCode (another connection) does
        /// not see yet: the first of a table from GetNextCode, the next ones counted on from it.
        /// </summary>
        private static Func<DbTableName, string> CodeSequence()
        {
            // Each call of CodeSequence gets its own dictionary, so counts never carry over
            // between transactions, and each table counts on its own.
            var last = new Dictionary<DbTableName, string>();
            return table =>
            {
                if (!last.TryGetValue(table, out string code))
                    return last[table] = GetNextCode(table);
                // Trailing digits are split off and incremented. For example, "A0099" gives prefix
                // "A" and 99, so the next code is "A0100". Numbers wider than four digits keep all
                // their digits.
                string prefix = code.TrimEnd("0123456789".ToCharArray());
                return last[table] = prefix + (int.Parse(code.Substring(prefix.Length)) + 1).ToString("0000");
            };
        }

        #endregion
    }
}
