/*
 * Summarizes a fee association's due and paid amounts, currency and due date.
 */
using Shared.DataAccess.Entity;
using System;


namespace Shared.DataAccess.ToolClass
{
    public class PaymentNotInOrderTC
    {
        public decimal AmountDue { get; set; }
        public decimal AmountPaid { get; set; }
        public FeeAssociation FeeAssociation { get; set; }
        public string Currency { get; set; }
        public DateTime DueDate { get; set; }
        public bool HasRemainingAmount { get; set; }
        public decimal RemainingAmount { get; set; }

        /// <summary>
        /// New instances start with nothing paid and nothing remaining. HasRemainingAmount and
        /// RemainingAmount are independent fields, so a caller that sets one must set the other.
        /// </summary>
        public PaymentNotInOrderTC()
        {
            this.AmountPaid = 0;
            this.HasRemainingAmount = false;
            this.RemainingAmount = 0;
        }
    }
}
