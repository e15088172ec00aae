/*
 * Adds two DateTime extensions: a week number and a French countdown text. GetWeekOfYear shifts
 * early-week days forward, takes the week start from configuration with Monday as fallback, and
 * lets the invariant calendar count weeks under the first-four-day rule. FormatRemainingTime
 * measures from the local clock and picks the largest unit that fits.
 */
using System;
using System.Globalization;

using Shared.Common.Extension;
using Shared.Common.Enumeration;
using Shared.Common.Utility;

namespace Shared.Common.Extension
{
    public static class DateTimeExtension
    {
        public static int GetWeekOfYear(this DateTime time)
        {
            var day = CultureInfo.InvariantCulture.Calendar.GetDayOfWeek(time);
            // Moving Monday to Wednesday on by three days lands them on Thursday to Saturday of
            // the same Monday-based week. With the default Monday start, a Monday that closes a
            // year is then counted as week 1 of the next year.
            if (day >= DayOfWeek.Monday && day <= DayOfWeek.Wednesday)
            {
                time = time.AddDays(3);
            }

            DayOfWeek firstDayOfWeek = DayOfWeek.Monday;

            // Any exception while reading or casting the configured value leaves Monday as the
            // week start.
            try
            {
                firstDayOfWeek = (DayOfWeek)ConfigAccess.GetValueConf(ConfigurationKey.FirstDayOfWeek);
            }
            catch (Exception)
            {
            }

            // The configured day is the week start.
            var firstWeekOfWeek = firstDayOfWeek;

            return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(time, CalendarWeekRule.FirstFourDayWeek, firstWeekOfWeek);
        }

        public static string FormatRemainingTime(this DateTime specificDate)
        {
            DateTime now = DateTime.Now;
            TimeSpan difference = specificDate.Subtract(now);

            if (difference.Ticks < 0)
                return "Date déjà dépassée";

            // Formatage en fonction de la durée
            if (difference.TotalDays >= 365)
            {
                // Years are 365-day blocks and months are 30-day blocks of the rest: 400 days
                // gives 1 year and (400 - 365) / 30 = 1, so '1 an, 1 mois'.
                int years = (int)(difference.TotalDays / 365);
                int months = (int)((difference.TotalDays - years * 365) / 30);
                return $"{years} an{(years > 1 ? "s" : "")}, {months} mois";
            }
            else if (difference.TotalDays >= 30)
            {
                int months = (int)(difference.TotalDays / 30);
                // 45 days 3 hours gives 1 month and 45 - 30 = 15 days. The plural s appears only
                // above 1, so 0 stays singular.
                int days = difference.Days - months * 30;
                return $"{months} mois, {days} jour{(days > 1 ? "s" : "")}, {difference.Hours} heure{(difference.Hours > 1 ? "s" : "")}";
            }
            else if (difference.TotalDays >= 1)
            {
                return $"{difference.Days} jour{(difference.Days > 1 ? "s" : "")}, {difference.Hours} heure{(difference.Hours > 1 ? "s" : "")}, {difference.Minutes} minute{(difference.Minutes > 1 ? "s" : "")}";
            }
            else if (difference.TotalHours >= 1)
            {
                return $"{difference.Hours} heure{(difference.Hours > 1 ? "s" : "")}, {difference.Minutes} minute{(difference.Minutes > 1 ? "s" : "")}, {difference.Seconds} seconde{(difference.Seconds > 1 ? "s" : "")}";
            }
            else if (difference.TotalMinutes >= 1)
            {
                return $"{difference.Minutes} minute{(difference.Minutes > 1 ? "s" : "")}, {difference.Seconds} seconde{(difference.Seconds > 1 ? "s" : "")}";
            }
            else
            {
                return $"{difference.Seconds} seconde{(difference.Seconds > 1 ? "s" : "")}";
            }
        }
    }
}
