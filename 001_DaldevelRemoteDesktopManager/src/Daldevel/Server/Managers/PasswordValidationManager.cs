/*
 * Measures passwords by character class and keeps no state between calls.
 * SetPasswordComplexityCounts tallies ASCII lowercase letters, uppercase letters, digits and
 * symbols. GetWarningDetails compares those tallies with a PasswordComplexity's minimums and
 * produces one warning line per unmet rule. SetPasswordComplexityCountsFromPasswordTemplate is a
 * separate, finer tally that puts each character in exactly one class and honors a template's
 * custom and excluded characters.
 */
using System.Collections.Generic;
using Daldevel.Server.Models;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business;
namespace Daldevel.Server.Managers
{
    /// <summary>
    /// Represent the logic for the validation of passwords
    /// </summary>
    public static class PasswordValidationManager
    {
        #region Constants

        public const string CUSTOM_COMPLEXITY_ID = "<<Custom>>";
        public const string DEFAULT_COMPLEXITY_ID = "";
        public const string INHERITED_COMPLEXITY_ID = "<<Inherited>>";
        public const string LIST_COMPLEXITY_ID = "<<List>>";
        public const string NONE_COMPLEXITY_ID = "<<None>>";
        #endregion

        #region Fields

        private const string LOWERCASE_CHARACTER_CLASS = "[a-z]";
        private const string NUMERIC_CHARACTER_CLASS = "[0-9]";
        /// <summary>
        /// Regex class of four ASCII ranges: '!' to '/', ':' to '@', '[' to '_' and '{' to '~'. It
        /// shares no character with the letter and digit classes.
        /// </summary>
        private const string SYMBOL_CHARACTER_CLASS = @"[!-/:-@[-_{-~]";
        private const string UPPERCASE_CHARACTER_CLASS = "[A-Z]";
        #endregion

        #region Methods

        /// <summary>
        /// Returns an empty string when every minimum is met. A forbidden password short-circuits
        /// to the single forbidden line, and only then may passwordComplexity be null. Example:
        /// "abc1" against minimums of length 8 and uppercase 1 gives two lines, "&lt;length
        /// label&gt;: 8" and "&lt;uppercase label&gt;: 1", each ending in a newline.
        /// </summary>
        public static string GetWarningDetails(string password, PasswordComplexity passwordComplexity, bool isForbiddenPassword = false)
        {
            int length, lowercase, uppercase, numeric, symbol;
            SetPasswordComplexityCounts(password, out length, out lowercase, out uppercase, out numeric, out symbol);

            var result = new System.Text.StringBuilder();

            if (isForbiddenPassword)
            {
                result.AppendLine(UIResources.lblForbiddenPassword);
                return result.ToString();
            }

            if (length < passwordComplexity.MinimumLengthCount)
                result.AppendLine(string.Format("{0}: {1}", UIResources.gbLength, passwordComplexity.MinimumLengthCount));
            if (lowercase < passwordComplexity.MinimumLowerCaseCount)
                result.AppendLine(string.Format("{0}: {1}", UIResources.gbLowercase, passwordComplexity.MinimumLowerCaseCount));
            if (uppercase < passwordComplexity.MinimumUpperCaseCount)
                result.AppendLine(string.Format("{0}: {1}", UIResources.gbUppercase, passwordComplexity.MinimumUpperCaseCount));
            if (numeric < passwordComplexity.MinimumNumericCount)
                result.AppendLine(string.Format("{0}: {1}", UIResources.gbNumeric, passwordComplexity.MinimumNumericCount));
            if (symbol < passwordComplexity.MinimumSymbolCount)
                result.AppendLine(string.Format("{0}: {1}", UIResources.gbSymbol, passwordComplexity.MinimumSymbolCount));
            return result.ToString();
        }

        /// <summary>
        /// Each character adds one to length and is tested against all four regex classes; since
        /// the classes do not overlap, it lands in at most one. Example: "aB3!é" gives length 5 and
        /// one each of lowercase, uppercase, numeric and symbol, with 'é' counted only in length. A
        /// null password leaves every count at zero. Length counts UTF-16 chars, so a surrogate
        /// pair adds two.
        /// </summary>
        public static void SetPasswordComplexityCounts(string password, out int length, out int lowercase, out int uppercase, out int numeric, out int symbol)
        {
            length = 0;
            lowercase = 0;
            uppercase = 0;
            numeric = 0;
            symbol = 0;

            if (password == null)
                return;

            foreach (var c in password)
            {
                length++;

                if (System.Text.RegularExpressions.Regex.IsMatch(c.ToString(System.Globalization.CultureInfo.InvariantCulture), LOWERCASE_CHARACTER_CLASS))
                    lowercase++;

                if (System.Text.RegularExpressions.Regex.IsMatch(c.ToString(System.Globalization.CultureInfo.InvariantCulture), UPPERCASE_CHARACTER_CLASS))
                    uppercase++;

                if (System.Text.RegularExpressions.Regex.IsMatch(c.ToString(System.Globalization.CultureInfo.InvariantCulture), NUMERIC_CHARACTER_CLASS))
                    numeric++;

                if (System.Text.RegularExpressions.Regex.IsMatch(c.ToString(System.Globalization.CultureInfo.InvariantCulture), SYMBOL_CHARACTER_CLASS))
                    symbol++;
            }
        }

        /// <summary>
        /// Counts a password's characters by the classes of a password template: the template's
        /// excluded characters and characters of no class count in none, its custom characters in
        /// custom; minus, underline, space and brackets are counted apart from the other symbols,
        /// and characters above 127 as high ANSI.
        /// </summary>
        public static void SetPasswordComplexityCountsFromPasswordTemplate(string password, string customCharacters, string excludeCharacters, out int length, out int lowercase, out int uppercase, out int numeric, out int symbol, out int ansi, out int minus, out int underline, out int brackets, out int space, out int custom, out int none)
        {
            length = lowercase = uppercase = numeric = symbol = ansi = minus = underline = brackets = space = custom = none = 0;

            if (password == null)
                return;

            // Each character bumps exactly one of the eleven class counts, so their sum always
            // equals length. ASCII characters that are neither punctuation nor symbol, such as
            // tab, fall through to none.
            foreach (var c in password)
            {
                length++;

                // Branch order decides ties: exclusion beats custom, and custom beats the letter,
                // digit and punctuation tests. Example: with both lists holding 'a', 'a' counts as
                // none. With empty lists, "a-B_ 1é{" gives one each of lowercase, minus,
                // uppercase, underline, space, numeric, ansi and brackets.
                if (!string.IsNullOrEmpty(excludeCharacters) && excludeCharacters.IndexOf(c) >= 0)
                    none++;
                else if (!string.IsNullOrEmpty(customCharacters) && customCharacters.IndexOf(c) >= 0)
                    custom++;
                else if (c >= 'a' && c <= 'z')
                    lowercase++;
                else if (c >= 'A' && c <= 'Z')
                    uppercase++;
                else if (c >= '0' && c <= '9')
                    numeric++;
                else if (c == '-')
                    minus++;
                else if (c == '_')
                    underline++;
                else if (c == ' ')
                    space++;
                else if ("[]{}()<>".IndexOf(c) >= 0)
                    brackets++;
                else if (c > 127)
                    ansi++;
                else if (char.IsPunctuation(c) || char.IsSymbol(c))
                    symbol++;
                else
                    none++;
            }
        }
    #endregion
    }
}
