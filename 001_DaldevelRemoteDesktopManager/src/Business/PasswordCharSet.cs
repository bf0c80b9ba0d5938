/*
 * Builds a password alphabet: chars keeps the characters in the order they were first added and
 * lookup refuses repeats, so Size, the indexer and ToString each see every character once.
 * AddCharSet maps a pattern letter to one or more fixed groups, AddDefaults adds three groups, and
 * Remove drops characters while the rest keep their order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// An ordered set of characters that a password is drawn from. Each character is held once.
    /// AddCharSet adds the group that a pattern letter names (u upper, l lower, d digits...).
    /// </summary>
    public class PasswordCharSet
    {
        private const string LowerConsonants = "bcdfghjklmnpqrstvwxyz";
        private const string UpperConsonants = "BCDFGHJKLMNPQRSTVWXYZ";
        private const string LowerVowels = "aeiou";
        private const string UpperVowels = "AEIOU";
        private const string LowerHex = "0123456789abcdef";
        private const string UpperHex = "0123456789ABCDEF";
        private const string Punctuation = ",.;:";
        /// <summary>
        /// Every printable ASCII character that is neither a letter, a digit nor a space.
        /// </summary>
        private const string PrintableAsciiSpecial = "!\"#$%&'()*+,-./:;<=>?@[\\]^_`{|}~";

        /// <summary>Specials other than the minus, underline, space and brackets groups.</summary>
        public static readonly string SpecialChars = "!\"#$%&'*+,./:;=?@\\^`|~";

        /// <summary>The printable characters from 0xA1 to 0xFF, less the soft hyphen.</summary>
        public static readonly string HighAnsiChars = new string(Enumerable.Range(0xA1, 0xFF - 0xA1 + 1)
            .Where(c => c != 0xAD).Select(c => (char)c).ToArray());

        /// <summary>
        /// The insertion order of the set; the indexer and ToString read from here.
        /// </summary>
        private readonly List<char> chars = new List<char>();
        /// <summary>
        /// A mirror of chars for fast membership tests; both must change together, as Add, Remove
        /// and Clear do.
        /// </summary>
        private readonly HashSet<char> lookup = new HashSet<char>();

        public int Size => chars.Count;

        public bool IsEmpty => chars.Count == 0;

        /// <summary>
        /// The uint index is cast to int; an index at or past Size makes the list throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public char this[uint index] => chars[(int)index];

        public void Add(char c)
        {
            // A repeat is ignored and the character keeps its first position: adding "aab" gives
            // Size 2 and ToString "ab".
            if (lookup.Add(c))
                chars.Add(c);
        }

        public void Add(string value)
        {
            // A null string adds nothing rather than throwing.
            if (value == null)
                return;
            foreach (var c in value)
                Add(c);
        }

        /// <summary>
        /// Adds the group that a pattern letter stands for; false when the letter names none.
        /// </summary>
        public bool AddCharSet(char setIdentifier)
        {
            // Groups can overlap and the overlaps are merged: 'h' then 'H' gives the 16 characters
            // of "0123456789abcdef" plus only ABCDEF from UpperHex, for a Size of 22.
            switch (setIdentifier)
            {
                case 'a': Add(Constants.LowerCaseChars); Add(Constants.Digits); break;
                case 'A': Add(Constants.LowerCaseChars); Add(Constants.UpperCaseChars); Add(Constants.Digits); break;
                case 'U': Add(Constants.UpperCaseChars); Add(Constants.Digits); break;
                case 'c': Add(LowerConsonants); break;
                case 'C': Add(LowerConsonants); Add(UpperConsonants); break;
                case 'z': Add(UpperConsonants); break;
                case 'd': Add(Constants.Digits); break;
                case 'h': Add(LowerHex); break;
                case 'H': Add(UpperHex); break;
                case 'l': Add(Constants.LowerCaseChars); break;
                case 'L': Add(Constants.LowerCaseChars); Add(Constants.UpperCaseChars); break;
                case 'u': Add(Constants.UpperCaseChars); break;
                case 'p': Add(Punctuation); break;
                case 'b': Add(Constants.Brackets); break;
                case 's': Add(PrintableAsciiSpecial); break;
                case 'S': Add(Constants.UpperCaseChars); Add(Constants.LowerCaseChars); Add(Constants.Digits); Add(PrintableAsciiSpecial); break;
                case 'v': Add(LowerVowels); break;
                case 'V': Add(LowerVowels); Add(UpperVowels); break;
                case 'Z': Add(UpperVowels); break;
                // HighAnsiChars holds 94 characters, the 95 codes from 0xA1 to 0xFF less 0xAD.
                case 'x': Add(HighAnsiChars); break;
                // An unknown letter leaves the set unchanged and returns false.
                default: return false;
            }

            return true;
        }

        /// <summary>Upper case, lower case and digits.</summary>
        public void AddDefaults()
        {
            Add(Constants.UpperCaseChars);
            Add(Constants.LowerCaseChars);
            Add(Constants.Digits);
        }

        public void Clear()
        {
            chars.Clear();
            lookup.Clear();
        }

        public void Remove(char c)
        {
            // Only a present character is removed from the list; the characters after it move down
            // one index, so positions read before a Remove may no longer match.
            if (lookup.Remove(c))
                chars.Remove(c);
        }

        public void Remove(string value)
        {
            if (value == null)
                return;
            foreach (var c in value)
                Remove(c);
        }

        public override string ToString()
        {
            // Joins the characters in insertion order.
            return new StringBuilder().Append(chars.ToArray()).ToString();
        }
    }
}
