/*
 * Lists the application's screens and panels as plain members with no attributes.
 */
namespace Shared.Common.Enumeration
{
    /// <summary>
    /// No member has an explicit value, so each number is its position from 0. Inserting a member
    /// mid-list renumbers every member after it.
    /// </summary>
    public enum AppUI
    {
        BoardingEnrollment,
        BoardingFeePay,
        IssueBook,
        BusStop,
        BusSubscriptionFeeBusLine,
        BusSubscription,
        BusLineStop,
        BusLineFirstStop,
        BusLineLastStop,
        Department,
        ManagerED,
        EmployeeED,
        EmployeeWorkSchedule,
        Leave,
        Site,
        VATTaxGroup,
        SalesPerson,
        Employee,
        EmployeeAttendanceRecord,
        SinglePay,
        FeeAssociation,
        FeePaymentDerogation,
        InstallmentFeeRepart,
        InstallmentFeeRepartDetail,
        Enrollment1,
        PaymentSimple,
        PaymentWizard,
        TeachingCourse,
        AddPurchaseOrder,
        EditPurchaseOrder,
        AddSalesOrder,
        EditSalesOrder,
        GuardianAssignment,
        Sanction,
        /// <summary>
        /// These last members keep their lowercase prefixes, so any lookup by member name must use
        /// that exact casing.
        /// </summary>
        afBusSubscription,
        fBoardingEnrollment,
        BoardingAffectation,
        afIssueBook,
        afFeePayment1,
        ufFeePaymentDerogation

    }

}
