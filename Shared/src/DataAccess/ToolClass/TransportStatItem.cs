/*
 * Aggregates transport subscriptions for one period and bus line, with due, received and remaining
 * amounts in one currency.
 */
using Shared.Common.Extension;
namespace Shared.DataAccess.ToolClass
{
    public class TransportStatItem
    {
        public string BsfPeriod { get; set; }
        public string BusLine { get; set; }
        public int NbSubscriptions { get; set; }
        public decimal AmountDue { get; set; }
        public decimal AmountReceived { get; set; }
        public decimal AmountRemaining { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// The Str properties format on every read using FormatCurrency and the current Currency,
        /// so changing Currency changes their output. AmountRemaining is stored, not computed from
        /// the other two amounts.
        /// </summary>
        public string AmountDueStr { get { return AmountDue.FormatCurrency(Currency); } }
        public string AmountReceivedStr { get { return AmountReceived.FormatCurrency(Currency); } }
        public string AmountRemainingStr { get { return AmountRemaining.FormatCurrency(Currency); } }
    }
}
