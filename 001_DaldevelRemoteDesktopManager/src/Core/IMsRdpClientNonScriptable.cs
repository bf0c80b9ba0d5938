/*
 * Stacks three client contracts. The base stores the password in clear, portable and binary forms
 * with their salts, can reset it, reports device changes and sends keys. The second adds a parent
 * window handle, and the third adds prompt and warning switches, security and dynamic redirection
 * flags, and read-only device and drive collections.
 */
using System;

namespace Core
{
    public interface IMsRdpClientNonScriptable
    {
        string ClearTextPassword { get; set; }
        string PortablePassword { get; set; }
        string PortableSalt { get; set; }
        string BinaryPassword { get; set; }
        string BinarySalt { get; set; }
        void ResetPassword();
        void NotifyRedirectDeviceChange(uint wParam, int lParam);
        /// <summary>
        /// Takes a key count plus a key-up flag and key data, both passed by reference.
        /// </summary>
        void SendKeys(int numKeys, ref bool pbArrayKeyUp, ref int plKeyData);
    }

    public interface IMsRdpClientNonScriptable2 : IMsRdpClientNonScriptable
    {
        IntPtr UIParentWindowHandle { get; set; }
    }

    public interface IMsRdpClientNonScriptable3 : IMsRdpClientNonScriptable2
    {
        string ConnectionBarText { get; set; }
        bool ShowRedirectionWarningDialog { get; set; }
        bool PromptForCredentials { get; set; }
        bool NegotiateSecurityLayer { get; set; }
        bool EnableCredSspSupport { get; set; }
        bool RedirectDynamicDrives { get; set; }
        bool RedirectDynamicDevices { get; set; }
        IMsRdpDeviceCollection DeviceCollection { get; }
        IMsRdpDriveCollection DriveCollection { get; }
        bool WarnAboutSendingCredentials { get; set; }
        bool WarnAboutClipboardRedirection { get; set; }
    }
}
