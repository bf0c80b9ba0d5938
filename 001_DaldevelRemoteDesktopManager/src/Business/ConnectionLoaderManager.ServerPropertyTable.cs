using System;
using Daldevel.RemoteDesktopManager.AddOn.Client;
using Daldevel.RemoteDesktopManager.Business.AddOn;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Registers how each named server setting is read for a connection, one entry per setting
        /// key, pairing the key with the kind of value the loader expects.
        /// </summary>
        private static void RegisterServerProperties()
        {
            // Each key appears once in this method, so a key that needs a different reading is
            // changed here rather than added again below.
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyPort, ConnectionLoaderPropertyType.Int);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyCredentialPassword, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyCacheCredential, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyCacheCredentialSessionLock, ConnectionLoaderPropertyType.Bool);
            // Settings registered as Enum are read as a choice from a list rather than as free
            // text or a number.
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyCredentialPicture, ConnectionLoaderPropertyType.Enum);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAllowAutologin, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyOperatingSystemBase, ConnectionLoaderPropertyType.Enum);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAllAccounts, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyBuiltInPassword, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertySSHPort, ConnectionLoaderPropertyType.Int);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyCredentialDomainMode, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyDomainRequirement, ConnectionLoaderPropertyType.Enum);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAutoUpdateFirewall, ConnectionLoaderPropertyType.Enum);
            // This is the only setting in this method registered as Complex, so it is the only one
            // here read as a structured value.
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyRemoteApplicationMode, ConnectionLoaderPropertyType.Complex);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyRemoteApplicationProgram, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyRemoteApplicationCmdLine, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertySwapMouseButtons, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyCredentialDomain, ConnectionLoaderPropertyType.String);
            // Host names registered here, including the hypervisor host further down, are read as
            // text.
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyHostName, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyVirtualCustomId, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyUseCredSSP, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyRestrictedAdminMode, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyRemoteGuardMode, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyLog, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdminMode, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyConsoleMode, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyDataSourceName, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyHyperVisorHostName, ConnectionLoaderPropertyType.String);
            // The capture settings from here on are registered mostly as text, with a few read as
            // choices, and each has its own entry.
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyCapturePath, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyCaptureUsingFTP, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyCaptureFile, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyCredentialUsername, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyCaptureUsingMPLAB, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyCaptureOnLocalHost, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyCredentialUsernameDomain, ConnectionLoaderPropertyType.Enum);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAnnotation, ConnectionLoaderPropertyType.Enum);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAutologin, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyCaptureProtocol, ConnectionLoaderPropertyType.Enum);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyCaptureProtocolTelnet, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyCaptureProtocolRModexec, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyCaptureProtocolSSH, ConnectionLoaderPropertyType.Enum);
            // The client redirection settings have a separate key per redirected channel, so
            // enabling redirection for one channel does not register any of the others.
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyRedirectClientPrinter, ConnectionLoaderPropertyType.Int);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyRedirectClientLPT, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyRedirectClientCOM, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyRedirectClientCLIPRDR, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyRedirectClientRDPDR, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyRedirectClientRDPSND, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyRedirectClientINPUT, ConnectionLoaderPropertyType.String);
            // The settings from here on carry the Advanced prefix in their keys and follow the
            // same single-entry rule as the ones above.
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedFontSmoothing, ConnectionLoaderPropertyType.Enum);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedFrameBufferSupport, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAnimateIneWindows, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedNetcapture, ConnectionLoaderPropertyType.Int);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedOffScreenBuffer, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedOffSreenScaling, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedOOESERP, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedOOERecreateDelay, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedPublicMode, ConnectionLoaderPropertyType.Int);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedRAuthMode, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedRDPVersion, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedLaunchLinkFolder, ConnectionLoaderPropertyType.String);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedLaunchLinkWorkingFolder, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedLaunchLinkArg, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedLaunchLinkIcon, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedLaunchThreadDialogThreshold, ConnectionLoaderPropertyType.Bool);
            // Local and wildcard drive mapping are two separate keys with different value kinds,
            // so each is read on its own terms.
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedLocalDrivesMapping, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedWildCardDrivesMapping, ConnectionLoaderPropertyType.Enum);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedClipboard, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedDisableCursorBlink, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedDisableCursorSettings, ConnectionLoaderPropertyType.Enum);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedBitmapCache, ConnectionLoaderPropertyType.Bool);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedBitmapCacheV3, ConnectionLoaderPropertyType.String);
            // The gateway settings close the list; their order within the method has no effect on
            // lookups, which go by key alone.
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedGatewayUsageMethod, ConnectionLoaderPropertyType.Enum);
            c542f8489990b1fa243a82426841e8912.Add(AddOnConstants.ServerPropertyAdvancedGatewayHostname, ConnectionLoaderPropertyType.String);
        }
    }
}
