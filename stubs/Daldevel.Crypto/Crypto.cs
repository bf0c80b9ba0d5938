// Stands in for the maker's cryptography library (Daldevel.Crypto), which is not available here:
// only the mask that replaces a secret shown to the user.
namespace Daldevel.Crypto
{
    public static class Crypto
    {
        /// <summary>The text shown in place of a password.</summary>
        public const string MaskedValue = "********";
    }
}
