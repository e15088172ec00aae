using Shared.DataAccess.Entity;

namespace Shared.Business.DTO
{
    /// <summary>
    /// One pupil of a class ranked by the percentage of points obtained over a year or a period.
    /// </summary>
    public class SchoolAwardsDTO
    {
        public int Rank { get; set; }
        public Student Student { get; set; }
        public double Grade { get; set; }
        public double Maxima { get; set; }
        public double Percentage => Maxima > 0 ? Grade * 100 / Maxima : 0;
    }

    /// <summary>
    /// The class's totals for the same ranking.
    /// </summary>
    public class SchoolAwardsSummaryDTO
    {
        public int StudentsCount { get; set; }
        public int SucceededCount { get; set; }
        public double AveragePercentage { get; set; }
    }
}
