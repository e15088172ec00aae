/*
 * Holds two string values, Item1 and Item2, with no behaviour.
 */
namespace Shared.Common.Utility.Item
{
    public class EnrollmentStatItem
    {
        public string Item1 { get; set; }

        public string Item2 { get; set; }
    }
}
