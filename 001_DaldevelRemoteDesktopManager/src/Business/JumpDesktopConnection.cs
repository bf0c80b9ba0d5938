using System;
#if __IOS__
using UIKit;
using RemoteDesktopManager.iOS.Enum;
using System.Xml.Serialization;
#endif

#if __ANDROID__
using System.ComponentModel;
using System.Xml.Serialization;
using Android.Content;
#endif


#if __MDC__
using AppKit;
#endif

#if __WINDOWS__
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.Settings.JumpDesktop;
#endif

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class JumpDesktopConnection : BaseConnection
    {
        public JumpDesktopConnection()
        {
            Host = String.Empty;
            Protocol = JumpDesktopProtocol.RDP;
            Port = 0;
            Password = String.Empty;
            Depth = JumpDesktopDepth.Eight;
            Username = String.Empty;
            Domain = String.Empty;
            Width = 1024;
            Height = 768;
            Console = false;
        }

#if __WINDOWS__ || __ANDROID__
        [DefaultValue("")]
#endif
        public string Host { get; set; }

#if __WINDOWS__ || __ANDROID__
        [DefaultValue(JumpDesktopProtocol.RDP)]
#endif
        public JumpDesktopProtocol Protocol { get; set; }

#if __WINDOWS__ || __ANDROID__
        [DefaultValue(0)]
#endif
        public int Port { get; set; }

#if __WINDOWS__ || __ANDROID__
        [XmlIgnore]
#endif
        public string Password { get { return String.IsNullOrEmpty(SafePassword) ? String.Empty : Daldevel.RemoteDesktopManager.Managers.BusinessManager.EncryptionService.DecryptBasic(SafePassword, GetEncryptionKey()); } set { if (String.IsNullOrEmpty(value)) { SafePassword = String.Empty; } else { SafePassword = Daldevel.RemoteDesktopManager.Managers.BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey()); } } }

#if __WINDOWS__ || __ANDROID__
        [DefaultValue("")]
#endif
        public string SafePassword { get; set; }

#if __WINDOWS__ || __ANDROID__
        [DefaultValue(JumpDesktopDepth.Eight)]
#endif
        public JumpDesktopDepth Depth { get; set; }

#if __WINDOWS__ || __ANDROID__
        [DefaultValue("")]
#endif
        public string Username { get; set; }

#if __WINDOWS__ || __ANDROID__
        [DefaultValue("")]
#endif
        public string Domain { get; set; }

#if __WINDOWS__ || __ANDROID__
        [DefaultValue(1024)]
#endif
        public int Width { get; set; }

#if __WINDOWS__ || __ANDROID__
        [DefaultValue(768)]
#endif
        public int Height { get; set; }

#if __WINDOWS__ || __ANDROID__
        [DefaultValue(false)]
#endif
        public bool Console { get; set; }

        /// <summary>
        /// Clones this instance.
        /// </summary>  
        /// <returns>JumpDesktopConnection.</returns>
        public JumpDesktopConnection Clone()
        {

            return MemberwiseClone() as JumpDesktopConnection;
        }

        private static string GetEncryptionKey()
        {
            return "ENCRYPTION_KEY_PLACEHOLDER";
        }
    }
}
