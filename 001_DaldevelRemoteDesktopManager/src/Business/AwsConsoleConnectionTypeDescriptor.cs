/*
 * Describes the AWS dashboard as a built-in web connection type. It opens neither externally nor
 * embedded and takes no credentials, overrides or credential repository.
 */
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class AwsConsoleConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public AwsConsoleConnectionTypeDescriptor()
            : base(UIResources.gbAmazonAWSDashboard, ConnectionType.AwsConsole, Managers.SvgNames.AwsConsole)
        {
            SupportBuiltIn = true;

            SupportExternal = false;
            SupportEmbedded = false;

            SupportCredentials = false;
            SupportConnectionOverrides = false;
            SupportCredentialRepository = false;
            ConnectionCategory = ConnectionCategory.Web;
        }

        public override string[] Keywords => new string[] { "AWSConsole", "AWSDashboard" };

        /// <summary>
        /// Matches on the connection type alone and ignores connectionSubType, so any subtype of
        /// AwsConsole counts as this type.
        /// </summary>
        public override bool IsOfType(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionType == connectionType;
        }
    }
}
