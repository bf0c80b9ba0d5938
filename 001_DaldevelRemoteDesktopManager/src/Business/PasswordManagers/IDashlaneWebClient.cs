/*
 * A single method posts name/value pairs to an address and returns raw bytes.
 */
using System.Collections.Specialized;
 
namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers
{
    public interface IDashlaneWebClient
    {
        byte[] UploadValues(string address, NameValueCollection data);
    }
}
