using System;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business.Passwords
{
    /// <summary>
    /// Rates a password on the scale that PasswordStrengthManager reads: -1 no rating (empty),
    /// 1 a popular password, 2 a forbidden one, otherwise 0 to 100 (20-wide bands from very weak
    /// to perfect).
    /// </summary>
    public static class PasswordStrengthCalculator
    {
        private const int NoRating = -1;
        private const int PopularPassword = 1;
        private const int Forbidden = 2;

        /// <summary>
        /// Length and character-variety rating: points for length and for each kind of character,
        /// less points for passwords made of letters only or digits only.
        /// </summary>
        public static int GetPasswordStrengthScoreBasedOnGoogle(string password, ForbiddenPasswordOptions options)
        {
            if (string.IsNullOrEmpty(password))
                return NoRating;
            if (IsForbiddenPassword(password, options))
                return Forbidden;

            int length = password.Length;
            int upper = password.Count(char.IsUpper);
            int lower = password.Count(char.IsLower);
            int digits = password.Count(char.IsDigit);
            int symbols = length - upper - lower - digits;

            int score = length * 4;
            if (upper > 0)
                score += (length - upper) * 2;
            if (lower > 0)
                score += (length - lower) * 2;
            if (upper + lower > 0 && digits + symbols > 0)
                score += digits * 4;
            score += symbols * 6;
            if (digits + symbols == 0 || upper + lower + symbols == 0)
                score -= length;

            return Math.Max(0, Math.Min(100, score));
        }

        /// <summary>
        /// Zxcvbn rating (0 to 4) spread over 0 to 100; a password that is one word of the common
        /// password list is rated popular.
        /// </summary>
        public static int GetPasswordStrengthScoreBasedOnZxcvbn(string password, ForbiddenPasswordOptions options)
        {
            if (string.IsNullOrEmpty(password))
                return NoRating;
            if (IsForbiddenPassword(password, options))
                return Forbidden;

            var result = global::Zxcvbn.Zxcvbn.MatchPassword(password, Enumerable.Empty<string>());
            if (result.MatchSequence.Count == 1
                && result.MatchSequence[0] is global::Zxcvbn.Matcher.DictionaryMatch match
                && match.DictionaryName == "passwords"
                && match.Token.Length == password.Length)
            {
                return PopularPassword;
            }

            return Math.Min(100, result.Score * 25);
        }

        /// <summary>
        /// Equals mode: the password is one of the list; Contains mode: the password holds one of
        /// them. Blank entries of the list match nothing.
        /// </summary>
        public static bool IsForbiddenPassword(string password, ForbiddenPasswordOptions options)
        {
            if (string.IsNullOrEmpty(password) || options?.ForbiddenPasswords == null)
                return false;

            var comparison = options.IsCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            foreach (var forbidden in options.ForbiddenPasswords)
            {
                if (string.IsNullOrEmpty(forbidden))
                    continue;
                if (options.VerificationMode == ForbiddenPasswordVerificationMode.Contains
                    ? password.IndexOf(forbidden, comparison) >= 0
                    : string.Equals(password, forbidden, comparison))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
