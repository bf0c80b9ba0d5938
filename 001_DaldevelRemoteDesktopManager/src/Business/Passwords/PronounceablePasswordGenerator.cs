using System.Security.Cryptography;
using System.Text;

namespace Daldevel.RemoteDesktopManager.Business.Passwords
{
    /// <summary>
    /// Builds a password of the given length from alternating consonants and vowels, so that it
    /// can be spoken. Digits, the custom characters and specials are mixed in when asked for.
    /// </summary>
    public static class PronounceablePasswordGenerator
    {
        public enum CaseMode
        {
            LowerCase,
            UpperCase,
            MixedCase,
            RandomCase,
            RandomMixedCase
        }

        private const string Consonants = "bcdfghjklmnprstvwxz";
        private const string EasyConsonants = "bdfgklmnprstv";
        private const string Vowels = "aeiou";
        private const string Digits = "0123456789";
        private const string Specials = "!#$%&*+-=?@_";

        /// <summary>
        /// morePronounceable keeps to the consonants that are easiest to say. MixedCase capitalises
        /// the start of each consonant-vowel pair, RandomCase puts the whole password in one case
        /// chosen at random, RandomMixedCase picks the case of each letter at random.
        /// </summary>
        public static string Generate(int length, bool includeDigits, string customChars, bool includeSpecials, CaseMode caseMode, bool morePronounceable)
        {
            if (length <= 0)
                return string.Empty;

            string consonants = morePronounceable ? EasyConsonants : Consonants;
            var extras = new StringBuilder();
            if (includeDigits)
                extras.Append(Digits);
            if (!string.IsNullOrEmpty(customChars))
                extras.Append(customChars);
            if (includeSpecials)
                extras.Append(Specials);

            // Roughly one place in four goes to a digit, custom character or special.
            int extraCount = extras.Length > 0 ? System.Math.Max(1, length / 4) : 0;
            int letterCount = length - extraCount;
            bool randomUpper = RandomNumberGenerator.GetInt32(2) == 0;

            var builder = new StringBuilder(length);
            for (int i = 0; i < letterCount; i++)
            {
                bool consonant = i % 2 == 0;
                char c = consonant ? Pick(consonants) : Pick(Vowels);
                switch (caseMode)
                {
                    case CaseMode.UpperCase:
                        c = char.ToUpperInvariant(c);
                        break;
                    case CaseMode.MixedCase:
                        if (consonant)
                            c = char.ToUpperInvariant(c);
                        break;
                    case CaseMode.RandomCase:
                        if (randomUpper)
                            c = char.ToUpperInvariant(c);
                        break;
                    case CaseMode.RandomMixedCase:
                        if (RandomNumberGenerator.GetInt32(2) == 0)
                            c = char.ToUpperInvariant(c);
                        break;
                }

                builder.Append(c);
            }

            for (int i = 0; i < extraCount; i++)
                builder.Append(Pick(extras.ToString()));

            return builder.ToString();
        }

        private static char Pick(string chars)
        {
            return chars[RandomNumberGenerator.GetInt32(chars.Length)];
        }
    }
}
