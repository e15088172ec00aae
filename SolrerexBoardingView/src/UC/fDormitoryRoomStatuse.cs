using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;

namespace Solrerex.Boarding.View.UC
{
    /// <summary>
    /// Statuts des chambres: list, create, update and delete (see fBoardingReferenceData).
    /// </summary>
    public class fDormitoryRoomStatuse : fBoardingReferenceData<DormitoryRoomStatuse>
    {
        public fDormitoryRoomStatuse() : base(DbTableName.DormitoryRoomStatuse, "Statut chambre")
        {
        }
    }
}
