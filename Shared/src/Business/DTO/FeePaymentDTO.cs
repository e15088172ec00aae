using Shared.DataAccess.Entity;
using System;

namespace Shared.Business.DTO
{
    /// <summary>
    /// One student's fees not in order: what is due, what was paid and the latest due date.
    /// </summary>
    public class FeePaymentDTO
    {
        public Student Student { get; set; }
        public decimal? AmountDue { get; set; }
        public decimal? AmountPaid { get; set; }
        public DateTime? DueDate { get; set; }
        public decimal? Outstanding => (AmountDue ?? 0) - (AmountPaid ?? 0);
    }
}
