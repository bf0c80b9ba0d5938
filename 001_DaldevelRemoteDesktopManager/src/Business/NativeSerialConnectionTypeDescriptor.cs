/*
 * Describes the serial connection type as embedded-only, without credentials or a credential
 * repository, with a pre-connect step and automatic closing of external logs.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class NativeSerialConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public NativeSerialConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_Serial, ConnectionType.Serial, SvgNames.SerialPort)
        {
            SupportExternal = false;
            SupportEmbedded = true;
            ConnectionSubCategory = ConnectionRemoteConnectionCategory.General;
            SupportLogCloseExternal = ConnectionLogCloseMode.Automatic;
            SupportCredentialRepository = false;
            SupportCredentials = false;
            SupportPreConnect = true;
        }


        /// <summary>
        /// Each read builds a new array holding the two words Serial and Port.
        /// </summary>
        public override string[] Keywords => new[] { "Serial", "Port" };
    }
}
