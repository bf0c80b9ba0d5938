/*
 * Describes the VMRC session type: its display name, enum value, icons and capability flags. It
 * runs the vmrc.exe application, is marked deprecated and belongs to the virtualization category.
 * The host is read from the connection's VMRC settings, both for GetHost and for the properties
 * grid.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class VMRCConnectionTypeDescriptor : ConnectionTypeDescriptor {
        public const string APPLICATION_FILE_NAME = "vmrc.exe";

        public const string APPLICATION_NAME = "Virtual Machine Remote Control";

        /// <summary>
        /// Supports external and embedded sessions, ping and connection overrides. It has no
        /// fullscreen mode and no credentials or credential repository.
        /// </summary>
        public VMRCConnectionTypeDescriptor() : base(Strings.VMRC, ConnectionType.VMRC, Core.Graphics.Image.ImageNamed(Daldevel.RemoteDesktopManager.Properties.Resources.SessionVMRCSmall), Core.Graphics.Image.ImageNamed(Daldevel.RemoteDesktopManager.Properties.Resources.SessionVMRCLarge), Core.Graphics.Image.ImageNamed(Daldevel.RemoteDesktopManager.Properties.Resources.SessionVMRC64x64)) {
            this.SupportExternal = true;
            this.SupportEmbedded = true;
            this.SupportFullscreen = false;
            this.SupportPing = true;
            this.SupportConnectionOverrides = true;
            this.SupportCredentialRepository = false;
            this.SupportCredentials = false;
            this.IsDeprecated = true;
            this.ConnectionCategory = ConnectionCategory.Virtualization;
        }

        public override string[] Keywords {
            get {
                return new string[] {
                        "VM",
                        "VMRC"};
            }
        }

        public override string GetHost(Connection connection) {
            return connection.VMRC.Host;
        }

        /// <summary>
        /// Adds one label and value row for the host to the table built by the base class.
        /// </summary>
        public override Core.DataTable GetProperties(Connection connection) {
            Core.DataTable properties = base.GetProperties(connection);
            properties.Rows.Add(new object[] {
                        RemoteDesktopManager.Properties.Resources.ConnectionControl_GridItemHost,
                        connection.VMRC.Host});
            return properties;
        }
    }
}
