/*
 * Creates, finds and applies connection templates: callers look a template up by ID or name, build
 * a new Connection from one, or ask for a default template per connection or group type. The same
 * service creates and resolves the user's personal credential, private key and privileged account
 * entries. Local templates are exposed only as an enumerable, next to a flag saying whether they
 * are supported.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Template service, as the callers reach it through Kernel.
    /// </summary>
    public interface ITemplateService : IService
    {
        bool IsLocalTemplateSupported { get; }
        IEnumerable<Connection> LocalTemplates { get; }

        void AddTemplate(Connection template);
        /// <summary>
        /// Every flag after from defaults to true except applyOnlyToLocalTemplate and
        /// overwriteAlreadyChanged, so a call passing only template and from applies all the listed
        /// groups of settings.
        /// </summary>
        void ApplySpecificSettingsToTemplate(Connection template, Connection from, bool applyToLocalVPNApplication = true, bool applyToLocalProxyApplication = true, bool applyToGateway = true, bool applyToJump = true, bool applyToCredentials = true, bool applyToTunnel = true, bool applyOnlyToLocalTemplate = false, bool applyToMacAddresses = true, bool overwriteAlreadyChanged = false);
        /// <summary>
        /// Overloaded with the next line for GroupConnectionType; both take the same file key,
        /// group flag and gallery file key.
        /// </summary>
        Connection CreateDefaultTypeTemplate(ConnectionType type, string fileKey, bool forGroup, string forGalleryFileKey);
        Connection CreateDefaultTypeTemplate(GroupConnectionType type, string fileKey, bool forGroup, string forGalleryFileKey);
        Connection CreateFromTemplate(string templateID, bool refreshConnector = true);
        Connection CreateGroupTemplateFromID(string templateID);
        Connection CreateMyPersonalCredentials(bool isDocument = false);
        Connection CreateMyPersonalPrivateKey(bool isDocument = false);
        Connection CreateMyPrivilegedAccount(bool isDocument = false);
        Connection FindTemplate(string templateID);
        void InitializeTemplateInstance(Connection connection, bool newID);
        void RekeyMyPersonnalFiles(byte[] oldKey, byte[] newKey);
        void SaveMyPersonalCredentialTypeTemplate(Connection connection);
        Connection SelectAddEntryTemplate(bool sharedOnly);
        Connection FindTemplateByName(string name);
        CredentialMyPersonalCredentialResolver ResolveMyDefaultCredentials();
        CredentialMyPrivilegedAccountResolver ResolveMyPrivilegedAccount();
        Connection SelectHostConnectorTemplate(Guid[] hostConnectorTypeIds, bool exactMatchOnly);
        void SetTemplateSourceID(Connection connection, bool newID);
    }
}
