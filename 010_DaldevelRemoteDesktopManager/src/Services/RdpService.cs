/*
 * Publishes RDP helpers as the "RDP" service by forwarding each member to the static RDPManager,
 * which holds the mappings and lookups. This class adds no state. Most methods convert RDP setting
 * enums to and from numeric values, or look up keyboard layouts by an ID string.
 */
using System;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
	public class RDPService : IRDPService
	{
        /// <summary>
        /// Holds the service name as a compile-time constant, which ServiceName reads.
        /// </summary>
        private static class Const
        {
			public const string ServiceName = "RDP";
        }

        public bool IsRemoteDesktop60 => RDPManager.IsRemoteDesktop60;

        public string ServiceName => Const.ServiceName;

		public string BuildCredentialTarget(string host)
		{
            return RDPManager.BuildCredentialTarget(host);
        }

        /// <summary>
        /// The public name differs from the manager's GetAuthentificationLevel spelling. Together
        /// with GetAuthentificationLevelIntValue below, it converts between the enum and its uint
        /// form in both directions.
        /// </summary>
        public AuthentificationLevel GetAuthenticationLevel(UInt32 authenticationLevel)
		{
            return RDPManager.GetAuthentificationLevel(authenticationLevel);
        }

        public UInt32 GetAuthentificationLevelIntValue(AuthentificationLevel authentificationLevel)
		{
            return RDPManager.GetAuthentificationLevelIntValue(authentificationLevel);
        }

        public int GetColorIntValue(ScreenColor color)
		{
            return RDPManager.GetColorIntValue(color);
        }

        public int GetKeyboardHookIntValue(KeyboardHook hook)
		{
            return RDPManager.GetKeyboardHookIntValue(hook);
        }

        public Core.DataTable GetKeyboardLayoutDataTable()
		{
            return RDPManager.GetKeyboardLayoutDataTable();
        }

        public int GetKeyboardLayoutId(string layoutID)
		{
            return RDPManager.GetKeyboardLayoutId(layoutID);
        }

        public string GetKeyboardLayoutName(string layoutID)
		{
            return RDPManager.GetKeyboardLayoutName(layoutID);
        }

        public string GetRdpPluginDlls()
		{
            return RDPManager.GetRdpPluginDlls();
        }

        /// <summary>
        /// GetSoundHook maps an int to a SoundHook, and GetSoundHookIntValue maps the other way.
        /// </summary>
        public SoundHook GetSoundHook(int value)
		{
            return RDPManager.GetSoundHook(value);
        }

        public int GetSoundHookIntValue(SoundHook hook)
		{
            return RDPManager.GetSoundHookIntValue(hook);
        }
        
        public ClientSpec ToClientProtocolSpec(RDPClientSpec clientSpec)
		{
            return RDPManager.ToClientProtocolSpec(clientSpec);
        }
    }
}
