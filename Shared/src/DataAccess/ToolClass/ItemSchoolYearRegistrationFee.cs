/*
 * Describes one installment of a class's registration fee for selection. Amount may be null, and
 * Currency starts as CDF unless reassigned.
 */
using Shared.DataAccess.Entity;

namespace Shared.DataAccess.ToolClass
{
    public class ItemSchoolYearRegistrationFee
    {
        public GeneralClass GeneralClass { get; set; }
        public int InstallmentNo { get; set; }
        public string InstallmentTitle { get; set; }
        public bool Checked { get; set; }
        public decimal? Amount { get; set; }
        public string Currency { get; set; } = "CDF";
    }
}
