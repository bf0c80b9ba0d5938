/*
 * Describes the built-in Dropbox explorer as a cloud-explorer connection type. It is not opened
 * externally or embedded, and it takes no connection overrides.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class DropBoxExplorerConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public DropBoxExplorerConnectionTypeDescriptor()
            : base(Properties.BusinessResources.ConnectionType_DropBox, ConnectionType.DropBox, Managers.SvgNames.DropBox)
        {
            ConnectionCategory = ConnectionCategory.CloudExplorer;

            SupportBuiltIn = true;
            SupportEmbedded = false;
            SupportExternal = false;
            SupportConnectionOverrides = false;
        }

        /// <summary>
        /// The account e-mail stands in as the parameter shown for a Dropbox entry.
        /// </summary>
        public override string GetParameter(Connection connection)
        {
            return connection.DropBox.Email;
        }
    }
}
