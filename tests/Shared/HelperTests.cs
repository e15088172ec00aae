/*
 * Tests the Helper utilities: salted password hashing and validation, the password strength rules,
 * and the week helpers. GetWeeksInMonth and SetIntervalesDates must agree on Monday-to-Sunday
 * weeks within a month, and GetWeekOfYear must match the ISO week that SetIntervalesDates(year,
 * week) spans. The class joins the "db" collection.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Xunit;

namespace Tests.SharedTests
{
    [Collection("db")]
    public class HelperTests
    {
        [Fact]
        public void HashedPassword_ValidatesOnlyThatPassword()
        {
            // HashPassword returns the hash and its salt, and both are needed to validate.
            var (hash, salt) = Helper.HashPassword("Ecole@2024");
            Assert.True(Helper.ValidatePassword("Ecole@2024", hash, salt));
            // A change of case alone makes validation fail.
            Assert.False(Helper.ValidatePassword("ecole@2024", hash, salt));
            // Hashing the same password again gives a different hash, so the salt changes on each
            // call.
            Assert.NotEqual(hash, Helper.HashPassword("Ecole@2024").Item1);
        }

        /// <summary>
        /// Each weak password breaks exactly one rule. "Ab1!" has every kind of character but only
        /// four of them. A strong password yields (true, null).
        /// </summary>
        [Theory]
        [InlineData("Ab1!", "Le mot de passe doit avoir au moins 8 caractères")]
        [InlineData("abcdef1!", "Le mot de passe doit contenir des caractères majuscules")]
        [InlineData("ABCDEF1!", "Le mot de passe doit contenir des caractères minuscules")]
        [InlineData("Abcdefg!", "Le mot de passe doit contenir des chiffres")]
        [InlineData("Abcdefg1", "Le mot de passe doit contenir des caractères spéciaux")]
        [InlineData("Abcdef1!", null)]
        public void IsStrongPassword_NamesTheFirstMissingRule(string password, string message)
            => Assert.Equal(Tuple.Create(message == null, message), Helper.IsStrongPassword(password));

        // With no first day of the week configured, weeks start on Monday.
        [Fact]
        public void WeeksOfAMonth_RunFromMondayToSunday()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // fr-FR gives the French day names expected below. The previous culture is restored in
            // finally, so later tests keep theirs.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                var weeks = Helper.GetWeeksInMonth(2025, 1);
                // 1 January 2025 is a Wednesday, so the first week runs from the 1st to Sunday the
                // 5th. The last week is cut short at Friday the 31st.
                Assert.Equal(new[] { "Mercredi 1 - dimanche 5", "Lundi 6 - dimanche 12", "Lundi 13 - dimanche 19", "Lundi 20 - dimanche 26", "Lundi 27 - vendredi 31" }, weeks.Values);
                // The second key gives the week from Monday 6 to Sunday 12 January.
                Helper.SetIntervalesDates(2025, 1, weeks.Keys.ElementAt(1), out var start, out var end);
                Assert.Equal((new DateTime(2025, 1, 6), new DateTime(2025, 1, 12)), (start, end));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void WeeksOfAMonth_OutOfRange_TellsTheUser()
        {
            // weeks starts non-null, so Assert.Null proves that null was returned for month 13.
            object weeks = 0;
            Assert.Equal(new[] { "Le mois est hors des limites : 1 - 12" }, MessageBoxes.Answer(() => weeks = Helper.GetWeeksInMonth(2025, 13)));
            Assert.Null(weeks);
        }

        // GetWeekOfYear and SetIntervalesDates(year, week) must agree on the Monday-to-Sunday ISO week.
        [Theory]
        [InlineData("2025-01-01", 1)]
        [InlineData("2020-12-31", 53)]
        [InlineData("2021-01-07", 1)]
        public void WeekOfYear_IsTheIsoWeekThatSetIntervalesDatesSpans(string day, int week)
        {
            // Worked cases: 2025-01-01 lies in ISO week 1 of 2025, which begins Monday 2024-12-30
            // in the previous year. 2020-12-31 lies in week 53 of 2020. 2021-01-07 lies in week 1
            // of 2021, which runs from 4 to 10 January.
            var date = DateTime.ParseExact(day, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            Helper.SetIntervalesDates(date.Year, week, out var start, out var end);
            // The span always starts on a Monday and ends six days later, on a Sunday.
            Assert.Equal((DayOfWeek.Monday, 6.0), (start.DayOfWeek, (end - start).TotalDays));
            Assert.InRange(date, start, end);
            Assert.Equal(week, date.GetWeekOfYear());
        }
    }
}
