using System.Security.Cryptography;
using System.Text;

namespace Daldevel.RemoteDesktopManager.Business.Passwords
{
    /// <summary>
    /// Builds an easy-to-read password: the given number of spoken syllables (the first one
    /// capitalised), then digits, then symbols.
    /// </summary>
    public static class HumanReadablePasswordGenerator
    {
        private const string Consonants = "bcdfghjklmnprstvwz";
        private const string Vowels = "aeiou";
        private const string Digits = "0123456789";
        private const string Symbols = "!#$%&*+-=?@_";

        public static string Generate(int syllables, int numerics, int symbols)
        {
            var builder = new StringBuilder();
            for (int i = 0; i < syllables; i++)
            {
                var syllable = new StringBuilder();
                syllable.Append(Pick(Consonants)).Append(Pick(Vowels));
                // About one syllable in two is closed by a consonant ("tob", "nak").
                if (RandomNumberGenerator.GetInt32(2) == 0)
                    syllable.Append(Pick(Consonants));
                if (i == 0)
                    syllable[0] = char.ToUpperInvariant(syllable[0]);
                builder.Append(syllable);
            }

            for (int i = 0; i < numerics; i++)
                builder.Append(Pick(Digits));
            for (int i = 0; i < symbols; i++)
                builder.Append(Pick(Symbols));

            return builder.ToString();
        }

        private static char Pick(string chars)
        {
            return chars[RandomNumberGenerator.GetInt32(chars.Length)];
        }
    }
}
