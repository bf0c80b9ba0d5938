namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// What a one-time code is computed from: the shared key and its settings, or a code that a
    /// source already gave (Code), or the need to ask the user for it (NeedsPrompt).
    /// </summary>
    public class OTPInfo
    {
        public string Code { get; set; }
        public OTPCodeSize CodeSize { get; set; }
        public OTPHashAlgorithm HashAlgorithm { get; set; }
        public string Key { get; set; }
        public bool NeedsPrompt { get; set; }
        public string QRCodeAccountName { get; set; }
        public string QRCodeApplicationName { get; set; }
        public int TimeStep { get; set; }
    }
}
