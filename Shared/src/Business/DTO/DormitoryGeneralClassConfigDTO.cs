/*
 * Pairs a general class with the dormitory set for it, for display; the text shows "---" when
 * there is none.
 */
using Shared.DataAccess.Entity;

namespace Shared.Business.DTO
{
    /// <summary>
    /// One general class with the dormitory configured for it, if any.
    /// </summary>
    public class DormitoryGeneralClassConfigDTO
    {
        public GeneralClass GeneralClass { get; set; }
        public Dormitory Dormitory { get; set; }
        public string GeneralClassStr => GeneralClass?.ToString();
        public string DormitoryStr => Dormitory?.ToString() ?? "---";
        public DormitoryGeneralClassConfigDTO(DormitoryGeneralClassConfig config)
        {
            GeneralClass = config.GeneralClass;
            Dormitory = config.Dormitory;
        }
        /// <summary>
        /// Used for a class with no configuration, so Dormitory stays null.
        /// </summary>
        public DormitoryGeneralClassConfigDTO(GeneralClass generalClass)
        {
            GeneralClass = generalClass;
        }
    }
}
