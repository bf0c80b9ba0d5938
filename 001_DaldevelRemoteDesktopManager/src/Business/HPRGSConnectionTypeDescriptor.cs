/*
 * Describes the HP Remote Graphics connection type. The constructor gives the base descriptor its
 * resource label, enum value and icon name, and marks the type deprecated. The public constants
 * hold the receiver's executable, display and process names.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using BusinessResources = Daldevel.RemoteDesktopManager.Properties.BusinessResources;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class HpRGSConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public const string APPLICATION_EXECUTABLE = "rgreceiver.exe";
        public const string APPLICATION_NAME = "HP Remote Graphics Receiver";
        public const string PROCESS_NAME = "rgreceiver";

        private const string PROGID = "Hewlett-Packard\\Remote Graphics Receiver";

        public HpRGSConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_HpRgs, ConnectionType.HpRgs, SvgNames.HpRGS)
		{
            // No other capability flag is set here, so every other capability keeps the base
            // descriptor's default.
            this.IsDeprecated = true;
        }
    }
}
