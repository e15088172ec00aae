using System;
using Shared.Common;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using static Tests.Ui;

namespace Tests.Transport
{
    /// <summary>Drives the transport screens as the user does, and writes the rows the tests need.</summary>
    internal static class Tr
    {
        public static readonly DateTime Now = new DateTime(2024, 5, 1);

        public static Vehicle Vehicle(string registration, bool active = true) =>
            Add(new Vehicle { code = registration, registrationNumber = registration, brand = "Toyota", model = "Coaster", vehicleType = "bus", active = active, createdAt = Now });

        public static BusLine Line(string name) => Add(new BusLine { code = name, name = name, active = true, createdAt = Now });

        /// <summary>
        /// A pupil enrolled in the current school year (made active if there is none), and a fee of
        /// 100 USD (or the amount given) for the line (a new one by default) in a new active period
        /// of that year.
        /// </summary>
        public static (Student student, Enrollment enrollment, BusSubscriptionFeeBusLine fee) Pupil(string name, BusLine line = null, decimal amount = 100)
        {
            var year = DbManager.GetCurrentSchoolYear() ?? Add(new SchoolYear { code = "TR-2024", startYear = 2024, endYear = 2025, startDate = new DateTime(2024, 9, 1), endDate = new DateTime(2025, 7, 2), isActive = true, createdAt = Now });
            var section = Add(new Section { code = name, title = "Secondaire", createdAt = Now });
            var generalClass = Add(new GeneralClass { code = name, designation = 1, sectionId = section.id, createdAt = Now });
            var schoolClass = Add(new SchoolClass { code = name, generalClassId = generalClass.id, distinctive = "a", createdAt = Now });
            var student = Add(new Student { registrationNumber = name, lastName = "Kalonji", middleName = "Mbuyi", firstName = name, createdAt = Now });
            var enrollment = Add(new Enrollment { studentId = student.id, schoolClassId = schoolClass.id, schoolYearId = year.id, enrollmentDate = Now, userId = Session.ConnectedUser.id, createdAt = Now });
            var period = Add(new BusSubscriptionFeePeriod { code = name, period = "Trimestre " + name, schoolYearId = year.id, startDate = Now, endDate = Now.AddMonths(3), active = true, createdAt = Now, createdBy = Session.ConnectedUser.id });
            var fee = Add(new BusSubscriptionFeeBusLine { code = name, bsfPeriodId = period.id, busLineId = (line ?? Line("Ligne " + name)).id, amount = amount, currency = "USD", active = true, createdAt = Now, createdBy = Session.ConnectedUser.id });
            return (student, enrollment, fee);
        }

        /// <summary>A subscription of the pupil to the fee, 40 already paid as its first payment.</summary>
        public static BusSubscription Subscription(string name, BusLine line = null)
        {
            var (_, enrollment, fee) = Pupil(name, line);
            var subscription = Add(new BusSubscription { code = name, enrollmentId = enrollment.id, bsfblId = fee.id, subscriptionDate = Now, amountPaid = 40, subscriptionStatus = "free", createdAt = Now, createdBy = Session.ConnectedUser.id });
            Add(new BusSubscriptionPay { code = name, subscriptionId = subscription.id, amountPaid = 40, paymentDate = Now, createdAt = Now, createdBy = subscription.createdBy });
            return subscription;
        }
    }
}
