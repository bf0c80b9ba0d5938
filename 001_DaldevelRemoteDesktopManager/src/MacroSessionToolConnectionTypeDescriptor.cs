/*
 * Describes the macro session tool type, passing its name, enum value and icon to the base
 * descriptor. CreateRunner returns a new MacroSessionToolRunner.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	public class MacroSessionToolConnectionTypeDescriptor : SessionToolConnectionTypeDescriptor
	{
		public MacroSessionToolConnectionTypeDescriptor() : base(BusinessResources.SessionToolConnectionType_Macro, SessionToolConnectionType.Macro, SvgNames.Macro)
		{
		}

		public override BaseSessionToolRunner CreateRunner()
		{
			return new MacroSessionToolRunner();
		}
	}
}
