/*
 * Stores a yearly public holiday as a day and month with no year, plus code, name, optional
 * duration, description and timestamps, and shows the date with the current culture's month name.
 */
using System;

namespace Shared.DataAccess.Entity
{
    public class PublicHoliday
    {
        public long id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public int day { get; set; }
        public int month { get; set; }
        public  int? duration { get; set; }
        public  string description { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }

        /// <summary>
        /// Example: day 1, month 5 gives "01 May" under an English culture; GetMonthName throws for
        /// a month outside 1 to 13.
        /// </summary>
        public string Date => string.Format("{0:D2} {1}", day, System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month));

        public PublicHoliday () { }

        /// <summary>
        /// Leaves id and updatedAt at their defaults; duration is always set here although the
        /// property is nullable.
        /// </summary>
        public PublicHoliday(string code, DateTime createdAt, int day, int month, 
            string name, string description, int duration)
        {
            this.code = code;
            this.createdAt = createdAt;
            this.day = day;
            this.month = month;
            this.name = name;
            this.description = description;
            this.duration = duration;
        }
    }
}
