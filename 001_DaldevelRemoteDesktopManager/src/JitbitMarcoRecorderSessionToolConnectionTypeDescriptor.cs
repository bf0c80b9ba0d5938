/*
 * Describes the Jitbit macro recorder session tool type. It supplies only its display name, enum
 * value and icon to the base descriptor, and CreateRunner returns null.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	public class JitbitMarcoRecorderSessionToolConnectionTypeDescriptor : SessionToolConnectionTypeDescriptor
	{
		public JitbitMarcoRecorderSessionToolConnectionTypeDescriptor() : base(BusinessResources.SessionToolConnectionType_Jitbit, SessionToolConnectionType.JitbitMacroRecorder, SvgNames.JitbitMacroRecorder)
		{
		}

		public override BaseSessionToolRunner CreateRunner()
		{
			return null;
		}
	}
}
