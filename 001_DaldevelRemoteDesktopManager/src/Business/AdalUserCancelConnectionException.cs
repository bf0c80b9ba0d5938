/*
 * Exception for a cancelled connection in the Adal case; it adds no members beyond its base.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class AdalUserCancelConnectionException : UserCancelConnectionException
    {
        public AdalUserCancelConnectionException() : base() { }
    }
}
