/*
 * A month-and-year value whose default (0, 0) serves as the empty value; equality compares both
 * fields, and ToString prints "---" when empty.
 */
namespace Shared.Common.Utility.Item
{
    public struct MonthYear
    {
        public int Month { get; set; }
        public int Year { get; set; }

        public MonthYear(MonthYear my = new MonthYear())
        {
            Month = 0;
            Year = 0;
            // Copying is skipped for an empty argument, so both paths leave (0, 0) for it.
            if (my != new MonthYear())
            {
                Month = my.Month;
                Year = my.Year;
            }
        }

        public override string ToString()
        {
            // Month indexes Helper.MonthsList directly, so Month 3 prints that list's entry 3, a
            // space, then Year.
            return (this != new MonthYear()) ? string.Format("{0} {1}", Helper.MonthsList[Month], Year) : "---";
        }
        #region override eq
        public static bool operator ==(MonthYear my1, MonthYear my2)
        {
            return my1.Month == my2.Month && my1.Year == my2.Year;
        }
        public static bool operator !=(MonthYear my1, MonthYear my2)
        {
            return !(my1 == my2);
        }
        public override bool Equals(object obj)
        {
            if (obj is MonthYear)
            {
                MonthYear my1 = (MonthYear)obj;
                return this == my1;
            }
            return false;
        }
        public override int GetHashCode()
        {
            // XOR means swapped pairs such as (3, 5) and (5, 3) share a hash.
            return Month.GetHashCode() ^ Year.GetHashCode();
        }
        #endregion
    }
}
