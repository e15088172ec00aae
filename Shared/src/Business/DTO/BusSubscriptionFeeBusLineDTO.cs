using Shared.DataAccess.Entity;

namespace Shared.Business.DTO
{
    /// <summary>
    /// Grid row of a bus line's fee for a subscription period; an unsaved fee has id 0.
    /// </summary>
    public class BusSubscriptionFeeBusLineDTO
    {
        public BusSubscriptionFeeBusLine BusSubscriptionFeeBusLine { get; set; }
        public string BusLineStr => BusSubscriptionFeeBusLine.BusLine?.ToString();
        public decimal? Amount
        {
            get => BusSubscriptionFeeBusLine.amount;
            set => BusSubscriptionFeeBusLine.amount = value;
        }
        public string AmountStr => BusSubscriptionFeeBusLine.AmountStr;
        public bool Checked { get; set; }
        public BusSubscriptionFeeBusLineDTO(BusSubscriptionFeeBusLine busSubscriptionFeeBusLine)
        {
            BusSubscriptionFeeBusLine = busSubscriptionFeeBusLine;
            Checked = busSubscriptionFeeBusLine.id > 0;
        }
    }
}
