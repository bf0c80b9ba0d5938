 
namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Writes credentials onto the Connection passed in rather than returning them.
    /// </summary>
    public interface IVPNTypeDescriptor
    {
        void SetDomain(Connection connection, string domain);
        void SetPassword(Connection connection, string password);
        void SetUserName(Connection connection, string userName);
    }
}
