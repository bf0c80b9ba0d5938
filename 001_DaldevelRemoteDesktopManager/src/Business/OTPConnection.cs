using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The one-time code settings of an entry: where the code comes from (SourceMode: the entry's
    /// own key, a linked credential entry, a private vault entry or search, a prompt, or the parent
    /// groups), how it is combined with the password, and the key with its settings when the entry
    /// holds it. An entry has no one-time code until a source is set.
    /// </summary>
    [Serializable]
    public class OTPConnection : BaseConnection
    {
        public OTPConnection()
        {
            SourceMode = CredentialSourceMode.None;
            CombineMode = OTPCombineMode.Default;
            ConnectionID = string.Empty;
            PrivateVaultSearchString = string.Empty;
            Key = string.Empty;
            TimeStep = 30;
            CodeSize = OTPCodeSize.Six;
            HashAlgorithm = OTPHashAlgorithm.SHA1;
            QRCodeAccountName = string.Empty;
            QRCodeApplicationName = string.Empty;
        }

        [DefaultValue(OTPCodeSize.Six)]
        public OTPCodeSize CodeSize { get; set; }

        [DefaultValue(OTPCombineMode.Default)]
        public OTPCombineMode CombineMode { get; set; }

        [DefaultValue("")]
        public string ConnectionID { get; set; }

        [DefaultValue(OTPHashAlgorithm.SHA1)]
        public OTPHashAlgorithm HashAlgorithm { get; set; }

        [DefaultValue("")]
        public string Key { get; set; }

        [DefaultValue("")]
        public string PrivateVaultSearchString { get; set; }

        [DefaultValue("")]
        public string QRCodeAccountName { get; set; }

        [DefaultValue("")]
        public string QRCodeApplicationName { get; set; }

        [DefaultValue(CredentialSourceMode.None)]
        public CredentialSourceMode SourceMode { get; set; }

        [DefaultValue(30)]
        public int TimeStep { get; set; }
    }
}
