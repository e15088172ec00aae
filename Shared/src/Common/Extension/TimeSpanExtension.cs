/*
 * Renders a TimeSpan as French text that lists its non-zero years, months, days, hours, minutes
 * and seconds, separated by spaces.
 */
using System;
using System.Collections.Generic;

namespace Shared.Common.Extension
{
    public static class TimeSpanExtension
    {
        public static string FormatToStr(this TimeSpan timeSpan)
        {
            // Calculate years, months, and days
            int years = timeSpan.Days / 365;
            // Years and months are approximated as 365 and 30 days. For 400 days that gives 1
            // year, 35 / 30 = 1 month and 5 days, shown as 1 année 1 mois 5 jours.
            int months = (timeSpan.Days % 365) / 30;
            int days = (timeSpan.Days % 365) % 30;

            int hours = timeSpan.Hours;
            int minutes = timeSpan.Minutes;
            int seconds = timeSpan.Seconds;

            // List to hold formatted parts
            List<string> parts = new List<string>();

            // Zero parts are skipped. A zero or negative span, whose components are all zero or
            // below, gives an empty string, and milliseconds are ignored.
            if (years > 0)
            {
                parts.Add($"{years} année{(years > 1 ? "s" : "")}");
            }
            if (months > 0)
            {
                // mois is the same in singular and plural, so no s is added.
                parts.Add($"{months} mois");
            }
            if (days > 0)
            {
                parts.Add($"{days} jour{(days > 1 ? "s" : "")}");
            }
            if (hours > 0)
            {
                parts.Add($"{hours} heure{(hours > 1 ? "s" : "")}");
            }
            if (minutes > 0)
            {
                parts.Add($"{minutes} minute{(minutes > 1 ? "s" : "")}");
            }
            if (seconds > 0)
            {
                parts.Add($"{seconds} seconde{(seconds > 1 ? "s" : "")}");
            }

            // Combine parts into a single string with space separation
            return string.Join(" ", parts);
        }
    }
}
