using Shared.DataAccess.Entity;

namespace Shared.Business.DTO
{
    /// <summary>
    /// What a pupil owes and has paid for one enrolment (class and school year), in one currency.
    /// </summary>
    public class GlobalStatePaymentStudentDTO
    {
        public SchoolClass SchoolClass { get; set; }
        public SchoolYear SchoolYear { get; set; }
        public decimal AmountDue { get; set; }
        public decimal AmountPaid { get; set; }
        public decimal Outstanding => AmountDue - AmountPaid;
        public string Currency { get; set; }
    }
}
