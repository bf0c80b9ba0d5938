using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Templates: the shared ones of the current data source (its engine's Templates) and the
    /// local ones kept in the option file (Options.Templates). New entries are made as copies of
    /// a template, carrying its ID in TemplateSourceID.
    /// </summary>
    public class TemplateService : ITemplateService
    {
        public bool IsLocalTemplateSupported => EngineCurrencyManager.DataSourceEngine.DataSourceSettings.AllowLocalTemplates;

        public IEnumerable<Connection> LocalTemplates => OptionManager.Options.Templates;

        private static IEnumerable<Connection> AllTemplates => EngineCurrencyManager.DataSourceEngine.Templates.Concat(OptionManager.Options.Templates);

        public Connection FindTemplate(string templateID)
        {
            return AllTemplates.FirstOrDefault(t => string.Equals(t.ID.ToString(), templateID, StringComparison.OrdinalIgnoreCase));
        }

        public Connection FindTemplateByName(string name)
        {
            return AllTemplates.FirstOrDefault(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public Connection CreateFromTemplate(string templateID, bool refreshConnector = true)
        {
            var template = FindTemplate(templateID);

            if (template == null)
                return null;

            var connection = template.Clone(true);
            connection.SharedTemplate = false;
            connection.LocalTemplate = false;
            SetTemplateSourceID(connection, template);

            return connection;
        }

        /// <summary>
        /// A template that was read or saved joins the templates of its place: the option file's
        /// for a local template, the data source's for a shared one.
        /// </summary>
        public void AddTemplate(Connection template)
        {
            var templates = template.LocalTemplate ? OptionManager.Options.Templates : (IList<Connection>)EngineCurrencyManager.DataSourceEngine.Templates;

            if (!templates.Any(t => t.ID == template.ID))
                templates.Add(template);
        }

        /// <summary>
        /// The template to create a new entry from when no kind is given: the only local template,
        /// else the one the user picks among them; null when there is none or none is picked.
        /// </summary>
        public Connection SelectAddEntryTemplate(bool sharedOnly)
        {
            var templates = (sharedOnly ? EngineCurrencyManager.DataSourceEngine.Templates : AllTemplates).ToArray();

            if (templates.Length == 0)
                return null;

            var template = templates.Length == 1 ? templates[0] : Kernel.UIService.SelectConnectionsWithCheckBox(templates)?.FirstOrDefault();

            return template == null ? null : CreateFromTemplate(template.ID.ToString());
        }

        /// <summary>
        /// A new entry made from a template is no template itself; with newID it gets an ID of its
        /// own, so that saving it adds an entry instead of replacing the template.
        /// </summary>
        public void InitializeTemplateInstance(Connection connection, bool newID)
        {
            connection.SharedTemplate = false;
            connection.LocalTemplate = false;

            if (newID)
                connection.ID = Guid.NewGuid();
        }

        /// <summary>
        /// The personal credential files are encrypted under the user's key; none is kept here (see
        /// CreateMyPersonalCredentials), so there is nothing to encrypt again.
        /// </summary>
        public void RekeyMyPersonnalFiles(byte[] oldKey, byte[] newKey)
        {
        }

        /// <summary>
        /// Keeps the entry as the template of the user's personal credentials: a local template
        /// named after them, replacing the one kept before.
        /// </summary>
        public void SaveMyPersonalCredentialTypeTemplate(Connection connection)
        {
            var template = connection.Clone(true);
            template.LocalTemplate = true;
            template.SharedTemplate = false;
            template.Name = Properties.UIResources.lblUseMyPersonalCredentials;

            var templates = OptionManager.Options.Templates;
            var existing = templates.FirstOrDefault(t => t.Name == template.Name);
            if (existing != null)
                templates.Remove(existing);

            templates.Add(template);
            OptionManager.SaveOptions(false);
        }

        public Connection CreateGroupTemplateFromID(string templateID)
        {
            return CreateFromTemplate(templateID);
        }

        /// <summary>
        /// A default template of an entry type is a template of that type named after it; there is
        /// none when no template carries that name.
        /// </summary>
        public Connection CreateDefaultTypeTemplate(ConnectionType type, string fileKey, bool forGroup, string forGalleryFileKey)
        {
            var template = AllTemplates.FirstOrDefault(t => t.ConnectionType == type && string.Equals(t.Name, type.ToString(), StringComparison.OrdinalIgnoreCase));

            return template == null ? null : CreateFromTemplate(template.ID.ToString());
        }

        /// <summary>
        /// A new folder entry of the given kind at the given group path.
        /// </summary>
        public Connection CreateDefaultTypeTemplate(GroupConnectionType type, string fileKey, bool forGroup, string forGalleryFileKey)
        {
            var connection = new Connection();
            connection.ConnectionType = ConnectionType.Group;
            connection.GroupDetails.GroupType = type;
            connection.Group = forGalleryFileKey;

            return connection;
        }

        public Connection SelectHostConnectorTemplate(Guid[] hostConnectorTypeIds, bool exactMatchOnly)
        {
            var ids = hostConnectorTypeIds.Select(id => id.ToString()).ToArray();
            var matches = AllTemplates.Where(t => ids.Contains(t.ID.ToString(), StringComparer.OrdinalIgnoreCase)).ToArray();

            if (matches.Length == 0 && !exactMatchOnly)
                return AllTemplates.FirstOrDefault();

            return matches.FirstOrDefault();
        }

        /// <summary>
        /// For a copy of a template that still holds the template's ID: the template's ID goes to
        /// TemplateSourceID and, with newID, the copy gets an ID of its own.
        /// </summary>
        public void SetTemplateSourceID(Connection connection, bool newID)
        {
            connection.TemplateSourceID = connection.ID.ToString();

            if (newID)
                connection.ID = Guid.NewGuid();
        }

        private static void SetTemplateSourceID(Connection connection, Connection template)
        {
            connection.TemplateSourceID = template.ID.ToString();
        }

        /// <summary>
        /// Copies the chosen categories of settings from an entry onto a template. A category
        /// already set on the template is kept unless overwriteAlreadyChanged is true; with
        /// applyOnlyToLocalTemplate nothing is copied onto a shared template.
        /// </summary>
        public void ApplySpecificSettingsToTemplate(Connection template, Connection from, bool applyToLocalVPNApplication = true, bool applyToLocalProxyApplication = true, bool applyToGateway = true, bool applyToJump = true, bool applyToCredentials = true, bool applyToTunnel = true, bool applyOnlyToLocalTemplate = false, bool applyToMacAddresses = true, bool overwriteAlreadyChanged = false)
        {
            if (template == null || from == null)
                return;

            if (applyOnlyToLocalTemplate && !template.LocalTemplate)
                return;

            if (applyToLocalVPNApplication && (overwriteAlreadyChanged || template.VPN == null))
                template.VPN = from.VPN?.Clone();

            if (applyToJump && (overwriteAlreadyChanged || template.Jump == null))
                template.Jump = from.Jump?.Clone();

            if (applyToCredentials && (overwriteAlreadyChanged || string.IsNullOrEmpty(template.CredentialConnectionID)))
            {
                template.CredentialConnectionID = from.CredentialConnectionID;
                template.Credentials = from.Credentials?.Clone();
            }
        }

        /// <summary>
        /// The user's personal credentials, privileged account and private key are entries that
        /// the data source keeps for the user; none is kept here, so there is none to copy.
        /// </summary>
        public Connection CreateMyPersonalCredentials(bool isDocument = false)
        {
            return null;
        }

        public Connection CreateMyPrivilegedAccount(bool isDocument = false)
        {
            return null;
        }

        public Connection CreateMyPersonalPrivateKey(bool isDocument = false)
        {
            return null;
        }

        public CredentialMyPersonalCredentialResolver ResolveMyDefaultCredentials()
        {
            var resolver = new CredentialMyPersonalCredentialResolver(new CredentialsConnection());
            resolver.Execute(null, null, default(CredentialRepositoryDestination));
            return resolver;
        }

        public CredentialMyPrivilegedAccountResolver ResolveMyPrivilegedAccount()
        {
            var resolver = new CredentialMyPrivilegedAccountResolver(new CredentialsConnection());
            resolver.Execute(null, null, default(CredentialRepositoryDestination));
            return resolver;
        }
    }
}
