/*
 * Describes the Contact entry type, a group-category item that can be opened but has no
 * credentials, overrides, ping or fullscreen support.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class ContactDescriptor : ConnectionTypeDescriptor
    {
        public ContactDescriptor() : base(Properties.BusinessResources.ConnectionType_Contact, ConnectionType.Contact, Managers.SvgNames.Contact)
        {
            SupportOpen = true;

            SupportExternal = false;
            SupportEmbedded = false;

            SupportCredentials = false;
            SupportConnectionOverrides = false;

            SupportFullscreen = false;
            SupportPing = false;
            ConnectionCategory = ConnectionCategory.Group;
            SupportCredentialRepository = false;
        }

        public override string DefaultOS => Managers.DefaultOSManager.ANY_DEVICES;
        /// <summary>
        /// A contact has no host or address parameter, so this is always empty.
        /// </summary>
        public override string GetParameter(Connection connection)
        {
            return string.Empty;
        }
    }
}
