/*
 * Static helpers for the desktop application: message boxes and the clipboard, configuration
 * lookups with built-in fallbacks, calendar and school-year date arithmetic, and salted password
 * hashing. Most configuration reads go through ConfigAccess.GetValueConf. Each caller either
 * null-checks or swallows failures, so a missing setting falls back to a default: Monday as first
 * weekday, CDF as currency, Default grouping. The month-splitting week helpers share one grouping,
 * GetWeekOfYear with FirstFourDayWeek and the configured first day, so week keys from
 * GetWeeksInMonth are the values SetIntervalesDates(year, month, week, …) matches. HashPassword
 * and ValidatePassword must build identical bytes (UTF-8 password, then salt) for a stored hash to
 * verify.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility.Item;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Shared.DataAccess.ToolClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Shared.Common.Utility
{
    public static class Helper
    {
        /// <summary>
        /// Index 0 is empty so a month number 1–12 indexes its name directly, e.g. MonthsList[9] is
        /// "Septembre".
        /// </summary>
        public static readonly string[] MonthsList =
        {
            "", "Janvier", "Février", "Mars", "Avril", "Mai", "Juin", "Juillet", "Août", "Septembre", "Octobre",
            "Novembre", "Décembre"
        };

        /// <summary>
        /// Indexed by a single digit 0–9; any index above 9 throws IndexOutOfRangeException.
        /// </summary>
        public static readonly string[] Digits =
        {
            "Zéro", "Première", "Deuxième", "Troisième", "Quatrième", "Cinquième", "Sixième", "Septième", "Huitième",
            "Neuf"
        };

        public static readonly double SchoolPercentage = 50;

        public static DialogResult MsgBox(string message,
            MessageBoxButtons boxButtons = MessageBoxButtons.OK
            , MessageBoxIcon boxIcon = MessageBoxIcon.Asterisk,
            MessageBoxDefaultButton boxDefaultButton = MessageBoxDefaultButton.Button1)
        {
            // The caption is fixed for every box; with the defaults the box shows one OK button
            // and the asterisk (information) icon.
            return MessageBox.Show(message, "Torsatix ERP", boxButtons, boxIcon, boxDefaultButton);
        }


        public static void CopyToClipboard(string text)
        {
            // Clipboard.SetText throws ArgumentNullException on null or empty text and needs an
            // STA thread.
            Clipboard.SetText(text);
        }


        public static string GetConfKeyInSnakeCase(ConfigurationKey conf)
        {
            // The enum member name, not its numeric value, is converted, so renaming a
            // ConfigurationKey member changes the key produced.
            return Enum.GetName(typeof(ConfigurationKey), conf).ConvertToSnakeCase();
        }

        //Récupération des adresses ip de la machine
        public static string GetIPAddresses()
        {
            // Every address resolved for the local host name, IPv4 and IPv6 alike, ends up in one
            // comma-separated string.
            var hostAddresses = Dns.GetHostAddresses(Dns.GetHostName());
            return string.Join(", ", hostAddresses.Select(x => x.ToString()));
        }


        // retourne le code de la monnaie d'affichage
        public static string GetDisplayCurrencyCode()
        {
            // Fallback kept whenever the setting is null, blank or anything but the two accepted
            // codes after trimming; the match is case-sensitive, so " USD " gives "USD" but "usd"
            // gives "CDF".
            string displayCurrency = "CDF";
            object currencyConf = Shared.Common.Utility.ConfigAccess.GetValueConf(ConfigurationKey.DisplayCurrency);
            if (currencyConf != null)
            {
                string currency = currencyConf.ToString();
                if (!string.IsNullOrWhiteSpace(currency) && new[] { "USD", "CDF" }.Contains(currency.Trim()))
                {
                    displayCurrency = currency.Trim();
                }
            }

            return displayCurrency;
        }


        public static string GetSchoolName()
        {
            School school = DbManager.GetSchool();
            if (school != null)
            {
                // The stored name is upper-cased with the current culture; the literal below is
                // returned only when no school record exists.
                return school.name.ToUpper();
            }
            else
            {
                return "G.S. Torsatix";
            }
        }


        // Retourner le nom du jour en fonction de son numéro
        // Les numéros : lundi = 1; mardi = 2; ... dimanche = 7;
        public static string GetDayStringByDayNum(int dayNum)
        {
            if (dayNum < 1 || dayNum > 7)
            {
                throw new ArgumentOutOfRangeException(nameof(dayNum), "Le numéro du jour doit être compris entre 1 et 7.");
            }

            // DayOfWeek already numbers Monday 1 to Saturday 6, so only 7 needs remapping to
            // Sunday's 0; e.g. 3 → Wednesday, 7 → Sunday.
            DayOfWeek day = (DayOfWeek)(dayNum == 7 ? 0 : dayNum); // (Sunday = 0, Monday = 1, Tuesday = 2, ..., Saturday = 6)
            // The culture is fixed, so names come out in lower-case French (e.g. "mercredi")
            // whatever the user's culture.
            CultureInfo culture = new CultureInfo("fr-FR");
            string dayName = culture.DateTimeFormat.GetDayName(day);

            return dayName; // lundi
        }



        /// <summary>
        /// Read afresh from MyConfig on each access; nothing is cached here.
        /// </summary>
        public static string ConnectionString => MyConfig.GetSqlConnectionString();


        // Retourner le numéro du jour en fonction d'une date
        public static int GetNumDayInWeek(DateTime dateTime)
        {
            // Inverse of GetDayOfWeek and the same 1–7 numbering as GetDayStringByDayNum; the
            // default branch is reached only by a value outside the defined DayOfWeek members.
            switch (dateTime.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    return 1;
                case DayOfWeek.Tuesday:
                    return 2;
                case DayOfWeek.Wednesday:
                    return 3;
                case DayOfWeek.Thursday:
                    return 4;
                case DayOfWeek.Friday:
                    return 5;
                case DayOfWeek.Saturday:
                    return 6;
                case DayOfWeek.Sunday:
                    return 7;
                default:
                    return 0;
            }
        }

        // retourner la date du premier lundi à partir du 2 septembre
        public static DateTime GetFirstMondaySeptember(int year)
        {
            // Obtenir le 2 septembre
            DateTime firstDayOfSeptember = new DateTime(year, 9, 2);

            // Trouver le jour de la semaine du 2 septembre
            DayOfWeek dayOfWeek = firstDayOfSeptember.DayOfWeek;

            // Calculer le nombre de jours à ajouter pour atteindre le lundi suivant
            int daysUntilFirstMonday = (7 + (DayOfWeek.Monday - dayOfWeek)) % 7;

            // Ajouter les jours pour obtenir le lundi
            DateTime firstMondaySeptember = firstDayOfSeptember.AddDays(daysUntilFirstMonday);

            // Worked example: September 2, 2025 is a Tuesday, so (7 + (1 − 2)) % 7 = 6 and
            // September 8 is returned. When the 2nd is already a Monday, the modulo gives 0 and
            // the 2nd itself comes back.
            return firstMondaySeptember;
        }


        // Une année scolaire se termine le 2 juillet
        public static DateTime GetEndDateOfSchoolYear(int year)
        {
            // The comparison uses the current date and time, so from 00:00 on July 2 onward the
            // end rolls forward a year. For year 2024, a call on 2024-03-01 gives 2024-07-02,
            // while a call on 2024-08-10 gives 2025-07-02.
            DateTime endDateOfYear = new DateTime(year, 7, 2);
            if (DateTime.Now > endDateOfYear)
            {
                endDateOfYear = endDateOfYear.AddYears(1);
            }

            return endDateOfYear;
        }



        // retourner le DayOfWeek d'un entier
        public static DayOfWeek GetDayOfWeek(int numDayOfWeek)
        {
            switch (numDayOfWeek)
            {
                case 1:
                    return DayOfWeek.Monday;
                case 2:
                    return DayOfWeek.Tuesday;
                case 3:
                    return DayOfWeek.Wednesday;
                case 4:
                    return DayOfWeek.Thursday;
                case 5:
                    return DayOfWeek.Friday;
                case 6:
                    return DayOfWeek.Saturday;
                case 7:
                    return DayOfWeek.Sunday;
                default:
                    // Unlike GetDayStringByDayNum, an out-of-range number is logged rather than
                    // thrown, and Monday is returned.
                    ExceptionLogger.Log(new CustomException("Jour de semaine non pris en charge ! La valeur par défaut sera utilisée.", CustomExceptionType.Unsupported));
                    return DayOfWeek.Monday;
            }
        }


        //Retourne la liste des semaines du mois
        // la key est le numéro de la semaine, la valeur est l'intervalle des dates de début et de la fin de la semaine
        public static Dictionary<int, string> GetWeeksInMonth(int year, int month)
        {
            // Callers must handle two empty results: a non-positive year gives an empty
            // dictionary, but an invalid month gives null.
            if (year <= 0)
            {
                return new Dictionary<int, string>();
            }

            if (month >= 1 && month <= 12)
            {
                // Days come from the current culture's calendar, so the month length matches the
                // DateTime values built below.
                Calendar calendar = CultureInfo.CurrentCulture.Calendar;
                var days = Enumerable.Range(1, calendar.GetDaysInMonth(year, month));
                DayOfWeek dayOfWeek = DayOfWeek.Monday;
                try
                {
                    // The stored value is unboxed straight to DayOfWeek. A missing (null) or
                    // differently boxed value throws here; the catch swallows it and Monday stays.
                    dayOfWeek = (DayOfWeek)ConfigAccess.GetValueConf(ConfigurationKey.FirstDayOfWeek);
                }
                catch (Exception)
                {
                }
                DayOfWeek diMinus1 = dayOfWeek;
                // Days sharing a week number form one group, and First/Last clip each week to the
                // month's edges. E.g. September 2024 with Monday first: Sunday the 1st is alone in
                // week 35, then the 2nd–8th form week 36.
                var weeksInterval = days
                    .Select(day => new DateTime(year, month, day))
                    .GroupBy(d => calendar.GetWeekOfYear(d, CalendarWeekRule.FirstFourDayWeek, diMinus1))
                    .Select(g => Tuple.Create(g.Key, g.First(), g.Last())).ToList();

                Dictionary<int, string> dico = new Dictionary<int, string>();
                foreach (var item in weeksInterval)
                {
                    // Add cannot collide because GroupBy yields each week number once; the day
                    // format follows the current culture and only its first letter is capitalised.
                    dico.Add(item.Item1, $"{item.Item2.ToString("dddd d").UpperCaseFirst()} - {item.Item3:dddd d}");
                }

                return dico;
            }
            else
            {
                ExceptionLogger.Log(new CustomException("Le mois est hors des limites : 1 - 12", CustomExceptionType.Argument));
                return null;
            }
        }

        //Liste des mois entre deux dates
        public static IEnumerable<MonthYear> MonthsBetween(
            DateTime startDate,
            DateTime endDate)
        {
            DateTime iterator;
            DateTime limit;

            // The dates may come in either order. The earlier one is truncated to the 1st of its
            // month so that month is always yielded, and the later one is the inclusive limit.
            // E.g. Jan 15 → Mar 3 yields January, February, March; equal dates yield one month.
            if (endDate > startDate)
            {
                iterator = new DateTime(startDate.Year, startDate.Month, 1);
                limit = endDate;
            }
            else
            {
                iterator = new DateTime(endDate.Year, endDate.Month, 1);
                limit = startDate;
            }

            // Runs lazily through yield, so nothing is computed until the caller enumerates.
            while (iterator <= limit)
            {
                yield return new MonthYear() { Month = iterator.Month, Year = iterator.Year };
                iterator = iterator.AddMonths(1);
            }
        }

        //Hashage du mot de passe
        public static Tuple<string, string> HashPassword(string password) //Tuple -> jeu de données
        {
            // A fresh 16-byte random salt is drawn on each call, so hashing the same password
            // twice gives different results; both tuple items must be stored for ValidatePassword.
            using (var sha256 = SHA256.Create())
            {
                // Generate a random salt
                byte[] saltBytes;
                using (var rng = RandomNumberGenerator.Create())
                {
                    saltBytes = new byte[16];
                    rng.GetBytes(saltBytes);
                }

                // Convert the password string to UTF8 byte array
                byte[] passwordBytes = Encoding.UTF8.GetBytes(password);

                // Combine the password and salt for hashing
                byte[] combinedBytes = new byte[passwordBytes.Length + saltBytes.Length];
                Buffer.BlockCopy(passwordBytes, 0, combinedBytes, 0, passwordBytes.Length);
                Buffer.BlockCopy(saltBytes, 0, combinedBytes, passwordBytes.Length, saltBytes.Length);

                var hashedBytes = sha256.ComputeHash(combinedBytes);
                // Item1 is the 32-byte digest as 64 lower-case hex characters, matching the format
                // ValidatePassword compares against; Item2 is the salt as 24 Base64 characters.
                return new Tuple<string, string>(BitConverter.ToString(hashedBytes).Replace("-", "").ToLower(), Convert.ToBase64String(saltBytes));
            }
        }


        // vérifier si un mot de passe est fort
        // true - le mot de passe est fort
        // false - le mot de passe n'est pas fort
        public static Tuple<bool, string> IsStrongPassword(string password)
        {
            // Passing requires length ≥ 8, an upper-case letter, a lower-case letter, a digit and
            // a character that is neither letter nor digit; a space or punctuation fills the last
            // rule.
            if (!string.IsNullOrWhiteSpace(password) &&
                        password.Length >= 8 &&
                        password.Any(char.IsUpper) &&
                        password.Any(char.IsLower) &&
                        password.Any(char.IsDigit) &&
                        password.Any(ch => !char.IsLetterOrDigit(ch)))
            {
                return new Tuple<bool, string>(true, null);
            }

            string message = null;
            // Rules are tested in a fixed order and only the first failure is reported; e.g.
            // "abcdefg1!" yields the upper-case message, and a blank password the length message.
            if (string.IsNullOrWhiteSpace(password) || password.Length < 8)
            {
                message = "Le mot de passe doit avoir au moins 8 caractères";
            }
            else if (!password.Any(char.IsUpper))
            {
                message = "Le mot de passe doit contenir des caractères majuscules";
            }
            else if (!password.Any(char.IsLower))
            {
                message = "Le mot de passe doit contenir des caractères minuscules";
            }
            else if (!password.Any(char.IsDigit))
            {
                message = "Le mot de passe doit contenir des chiffres";
            }
            else if (!password.Any(ch => !char.IsLetterOrDigit(ch)))
            {
                message = "Le mot de passe doit contenir des caractères spéciaux";
            }
            else
            {
                message = "...";
            }
            return new Tuple<bool, string>(false, message);
        }


        // Retourner la semaine en cours si c'est dans l'année grégorienne, mois sélectionner ect
        public static KeyValuePair<int, string> GetCurrentWeek(int year, int month)
        {
            // Key 0 with a null Value is the "no week" result, returned for a bad year, a bad
            // month or no match.
            if (year <= 0)
            {
                return new KeyValuePair<int, string>();
            }

            if (month >= 1 && month <= 12)
            {
                Calendar calendar = CultureInfo.CurrentCulture.Calendar;
                var days = Enumerable.Range(1, calendar.GetDaysInMonth(year, month));
                DayOfWeek dayOfWeek = DayOfWeek.Monday;
                try
                {
                    dayOfWeek = (DayOfWeek)ConfigAccess.GetValueConf(ConfigurationKey.FirstDayOfWeek);
                }
                catch (Exception)
                {
                }
                DayOfWeek diMinus1 = dayOfWeek;
                var weeksInterval = days
                    .Select(jour => new DateTime(year, month, jour))
                    .GroupBy(j => calendar.GetWeekOfYear(j, CalendarWeekRule.FirstFourDayWeek, diMinus1))
                    .Select(g => Tuple.Create(g.Key, g.First(), g.Last()))
                    .Where(w => w.Item1 == (DateTime.Now.GetWeekOfYear()))
                    .FirstOrDefault();
                if (weeksInterval != null)
                {
                    return new KeyValuePair<int, string>(weeksInterval.Item1, $"{weeksInterval.Item2.ToString("dddd d").UpperCaseFirst()} - {weeksInterval.Item3:dddd d}");
                }
            }
            else
            {
                ExceptionLogger.Log(new CustomException("Le mois est hors des limites : 1 - 12", CustomExceptionType.Argument));
            }

            return new KeyValuePair<int, string>();
        }


        // vérifier le mot de passe crypté
        public static bool ValidatePassword(string password, string storedHash, string storedSalt)
        {
            // Must rebuild the bytes exactly as HashPassword does: password UTF-8 first, then
            // salt. A malformed Base64 salt throws FormatException from FromBase64String.
            using (var sha256 = SHA256.Create())
            {
                // Convert the stored salt from base64 to byte[]
                byte[] saltBytes = Convert.FromBase64String(storedSalt);

                // Convert the password string to UTF8 byte array
                byte[] passwordBytes = Encoding.UTF8.GetBytes(password);

                // Combine the password and stored salt for hashing
                byte[] combinedBytes = new byte[passwordBytes.Length + saltBytes.Length];
                Buffer.BlockCopy(passwordBytes, 0, combinedBytes, 0, passwordBytes.Length);
                Buffer.BlockCopy(saltBytes, 0, combinedBytes, passwordBytes.Length, saltBytes.Length);

                // Hash the combined password and salt
                var hashedBytes = sha256.ComputeHash(combinedBytes);
                string hashedPassword = BitConverter.ToString(hashedBytes).Replace("-", "").ToLower();

                // Ordinal string equality against lower-case hex, so a stored hash must keep the
                // case HashPassword produced.
                return hashedPassword == storedHash;
            }
        }


        // true : récupérer sans tuteur par défaut
        // false : ne pas récupérer sans tuteur par défaut
        public static bool GetNoGuardianChoosenConf()
        {
            // True is the default when the setting is absent; a stored value that is not a boxed
            // bool makes the cast below throw, and nothing here catches it.
            bool state = true;
            object noGuardianChoosenConf = ConfigAccess.GetValueConf(ConfigurationKey.NoGuardianChoosen);
            if (noGuardianChoosenConf != null)
            {
                state = (bool)noGuardianChoosenConf;
            }
            return state;
        }

        public static bool AreSchoolYearPeriodConfigsEqual(List<ItemSchoolYearPeriodConfig> list1, BindingList<ItemSchoolYearPeriodConfig> list2)
        {
            // Order does not matter: each item of list1 needs some equal item in list2, so [A, B]
            // against [B, A] is true. Dates compare without time of day and null equals null; a
            // null list throws.
            if (list1.Count != list2.Count)
            {
                return false;
            }

            return list1.All(item1 =>
                list2.Any(item2 =>
                    item1.Checked == item2.Checked &&
                    item1.StartDate?.Date == item2.StartDate?.Date &&
                    item1.EndDate?.Date == item2.EndDate?.Date &&
                    item1.GroupId == item2.GroupId));
        }


        public static bool IsWeekend(DateTime date)
        {
            // The weekend is fixed to Saturday and Sunday whatever first weekday is configured.
            return date.DayOfWeek == System.DayOfWeek.Saturday || date.DayOfWeek == System.DayOfWeek.Sunday;
        }




        /// <summary>
        /// Mask literals such as ':' do not count as assigned positions. With mask "00:00", text "
        /// :  " gives true, but "1 :  " gives false.
        /// </summary>
        public static bool IsTimeMaskedTextBoxEmpty(MaskedTextBox timeMaskedTextBox)
        {
            if (timeMaskedTextBox == null)
            {
                throw new ArgumentNullException(nameof(timeMaskedTextBox));
            }

            // Crée un MaskedTextProvider pour permettre la validation de l'entrée
            MaskedTextProvider provider = new MaskedTextProvider(timeMaskedTextBox.Mask, CultureInfo.CurrentCulture);

            // Assigne le texte actuel du MaskedTextBox au MaskedTextProvider
            provider.Set(timeMaskedTextBox.Text);

            // Retourne vrai si aucune position éditable n'a été assignée dans le MaskedTextBox.
            return provider.AssignedEditPositionCount == 0;
        }


        // Définir la date de début et la date de fin d'une semaine
        public static void SetIntervalesDates(int year, int month, int week, out DateTime startDate, out DateTime endDate)
        {
            try
            {
                // Any failure is logged, and both outputs become new DateTime()
                // (DateTime.MinValue). This covers a bad month, a week number absent from the
                // month (First throws InvalidOperationException) and a calendar error.
                if (month < 1 || month > 12)
                {
                    throw new CustomException("Le mois doit être compris entre 1 et 12", CustomExceptionType.Argument);
                }

                Calendar calendar = CultureInfo.CurrentCulture.Calendar;
                var days = Enumerable.Range(1, calendar.GetDaysInMonth(year, month));

                DayOfWeek dayOfWeek = DayOfWeek.Monday;
                try
                {
                    dayOfWeek = (DayOfWeek)ConfigAccess.GetValueConf(ConfigurationKey.FirstDayOfWeek);
                }
                catch (Exception)
                {
                }
                DayOfWeek diMinus1 = dayOfWeek;

                // This grouping must stay identical to GetWeeksInMonth's so a key taken from that
                // dictionary selects the same clipped range.
                var intervals = days
                .Select(day => new DateTime(year, month, day))
                .GroupBy(d => calendar.GetWeekOfYear(d, CalendarWeekRule.FirstFourDayWeek, diMinus1))
                .Where(g => g.Key == week)
                .Select(g => Tuple.Create(g.First(), g.Last()))
                .First();

                startDate = intervals.Item1;
                endDate = intervals.Item2;
            }
            catch (Exception err)
            {
                ExceptionLogger.Log(err);
                startDate = new DateTime();
                endDate = new DateTime();
            }
        }


        // Définir la date de début et la date de fin d'une semaine
        public static void SetIntervalesDates(int year, int weekOfYear, out DateTime startDate, out DateTime endDate)
        {
            DateTime firstDayOfYear = new DateTime(year, 1, 1);
            // firstDayOfYear plus this offset is always a Thursday, the Thursday in the same
            // Sunday-based week as January 1. When January 1 falls on a Friday or Saturday, that
            // Thursday lies in the previous year.
            int offset = (int)DayOfWeek.Thursday - (int)firstDayOfYear.DayOfWeek; // Calculer le décalage entre le premier jour de l'année et le jeudi

            DayOfWeek dayOfWeek = DayOfWeek.Monday;
            try
            {
                dayOfWeek = (DayOfWeek)ConfigAccess.GetValueConf(ConfigurationKey.FirstDayOfWeek);
            }
            catch (Exception)
            {
            }
            DayOfWeek diMinus1 = dayOfWeek;

            DateTime firstWeek = firstDayOfYear.AddDays(offset);
            int num = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(firstWeek, CalendarWeekRule.FirstFourDayWeek, diMinus1);

            int numMinus1 = weekOfYear;
            // The configured first day only affects num. When the reference Thursday is week 1,
            // the requested week is shifted down one so week 1 maps to that Thursday itself.
            if (num == 1)
            {
                numMinus1 -= 1;
            }

            // Worked example for 2024 with Monday first: January 1 is a Monday, so the offset is 3
            // and the Thursday is January 4, which is week 1. For weekOfYear 10, adding 9 × 7 days
            // gives March 7, so the result spans March 4–10.
            DateTime selectedWeek = firstWeek.AddDays(numMinus1 * 7); // Ajouter les jours pour aller à la semaine demandée
            // Because selectedWeek is always a Thursday, going back three days and then forward
            // six always spans a Monday to a Sunday.
            startDate = selectedWeek.AddDays(-3); // Calculer le lundi
            endDate = startDate.AddDays(6); // Calculer le dimanche
        }

        public static GroupingMode GetGroupingModeConf()
        {
            GroupingMode groupingMode = GroupingMode.Default;
            try
            {
                // The stored value is unboxed straight to GroupingMode; a missing or differently
                // typed value throws, the exception is swallowed, and Default is returned.
                groupingMode = (GroupingMode)ConfigAccess.GetValueConf(ConfigurationKey.GroupingMode);
            }
            catch (Exception)
            {
            }

            return groupingMode;
        }
    }
}
