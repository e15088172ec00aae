namespace Shared.Business.DTO
{
    /// <summary>
    /// A pupil's points over one evaluation period of a school year, and the pupil's rank in the class.
    /// </summary>
    public class StudentResultDTO
    {
        public string EvaluationPeriod { get; set; }
        public decimal Grade { get; set; }
        public decimal Maxima { get; set; }
        public decimal Percentage => Maxima > 0 ? Grade * 100 / Maxima : 0;
        public int ClassPosition { get; set; }
        public string Status { get; set; }
    }
}
