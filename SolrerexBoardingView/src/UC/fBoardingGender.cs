using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;

namespace Solrerex.Boarding.View.UC
{
    /// <summary>
    /// Genres des dortoirs et des chambres: list, create, update and delete (see fBoardingReferenceData).
    /// </summary>
    public class fBoardingGender : fBoardingReferenceData<BoardingGender>
    {
        public fBoardingGender() : base(DbTableName.BoardingGender, "Genre")
        {
        }
    }
}
