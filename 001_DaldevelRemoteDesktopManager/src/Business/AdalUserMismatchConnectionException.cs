/*
 * Adds to the Adal cancellation exception a requested user name and a returned user name, each a
 * string that outside code can read but only this class can set. The only constructor takes no
 * arguments and assigns neither value.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class AdalUserMismatchConnectionException : AdalUserCancelConnectionException
    {
        private string _requestedUser;
        private string _returnedUser;

        public string RequestedUser
        {
            get { return _requestedUser; }
            private set { _requestedUser = value; }
        }

        public string ReturnedUser
        {
            get { return _returnedUser; }
            private set { _returnedUser = value; }
        }

        public AdalUserMismatchConnectionException() : base() { }

    }
}
