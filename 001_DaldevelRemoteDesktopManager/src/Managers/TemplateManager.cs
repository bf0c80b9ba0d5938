/*
 * Gives the Managers namespace internal static access to template operations. Each member passes
 * its arguments unchanged to Kernel.TemplateService and returns that call's result. It keeps no
 * state of its own, so any results, side effects and call-order needs come from the kernel
 * service.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    internal static class TemplateManager
    {
        /// <summary>
        /// Expression-bodied, so the kernel value is read again on every access rather than
        /// captured once.
        /// </summary>
        internal static Boolean IsLocalTemplateSupported => Daldevel.RemoteDesktopManager.Kernel.TemplateService.IsLocalTemplateSupported;

        /// <summary>
        /// Every option is a Boolean passed by position, so the forwarding call must keep this
        /// exact order, since swapping two would silently apply the wrong setting. By default all
        /// areas are applied, while the local-only restriction and overwriting already changed
        /// values stay off.
        /// </summary>
        internal static void ApplySpecificSettingsToTemplate(Connection template, Connection from, Boolean applyToLocalVPNApplication = true, Boolean applyToLocalProxyApplication = true, Boolean applyToGateway = true, Boolean applyToJump = true, Boolean applyToCredentials = true, Boolean applyToTunnel = true, Boolean applyOnlyToLocalTemplate = false, Boolean applyToMacAddresses = true, Boolean overwriteAlreadyChanged = false)
        {
            Kernel.TemplateService.ApplySpecificSettingsToTemplate(template, from, applyToLocalVPNApplication, applyToLocalProxyApplication, applyToGateway, applyToJump, applyToCredentials, applyToTunnel, applyOnlyToLocalTemplate, applyToMacAddresses, overwriteAlreadyChanged);
        }

        internal static Connection CreateDefaultTypeTemplate(GroupConnectionType type, String fileKey, Boolean forGroup, String forGalleryFileKey)
        {
            return Daldevel.RemoteDesktopManager.Kernel.TemplateService.CreateDefaultTypeTemplate(type, fileKey, forGroup, forGalleryFileKey);
        }

        /// <summary>
        /// Defaults refreshConnector to true, matching CreateConnectionFromTemplate, which forwards
        /// to this same kernel method.
        /// </summary>
        internal static Connection CreateFromTemplate(String templateName, Boolean refreshConnector = true)
        {
            return Daldevel.RemoteDesktopManager.Kernel.TemplateService.CreateFromTemplate(templateName, refreshConnector);
        }

        internal static Connection CreateMyPersonalCredentials(Boolean isDocument = false)
        {
            return Daldevel.RemoteDesktopManager.Kernel.TemplateService.CreateMyPersonalCredentials(isDocument);
        }

        internal static Connection CreateMyPrivilegedAccount(Boolean isDocument = false)
        {
            return Daldevel.RemoteDesktopManager.Kernel.TemplateService.CreateMyPrivilegedAccount(isDocument);
        }

        internal static Connection FindTemplate(String templateName)
        {
            return Daldevel.RemoteDesktopManager.Kernel.TemplateService.FindTemplate(templateName);
        }

        internal static Connection SelectHostConnectorTemplate(Guid [] hostConnectorTypeIds, Boolean exactMatchOnly)
        {
            return Daldevel.RemoteDesktopManager.Kernel.TemplateService.SelectHostConnectorTemplate(hostConnectorTypeIds, exactMatchOnly);
        }

        internal static void AddTemplate(Connection template) => Kernel.TemplateService.AddTemplate(template);

        /// <summary>
        /// Reaches the same kernel method as CreateFromTemplate, and the string is passed through
        /// the same way whether the caller calls it an ID or a name.
        /// </summary>
        internal static Connection CreateConnectionFromTemplate(String templateID, Boolean refreshConnector = true) => Kernel.TemplateService.CreateFromTemplate(templateID, refreshConnector);

        internal static void InitializeTemplateInstance(Connection connection, Boolean newID) => Kernel.TemplateService.InitializeTemplateInstance(connection, newID);

        /// <summary>
        /// Both key arrays go straight to the kernel, and no validation happens here.
        /// </summary>
        internal static void RekeyMyPersonnalFiles(byte[] oldKey, byte[] newKey) => Kernel.TemplateService.RekeyMyPersonnalFiles(oldKey, newKey);

        internal static void SaveMyPersonalCredentialTypeTemplate(Connection connection) => Kernel.TemplateService.SaveMyPersonalCredentialTypeTemplate(connection);

        internal static Connection SelectAddEntryTemplate(Boolean sharedOnly) => Kernel.TemplateService.SelectAddEntryTemplate(sharedOnly);
    }
}
