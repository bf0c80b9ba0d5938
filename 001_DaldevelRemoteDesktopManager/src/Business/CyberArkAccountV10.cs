/*
 * Account record with auto-properties that, beside the usual identity fields, has an address, a
 * platform ID, a safe name, a remote machine list and the AccessRestrictedToRemoteMachines flag.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class CyberArkAccountV10
    {
        public bool AccessRestrictedToRemoteMachines { get; set; }
        public string Address { get; set; }
        public string Domain { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
        public string PlatformID { get; set; }
        public string[] RemoteMachines { get; set; }
        public string SafeName { get; set; }
        public string Username { get; set; }
    }


}
