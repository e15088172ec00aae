using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;

namespace Solrerex.Boarding.View.UC
{
    /// <summary>
    /// Types d'affectation à l'internat: list, create, update and delete (see fBoardingReferenceData).
    /// </summary>
    public class fBoardingAffectationType : fBoardingReferenceData<BoardingAffectationType>
    {
        public fBoardingAffectationType() : base(DbTableName.BoardingAffectationType, "Type d'affectation")
        {
        }
    }
}
