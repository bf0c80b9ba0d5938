namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The character groups that the password generator draws from.
    /// </summary>
    public static partial class Constants
    {
        public const string UpperCaseChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        public const string LowerCaseChars = "abcdefghijklmnopqrstuvwxyz";
        public const string Digits = "0123456789";
        public const string Minus = "-";
        public const string Underline = "_";
        public const string Space = " ";
        public const string Brackets = "[]{}()<>";

        /// <summary>
        /// Never drawn: the generator's "nothing to draw" sentinel and the line and tab controls.
        /// </summary>
        public const string CharsToExcludeFromPasswordCharSet = "\0\t\r\n";

        /// <summary>
        /// Characters that are easily taken for one another when read.
        /// </summary>
        public const string CharsToExcludeFromPasswordCharSetLookAlike = "O0Il1|";

        /// <summary>
        /// Pattern of the "strong" mode: 4 upper case, 7 lower case, 3 digits and 2 specials, shuffled.
        /// </summary>
        public const string GenerateStrongPasswordPattern = "uuuullllllldddss";
    }
}
