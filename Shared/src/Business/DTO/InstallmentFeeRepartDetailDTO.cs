using Shared.DataAccess.Entity;
using System;

namespace Shared.Business.DTO
{
    /// <summary>
    /// Grid row of an installment of a class fee; InstallmentFA must be set before a getter is read.
    /// </summary>
    public class InstallmentFeeRepartDetailDTO
    {
        public InstallmentFA InstallmentFA { get; set; }
        public string InstallmentNoStr => InstallmentFA.InstallmentNoStr;
        public DateTime DueDate => InstallmentFA.dueDate;
        public string AmountDueStr => InstallmentFA.AmountDueStr;
        public bool Checked { get; set; }
        public InstallmentFeeRepartDetailDTO(InstallmentFA installmentFA)
        {
            InstallmentFA = installmentFA;
        }
    }
}
