using System;
using Daldevel.RemoteDesktopManager.Business.ConnectionLoaderFSM;
using Daldevel.RemoteDesktopManager.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Fills the remote desktop table. Every key is upper case and appears only once in this
        /// table. Adding a key that is already listed means calling Add twice for the same name,
        /// which the table may reject.
        /// </summary>
        private static void InitializeRdpProperties()
        {
            cf2f4372905650da1bb56024a02ab01a8.Add("KEY", ConnectionLoaderPropertyType.String);
            cf2f4372905650da1bb56024a02ab01a8.Add("URL", ConnectionLoaderPropertyType.String);
            cf2f4372905650da1bb56024a02ab01a8.Add("USERNAME", ConnectionLoaderPropertyType.String);
            cf2f4372905650da1bb56024a02ab01a8.Add("PASSWORD", ConnectionLoaderPropertyType.String);
            cf2f4372905650da1bb56024a02ab01a8.Add("DOMAIN", ConnectionLoaderPropertyType.String);
            cf2f4372905650da1bb56024a02ab01a8.Add("TERMINALCONNECTIONTYPE", ConnectionLoaderPropertyType.Enum);
            cf2f4372905650da1bb56024a02ab01a8.Add("DISPLAYCONFIGURATIONMODE", ConnectionLoaderPropertyType.String);
        }

        /// <summary>
        /// Fills the terminal table. Here TERMINALCONNECTIONTYPE is a String, so no enum conversion
        /// is applied to it.
        /// </summary>
        private static void InitializeSshProperties()
        {
            c7f5d14dca4bf42055f9ce1bc166f23a9.Add("VALIDATEHOSTKEY", ConnectionLoaderPropertyType.Bool);
            c7f5d14dca4bf42055f9ce1bc166f23a9.Add("BELL", ConnectionLoaderPropertyType.String);
            c7f5d14dca4bf42055f9ce1bc166f23a9.Add("WORDDELIMITERS", ConnectionLoaderPropertyType.Enum);
            c7f5d14dca4bf42055f9ce1bc166f23a9.Add("BELLNOTIFICATION", ConnectionLoaderPropertyType.Enum);
            c7f5d14dca4bf42055f9ce1bc166f23a9.Add("SCROLLBACK", ConnectionLoaderPropertyType.Enum);
            c7f5d14dca4bf42055f9ce1bc166f23a9.Add("THEME", ConnectionLoaderPropertyType.String);
            c7f5d14dca4bf42055f9ce1bc166f23a9.Add("SCROLLONKEYSTROKE", ConnectionLoaderPropertyType.Enum);
            c7f5d14dca4bf42055f9ce1bc166f23a9.Add("SCROLLONOUTPUT", ConnectionLoaderPropertyType.String);
            c7f5d14dca4bf42055f9ce1bc166f23a9.Add("TYPEFACE", ConnectionLoaderPropertyType.String);
            c7f5d14dca4bf42055f9ce1bc166f23a9.Add("WORDWRAP", ConnectionLoaderPropertyType.Bool);
            c7f5d14dca4bf42055f9ce1bc166f23a9.Add("HIDESCROLLBARS", ConnectionLoaderPropertyType.Bool);
            c7f5d14dca4bf42055f9ce1bc166f23a9.Add("EXECUTECOMMANDBEFORE", ConnectionLoaderPropertyType.String);
            c7f5d14dca4bf42055f9ce1bc166f23a9.Add("TERMINALCONNECTIONTYPE", ConnectionLoaderPropertyType.String);
            c7f5d14dca4bf42055f9ce1bc166f23a9.Add("URL", ConnectionLoaderPropertyType.String);
        }

        /// <summary>
        /// Fills the screen sharing table. This is the only table that declares Guid-typed entries
        /// (CREDENTIALID and KEY).
        /// </summary>
        private static void InitializeVncProperties()
        {
            c145a8033cfc5f26c0b80e3014e59389f.Add("USERNAME", ConnectionLoaderPropertyType.String);
            c145a8033cfc5f26c0b80e3014e59389f.Add("TERMINALCONNECTIONTYPE", ConnectionLoaderPropertyType.Enum);
            c145a8033cfc5f26c0b80e3014e59389f.Add("PROVIDER", ConnectionLoaderPropertyType.String);
            c145a8033cfc5f26c0b80e3014e59389f.Add("DOMAIN", ConnectionLoaderPropertyType.String);
            c145a8033cfc5f26c0b80e3014e59389f.Add("VIEWONLY", ConnectionLoaderPropertyType.Bool);
            c145a8033cfc5f26c0b80e3014e59389f.Add("PASSWORD", ConnectionLoaderPropertyType.String);
            c145a8033cfc5f26c0b80e3014e59389f.Add("CREDENTIALID", ConnectionLoaderPropertyType.Guid);
            // KEY is read as a GuidArray here but as a String in the other tables, so its parsing
            // cannot be shared with them.
            c145a8033cfc5f26c0b80e3014e59389f.Add("KEY", ConnectionLoaderPropertyType.GuidArray);
            c145a8033cfc5f26c0b80e3014e59389f.Add("URL", ConnectionLoaderPropertyType.String);
            c145a8033cfc5f26c0b80e3014e59389f.Add("BLOCKLOCALINPUT", ConnectionLoaderPropertyType.Bool);
            c145a8033cfc5f26c0b80e3014e59389f.Add("USESHAREDSESSION", ConnectionLoaderPropertyType.Bool);
        }

        /// <summary>
        /// Fills the table of advanced settings. Its keys overlap with the other tables only on
        /// KEY, which is a String here.
        /// </summary>
        private static void InitializeAdvancedProperties()
        {
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("SESSIONMANAGEMENT", ConnectionLoaderPropertyType.Enum);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("SECURITYPROTOCOL", ConnectionLoaderPropertyType.String);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("HOSTTYPE", ConnectionLoaderPropertyType.String);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("ENABLEINGRESS", ConnectionLoaderPropertyType.Bool);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("ENABLEEGRESS", ConnectionLoaderPropertyType.Bool);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("ENABLETICKETSIGN", ConnectionLoaderPropertyType.Bool);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("ENABLETICKETSEAL", ConnectionLoaderPropertyType.Bool);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("SSHPRIVATEKEY", ConnectionLoaderPropertyType.String);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("FORWARDX11", ConnectionLoaderPropertyType.Bool);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("CONNECTUSINGCREDENTIALS", ConnectionLoaderPropertyType.Bool);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("COPYTOCLIPBOARDMODE", ConnectionLoaderPropertyType.Bool);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("NETWORKLEVELAUTHENTICATION", ConnectionLoaderPropertyType.Bool);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("EMBEDDEDRESOLUTION", ConnectionLoaderPropertyType.Bool);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("AUTHENTICATIONLEVEL", ConnectionLoaderPropertyType.String);
            // CONNECTTOADMINISTRATORSESSION and the DISABLE* display entries below are read as Int
            // rather than Bool. The value keeps its numeric form, so it is not limited to true or
            // false.
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("CONNECTTOADMINISTRATORSESSION", ConnectionLoaderPropertyType.Int);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("PASSPRAKEY", ConnectionLoaderPropertyType.String);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("MANDATORYRECORDINGENABLED", ConnectionLoaderPropertyType.Bool);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("ENABLECREDSSPSUPPORT", ConnectionLoaderPropertyType.Bool);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("REDIRECTDIRECTX", ConnectionLoaderPropertyType.Bool);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("DISABLEWALLPAPER", ConnectionLoaderPropertyType.Int);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("DISABLEMENUANIMATIONS", ConnectionLoaderPropertyType.Int);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("DISABLECURSORSETTINGS", ConnectionLoaderPropertyType.Int);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("USEREDIRECTIONSERVERNAME", ConnectionLoaderPropertyType.String);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("KEY", ConnectionLoaderPropertyType.String);
            c8bdbcda1a79b146488f2bc256f98eb5c.Add("DISABLEFULLWINDOWDRAG", ConnectionLoaderPropertyType.Bool);
        }

        /// <summary>
        /// Fills the web table. The same key name can carry a different type in each table, so a
        /// value must be converted using the table that belongs to its connection kind.
        /// </summary>
        private static void InitializeWebProperties()
        {
            cd8cd7ecb74bf7eff320b6e3cc23cff06.Add("USERNAME", ConnectionLoaderPropertyType.String);
            // TERMINALCONNECTIONTYPE is a String here and in the SSH table but an Enum in the RDP
            // and VNC tables. Keep each table's entry as it stands instead of making them match.
            cd8cd7ecb74bf7eff320b6e3cc23cff06.Add("TERMINALCONNECTIONTYPE", ConnectionLoaderPropertyType.String);
            // PROVIDER is an Int here but a String in the VNC table. A value converted under one
            // table's rules cannot be assumed valid under the other's.
            cd8cd7ecb74bf7eff320b6e3cc23cff06.Add("PROVIDER", ConnectionLoaderPropertyType.Int);
            cd8cd7ecb74bf7eff320b6e3cc23cff06.Add("DOMAIN", ConnectionLoaderPropertyType.String);
            cd8cd7ecb74bf7eff320b6e3cc23cff06.Add("PASSWORD", ConnectionLoaderPropertyType.String);
            cd8cd7ecb74bf7eff320b6e3cc23cff06.Add("VOLKS", ConnectionLoaderPropertyType.Bool);
            cd8cd7ecb74bf7eff320b6e3cc23cff06.Add("USEWINDOWLOGIN", ConnectionLoaderPropertyType.Bool);
            cd8cd7ecb74bf7eff320b6e3cc23cff06.Add("URL", ConnectionLoaderPropertyType.String);
            cd8cd7ecb74bf7eff320b6e3cc23cff06.Add("NETWORKUSERNAME", ConnectionLoaderPropertyType.String);
            cd8cd7ecb74bf7eff320b6e3cc23cff06.Add("KEY", ConnectionLoaderPropertyType.String);
        }
    }
}
