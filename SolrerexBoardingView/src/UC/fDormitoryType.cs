using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;

namespace Solrerex.Boarding.View.UC
{
    /// <summary>
    /// Types de dortoir: list, create, update and delete (see fBoardingReferenceData).
    /// </summary>
    public class fDormitoryType : fBoardingReferenceData<DormitoryType>
    {
        public fDormitoryType() : base(DbTableName.DormitoryType, "Type dortoir")
        {
        }
    }
}
