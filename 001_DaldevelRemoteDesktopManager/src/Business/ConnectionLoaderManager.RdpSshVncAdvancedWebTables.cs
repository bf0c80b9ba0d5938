/*
 * Fills five static lookup tables, one method per table, each pairing an upper-case property key
 * with the ConnectionLoaderPropertyType kind recorded for it. Each method writes to a different
 * table, so the methods can run in any order relative to one another. The methods call Add
 * directly without checking whether a key is already present. The same key can carry a different
 * kind in different tables, so the kind for a key depends on which table is consulted.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.ConnectionLoaderFSM;
using Daldevel.RemoteDesktopManager.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Populates s_goToAssistConnectionProperties, not a table named for RDP, with seven
        /// distinct keys.
        /// </summary>
        private static void InitializeRdpProperties()
        {
            s_goToAssistConnectionProperties.Add("KEY", ConnectionLoaderPropertyType.String);
            s_goToAssistConnectionProperties.Add("URL", ConnectionLoaderPropertyType.String);
            s_goToAssistConnectionProperties.Add("USERNAME", ConnectionLoaderPropertyType.String);
            s_goToAssistConnectionProperties.Add("PASSWORD", ConnectionLoaderPropertyType.String);
            s_goToAssistConnectionProperties.Add("DOMAIN", ConnectionLoaderPropertyType.String);
            // TERMINALCONNECTIONTYPE is tagged Enum here and in the screen-sharing table, but
            // String in the SSH and web tables. Looking the key up in this table yields Enum,
            // while the same lookup in s_webProperties yields String.
            s_goToAssistConnectionProperties.Add("TERMINALCONNECTIONTYPE", ConnectionLoaderPropertyType.Enum);
            s_goToAssistConnectionProperties.Add("DISPLAYCONFIGURATIONMODE", ConnectionLoaderPropertyType.String);
        }

        /// <summary>
        /// Populates s_sshProperties with fourteen distinct keys, mixing Bool, Enum and String
        /// kinds.
        /// </summary>
        private static void InitializeSshProperties()
        {
            s_sshProperties.Add("VALIDATEHOSTKEY", ConnectionLoaderPropertyType.Bool);
            s_sshProperties.Add("BELL", ConnectionLoaderPropertyType.String);
            // WORDDELIMITERS, BELLNOTIFICATION and SCROLLBACK are tagged Enum, while BELL and
            // SCROLLONOUTPUT stay String, so related terminal keys do not share one kind.
            s_sshProperties.Add("WORDDELIMITERS", ConnectionLoaderPropertyType.Enum);
            s_sshProperties.Add("BELLNOTIFICATION", ConnectionLoaderPropertyType.Enum);
            s_sshProperties.Add("SCROLLBACK", ConnectionLoaderPropertyType.Enum);
            s_sshProperties.Add("THEME", ConnectionLoaderPropertyType.String);
            s_sshProperties.Add("SCROLLONKEYSTROKE", ConnectionLoaderPropertyType.Enum);
            s_sshProperties.Add("SCROLLONOUTPUT", ConnectionLoaderPropertyType.String);
            s_sshProperties.Add("TYPEFACE", ConnectionLoaderPropertyType.String);
            s_sshProperties.Add("WORDWRAP", ConnectionLoaderPropertyType.Bool);
            s_sshProperties.Add("HIDESCROLLBARS", ConnectionLoaderPropertyType.Bool);
            s_sshProperties.Add("EXECUTECOMMANDBEFORE", ConnectionLoaderPropertyType.String);
            s_sshProperties.Add("TERMINALCONNECTIONTYPE", ConnectionLoaderPropertyType.String);
            s_sshProperties.Add("URL", ConnectionLoaderPropertyType.String);
        }

        /// <summary>
        /// Populates s_screenSharingProperties with eleven distinct keys. This is the only table
        /// here that uses the Guid and GuidArray kinds.
        /// </summary>
        private static void InitializeVncProperties()
        {
            s_screenSharingProperties.Add("USERNAME", ConnectionLoaderPropertyType.String);
            s_screenSharingProperties.Add("TERMINALCONNECTIONTYPE", ConnectionLoaderPropertyType.Enum);
            s_screenSharingProperties.Add("PROVIDER", ConnectionLoaderPropertyType.String);
            s_screenSharingProperties.Add("DOMAIN", ConnectionLoaderPropertyType.String);
            s_screenSharingProperties.Add("VIEWONLY", ConnectionLoaderPropertyType.Bool);
            s_screenSharingProperties.Add("PASSWORD", ConnectionLoaderPropertyType.String);
            // CREDENTIALID is a single Guid, while KEY in this table is a GuidArray. In the other
            // tables that list KEY, it is tagged String.
            s_screenSharingProperties.Add("CREDENTIALID", ConnectionLoaderPropertyType.Guid);
            s_screenSharingProperties.Add("KEY", ConnectionLoaderPropertyType.GuidArray);
            s_screenSharingProperties.Add("URL", ConnectionLoaderPropertyType.String);
            s_screenSharingProperties.Add("BLOCKLOCALINPUT", ConnectionLoaderPropertyType.Bool);
            s_screenSharingProperties.Add("USESHAREDSESSION", ConnectionLoaderPropertyType.Bool);
        }

        /// <summary>
        /// Populates s_advancedProperties, the largest table here, with twenty-five distinct keys.
        /// Most are Bool flags; a few are Int or String.
        /// </summary>
        private static void InitializeAdvancedProperties()
        {
            s_advancedProperties.Add("SESSIONMANAGEMENT", ConnectionLoaderPropertyType.Enum);
            s_advancedProperties.Add("SECURITYPROTOCOL", ConnectionLoaderPropertyType.String);
            s_advancedProperties.Add("HOSTTYPE", ConnectionLoaderPropertyType.String);
            s_advancedProperties.Add("ENABLEINGRESS", ConnectionLoaderPropertyType.Bool);
            s_advancedProperties.Add("ENABLEEGRESS", ConnectionLoaderPropertyType.Bool);
            s_advancedProperties.Add("ENABLETICKETSIGN", ConnectionLoaderPropertyType.Bool);
            s_advancedProperties.Add("ENABLETICKETSEAL", ConnectionLoaderPropertyType.Bool);
            s_advancedProperties.Add("SSHPRIVATEKEY", ConnectionLoaderPropertyType.String);
            s_advancedProperties.Add("FORWARDX11", ConnectionLoaderPropertyType.Bool);
            s_advancedProperties.Add("CONNECTUSINGCREDENTIALS", ConnectionLoaderPropertyType.Bool);
            s_advancedProperties.Add("COPYTOCLIPBOARDMODE", ConnectionLoaderPropertyType.Bool);
            s_advancedProperties.Add("NETWORKLEVELAUTHENTICATION", ConnectionLoaderPropertyType.Bool);
            s_advancedProperties.Add("EMBEDDEDRESOLUTION", ConnectionLoaderPropertyType.Bool);
            s_advancedProperties.Add("AUTHENTICATIONLEVEL", ConnectionLoaderPropertyType.String);
            // CONNECTTOADMINISTRATORSESSION and the three DISABLE keys for wallpaper, menu
            // animations and cursor settings are tagged Int rather than Bool.
            // DISABLEFULLWINDOWDRAG, which closes the method, is tagged Bool.
            s_advancedProperties.Add("CONNECTTOADMINISTRATORSESSION", ConnectionLoaderPropertyType.Int);
            s_advancedProperties.Add("PASSPRAKEY", ConnectionLoaderPropertyType.String);
            s_advancedProperties.Add("MANDATORYRECORDINGENABLED", ConnectionLoaderPropertyType.Bool);
            s_advancedProperties.Add("ENABLECREDSSPSUPPORT", ConnectionLoaderPropertyType.Bool);
            s_advancedProperties.Add("REDIRECTDIRECTX", ConnectionLoaderPropertyType.Bool);
            s_advancedProperties.Add("DISABLEWALLPAPER", ConnectionLoaderPropertyType.Int);
            s_advancedProperties.Add("DISABLEMENUANIMATIONS", ConnectionLoaderPropertyType.Int);
            s_advancedProperties.Add("DISABLECURSORSETTINGS", ConnectionLoaderPropertyType.Int);
            s_advancedProperties.Add("USEREDIRECTIONSERVERNAME", ConnectionLoaderPropertyType.String);
            s_advancedProperties.Add("KEY", ConnectionLoaderPropertyType.String);
            s_advancedProperties.Add("DISABLEFULLWINDOWDRAG", ConnectionLoaderPropertyType.Bool);
        }

        /// <summary>
        /// Populates s_webProperties with ten distinct keys. Several keys here also appear in the
        /// screen-sharing table.
        /// </summary>
        private static void InitializeWebProperties()
        {
            s_webProperties.Add("USERNAME", ConnectionLoaderPropertyType.String);
            s_webProperties.Add("TERMINALCONNECTIONTYPE", ConnectionLoaderPropertyType.String);
            // PROVIDER is tagged Int here but String in s_screenSharingProperties, so a provider
            // value taken from one table's key has a different kind in the other.
            s_webProperties.Add("PROVIDER", ConnectionLoaderPropertyType.Int);
            s_webProperties.Add("DOMAIN", ConnectionLoaderPropertyType.String);
            s_webProperties.Add("PASSWORD", ConnectionLoaderPropertyType.String);
            s_webProperties.Add("VOLKS", ConnectionLoaderPropertyType.Bool);
            s_webProperties.Add("USEWINDOWLOGIN", ConnectionLoaderPropertyType.Bool);
            s_webProperties.Add("URL", ConnectionLoaderPropertyType.String);
            s_webProperties.Add("NETWORKUSERNAME", ConnectionLoaderPropertyType.String);
            // KEY closes the web table as a String, matching the RDP and advanced tables but not
            // the GuidArray kind used in the screen-sharing table.
            s_webProperties.Add("KEY", ConnectionLoaderPropertyType.String);
        }
    }
}
