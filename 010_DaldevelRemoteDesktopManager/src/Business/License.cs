namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Checks on a licence serial. The licensing algorithm is not part of this core, so no serial
    /// can be verified here: every serial is invalid, as a licence check that can't be reached
    /// refuses. A serial is empty when it carries no key (blank, or nothing but zeros and dashes).
    /// </summary>
    public static class License
    {
        /// <summary>The serial that stands for "no serial" in the stored settings.</summary>
        public const string EMPTY_SERIAL_KEY = "00000-00000-00000-00000-00000";

        public static bool IsEmptySerial(string serial)
        {
            return string.IsNullOrWhiteSpace(serial) || serial.Trim().Trim('0', '-').Length == 0;
        }

        public static bool IsInvalid(string serial)
        {
            return true;
        }
    }
}
