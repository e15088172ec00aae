/*
 * Converts identifiers between Pascal, camel, kebab and snake case, and capitalizes words. Each
 * method works only on its own input, with no shared state. Two methods use regular expressions,
 * and the others walk the characters or use culture title casing.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Shared.Common.Extension
{
    public static class StringExtension
    {
        public static string ConvertFromPascalToKebabCase(this string input)
        {
            // A hyphen goes before an uppercase letter that is followed by a lowercase one, or
            // that follows a lowercase one, but never at the start. So HTMLParser becomes
            // HTML-Parser, then html-parser.
            return Regex.Replace(input, "(?<!^)([A-Z][a-z]|(?<=[a-z])[A-Z])", "-$1", RegexOptions.Compiled).ToLower();
        }

        public static string ConvertFromKebabToPascalCase(this string input)
        {
            TextInfo titleCaseConverter = new CultureInfo("en-US", false).TextInfo;
            // RemoveEmptyEntries drops the empty pieces left by leading, trailing or doubled
            // hyphens, so -user--name- gives user and name.
            string[] parts = input.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries); // Split words

            for (int i = 0; i < parts.Length; i++)
            {
                // ToTitleCase leaves words that are entirely uppercase unchanged and lowers the
                // rest of other words, so api-key gives ApiKey while API-key gives APIKey.
                parts[i] = titleCaseConverter.ToTitleCase(parts[i]); // Capitalize each word
            }

            return string.Concat(parts); // Join words without a separator
        }

        public static string ConvertToSnakeCase(this string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            StringBuilder sb = new StringBuilder();
            sb.Append(char.ToLower(input[0]));

            for (int i = 1; i < input.Length; i++)
            {
                // Every uppercase letter after the first gets its own underscore, so UserID
                // becomes user_i_d.
                if (char.IsUpper(input[i]))
                {
                    sb.Append('_');
                    sb.Append(char.ToLower(input[i]));
                }
                else
                {
                    sb.Append(input[i]);
                }
            }

            return sb.ToString();
        }

        public static string ConvertToCamelCase(this string input)
        {
            // Null passes through as null and a one-letter string is lowered. Longer strings only
            // lose the capital on their first letter, so FeeStatus gives feeStatus.
            return string.IsNullOrEmpty(input) || input.Length < 2 ? input?.ToLower() : char.ToLower(input[0]) + input.Substring(1);
        }

        public static string ConvertToKebabCase(this string input)
        {
            // Unlike ConvertFromPascalToKebabCase, this only hyphenates lowercase-to-uppercase
            // boundaries, so HTMLParser gives htmlparser.
            if (string.IsNullOrEmpty(input))
                return input;

            // Insert hyphen before uppercase letters and convert the entire string to lowercase
            return Regex.Replace(input, "([a-z])([A-Z])", "$1-$2").ToLower();
        }

        public static string ConvertToPascalCase(this string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            TextInfo textInfo = CultureInfo.CurrentCulture.TextInfo;

            StringBuilder result = new System.Text.StringBuilder();
            bool nextCharacterShouldBeUpper = true;

            foreach (char c in input)
            {
                // Underscores, hyphens and spaces are dropped and make the next character
                // uppercase. Every other character is lowered, so user_ID gives UserId.
                if (c == '_' || c == '-' || c == ' ')
                {
                    nextCharacterShouldBeUpper = true;
                    continue;
                }

                if (nextCharacterShouldBeUpper)
                {
                    result.Append(char.ToUpper(c));
                    nextCharacterShouldBeUpper = false;
                }
                else
                {
                    result.Append(char.ToLower(c));
                }
            }

            return result.ToString();
        }

        public static string UpperCaseFirst(this string s)
        {
            // Null or empty input gives an empty string, not null.
            return string.IsNullOrEmpty(s) ? string.Empty : char.ToUpper(s[0]) + s.Substring(1);
        }

        public static string CapitalizeName(this string name)
        {
            // Title-cases with the fr-CD culture: each word's first letter is raised and the rest
            // lowered, except in words written wholly in capitals.
            return new CultureInfo("fr-CD", false).TextInfo.ToTitleCase(name);
        }
    }
}
