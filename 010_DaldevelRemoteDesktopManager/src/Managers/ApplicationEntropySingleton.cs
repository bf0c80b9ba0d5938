using System;

namespace RemoteDesktopManager.Business.Shared.Managers
{
    /// <summary>
    /// The application's entropy: a fixed value that the option file mixes into what it
    /// obfuscates (the licence token). It is the same on every run, so a saved value reads back.
    /// </summary>
    public static class ApplicationEntropySingleton
    {
        static readonly Guid entropy = new Guid("6F1C2B7E-3D4A-4E59-9B8C-0A1D2E3F4B5C");

        public static Guid GetEntropy()
        {
            return entropy;
        }
    }
}
