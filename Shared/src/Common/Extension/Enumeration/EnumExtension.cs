/*
 * Maps DayOfWeek values to French day names for display, and to the numbers 1 to 7 for storage.
 * For a value outside the seven defined days, each switch logs an Unsupported CustomException and
 * returns a placeholder instead of throwing.
 */
using Shared.Common.Utility;
using System;

namespace Shared.Common.Extension.Enumeration
{
    public static class EnumExtension
    {
        public static string FormatItem(this DayOfWeek dayOfWeek)
        {
            switch (dayOfWeek)
            {
                case DayOfWeek.Monday: return "Lundi";
                case DayOfWeek.Tuesday: return "Mardi";
                case DayOfWeek.Wednesday: return "Mercredi";
                case DayOfWeek.Thursday: return "Jeudi";
                case DayOfWeek.Friday: return "Vendredi";
                case DayOfWeek.Saturday: return "Samedi";
                case DayOfWeek.Sunday: return "Dimanche";
                // Only reached for a DayOfWeek cast from an integer outside 0 to 6. The error is
                // logged and --- is returned so display goes on.
                default:
                    ExceptionLogger.Log(new CustomException("Jour de la semaine non pris en charge !", customExceptionType: Common.Enumeration.CustomExceptionType.Unsupported));
                    return "---";
            }
        }

        public static int FormatDayOfWeekDB(this DayOfWeek dayOfWeek)
        {
            switch (dayOfWeek)
            {
                // The week starts on Monday here, unlike DayOfWeek's own values where Sunday is 0,
                // so Sunday maps to 7.
                case DayOfWeek.Monday: return 1;
                case DayOfWeek.Tuesday: return 2;
                case DayOfWeek.Wednesday: return 3;
                case DayOfWeek.Thursday: return 4;
                case DayOfWeek.Friday: return 5;
                case DayOfWeek.Saturday: return 6;
                case DayOfWeek.Sunday: return 7;
                default:
                    ExceptionLogger.Log(new CustomException("Jour de la semaine non pris en charge !", customExceptionType: Common.Enumeration.CustomExceptionType.Unsupported));
                    // 0 marks an unsupported day and is distinct from every valid result.
                    return 0;
            }
        }
    }
}
