/*
 * Subclass of TerminalConnection adding a PrivateKeyConnectionID string; Clone hides the base
 * version so it returns this type.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class TerminalConnectionMac:TerminalConnection
    {
        public TerminalConnectionMac()
        {
            PrivateKeyConnectionID = string.Empty;
        }

        [DefaultValue("")]
        public string PrivateKeyConnectionID { get; set; }

        /// <summary>
        /// Shallow copy of the runtime type.
        /// </summary>
        public new TerminalConnectionMac Clone()
        {
            return this.MemberwiseClone() as TerminalConnectionMac;
        }
    }
}
