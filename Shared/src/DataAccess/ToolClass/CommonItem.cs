/*
 * Generic row for item lists, holding a code, name, partner, price and amount. Every member is
 * nullable, so null means unset, which is distinct from false or zero.
 */
using System;
namespace Shared.DataAccess.ToolClass
{
    public class CommonItem
    {
        public bool? Checked { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string Reference { get; set; }
        public string PartnerName { get; set; }
        public string Currency { get; set; }
        public DateTime? Date { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? SellingPrice { get; set; }
        public decimal? Amount { get; set; }
    }
}
