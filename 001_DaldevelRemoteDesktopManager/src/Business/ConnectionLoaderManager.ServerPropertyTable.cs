/*
 * Fills the static s_iDracConnectionProperties collection of ConnectionLoaderManager with a fixed
 * table. The table pairs each server property key from AddOnConstants with a
 * ConnectionLoaderPropertyType tag of Int, String, Bool, Enum or Complex. One private static
 * method builds it with 73 Add calls in a row, one per key, and has no branching or checks.
 * Because the method is private to the static partial class, only other parts of
 * ConnectionLoaderManager can run it, and the entries exist only after it has run. Each key's tag
 * comes solely from the line that adds it.
 */
using System;
using Daldevel.RemoteDesktopManager.AddOn.Client;
using Daldevel.RemoteDesktopManager.Business.AddOn;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// The method writes into the static collection and returns nothing, so its effect lasts
        /// for the life of the class. Running it a second time would add every key again, and what
        /// that does depends on the collection's Add.
        /// </summary>
        private static void RegisterServerProperties()
        {
            // These are the connection basics: the main port is tagged Int, the password is
            // String, and the two credential caching switches are Bool.
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyPort, ConnectionLoaderPropertyType.Int);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyCredentialPassword, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyCacheCredential, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyCacheCredentialSessionLock, ConnectionLoaderPropertyType.Bool);
            // The credential picture and operating system base are both tagged Enum, while the
            // autologin permission between them is a Bool.
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyCredentialPicture, ConnectionLoaderPropertyType.Enum);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAllowAutologin, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyOperatingSystemBase, ConnectionLoaderPropertyType.Enum);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAllAccounts, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyBuiltInPassword, ConnectionLoaderPropertyType.Bool);
            // The SSH port is tagged Int, like the main port at the top of the table, so both port
            // keys share the numeric tag.
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertySSHPort, ConnectionLoaderPropertyType.Int);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyCredentialDomainMode, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyDomainRequirement, ConnectionLoaderPropertyType.Enum);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAutoUpdateFirewall, ConnectionLoaderPropertyType.Enum);
            // Remote application mode is the only key in the whole table tagged Complex. The
            // program and command line entries that follow it are plain String entries.
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyRemoteApplicationMode, ConnectionLoaderPropertyType.Complex);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyRemoteApplicationProgram, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyRemoteApplicationCmdLine, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertySwapMouseButtons, ConnectionLoaderPropertyType.Bool);
            // Domain, host name and virtual custom id are String entries. The next three switches
            // (CredSSP, restricted admin and remote guard) are Bool.
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyCredentialDomain, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyHostName, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyVirtualCustomId, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyUseCredSSP, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyRestrictedAdminMode, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyRemoteGuardMode, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyLog, ConnectionLoaderPropertyType.Bool);
            // Admin mode is tagged String while the console mode beside it is Bool. Each key's tag
            // is set on its own line and does not follow its neighbours or its name.
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdminMode, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyConsoleMode, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyDataSourceName, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyHyperVisorHostName, ConnectionLoaderPropertyType.String);
            // Every capture key from here down to the local host entry is tagged String, and the
            // credential user name added among them is String too.
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyCapturePath, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyCaptureUsingFTP, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyCaptureFile, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyCredentialUsername, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyCaptureUsingMPLAB, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyCaptureOnLocalHost, ConnectionLoaderPropertyType.String);
            // User name domain and annotation are Enum and autologin is Bool. Capture protocol is
            // Enum, its Telnet and RModexec sub-keys are String, and its SSH sub-key is Enum.
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyCredentialUsernameDomain, ConnectionLoaderPropertyType.Enum);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAnnotation, ConnectionLoaderPropertyType.Enum);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAutologin, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyCaptureProtocol, ConnectionLoaderPropertyType.Enum);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyCaptureProtocolTelnet, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyCaptureProtocolRModexec, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyCaptureProtocolSSH, ConnectionLoaderPropertyType.Enum);
            // Among the client redirection keys, the printer entry is Int, LPT and COM are Bool,
            // and the four channel entries (CLIPRDR, RDPDR, RDPSND, INPUT) are String.
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyRedirectClientPrinter, ConnectionLoaderPropertyType.Int);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyRedirectClientLPT, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyRedirectClientCOM, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyRedirectClientCLIPRDR, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyRedirectClientRDPDR, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyRedirectClientRDPSND, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyRedirectClientINPUT, ConnectionLoaderPropertyType.String);
            // The advanced settings start here and run to the end of the table. Their tags change
            // from line to line among Enum, String, Int and Bool, so a new key needs its tag
            // chosen on purpose rather than copied from a neighbour.
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedFontSmoothing, ConnectionLoaderPropertyType.Enum);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedFrameBufferSupport, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAnimateIneWindows, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedNetcapture, ConnectionLoaderPropertyType.Int);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedOffScreenBuffer, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedOffSreenScaling, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedOOESERP, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedOOERecreateDelay, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedPublicMode, ConnectionLoaderPropertyType.Int);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedRAuthMode, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedRDPVersion, ConnectionLoaderPropertyType.String);
            // Launch link folder is a String, while the working folder, argument, icon and dialog
            // threshold entries after it are all Bool.
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedLaunchLinkFolder, ConnectionLoaderPropertyType.String);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedLaunchLinkWorkingFolder, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedLaunchLinkArg, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedLaunchLinkIcon, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedLaunchThreadDialogThreshold, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedLocalDrivesMapping, ConnectionLoaderPropertyType.Bool);
            // Wildcard drive mapping is tagged Enum and sits between the Bool entries for local
            // drive mapping and clipboard.
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedWildCardDrivesMapping, ConnectionLoaderPropertyType.Enum);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedClipboard, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedDisableCursorBlink, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedDisableCursorSettings, ConnectionLoaderPropertyType.Enum);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedBitmapCache, ConnectionLoaderPropertyType.Bool);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedBitmapCacheV3, ConnectionLoaderPropertyType.String);
            // The table closes with the gateway settings: the usage method is Enum and the gateway
            // host name is String. Any key appended after this line is registered last.
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedGatewayUsageMethod, ConnectionLoaderPropertyType.Enum);
            s_iDracConnectionProperties.Add(AddOnConstants.ServerPropertyAdvancedGatewayHostname, ConnectionLoaderPropertyType.String);
        }
    }
}
