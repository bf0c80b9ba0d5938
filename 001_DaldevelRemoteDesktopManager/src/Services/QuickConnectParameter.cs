using System.Security;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// What a quick connect asks for: the kind (a built-in name or a template), the host and the
    /// credentials that replace the template's.
    /// </summary>
    public class QuickConnectParameter
    {
        public Connection Connection { get; set; }
        public OpenConnectionMode ConnectionMode { get; set; }
        public string CredentialID { get; set; }
        public string Domain { get; set; }
        public string DynamicCredentialID { get; set; }
        public string HostName { get; set; }
        public SecureString Password { get; set; }
        public int Port { get; set; }
        public string QuickConnectType { get; set; }
        public string RDGateway { get; set; }
        public string TabTitle { get; set; }
        public string UserName { get; set; }
    }
}
