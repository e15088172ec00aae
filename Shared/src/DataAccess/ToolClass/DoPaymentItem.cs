/*
 * Carries one payment request: which student, which fee association, how much, and by which
 * method.
 */
using Shared.Common.Enumeration;
namespace Shared.DataAccess.ToolClass
{
    public class DoPaymentItem
    {

        public long StudentId { get; set; }
        public long FeeAssociationId { get; set; }
        public decimal AmountPaid { get; set; }
        public PaymentMethod PaymentMethod { get; set; }
        /// <summary>
        /// This is the only constructor, so every instance is built with all four values. It stores
        /// them without checks, so a zero or negative amount passes through.
        /// </summary>
        public DoPaymentItem(long studentId, long feeAssociationId, decimal amountPaid, PaymentMethod paymentMethod)
        {
            this.StudentId = studentId;
            this.FeeAssociationId = feeAssociationId;
            this.AmountPaid = amountPaid;
            this.PaymentMethod = paymentMethod;
        }
    }
}
