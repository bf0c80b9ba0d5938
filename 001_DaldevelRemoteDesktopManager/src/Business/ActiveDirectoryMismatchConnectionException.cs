using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The server signed the connection in as another user than the one expected.
    /// </summary>
    public class ActiveDirectoryMismatchConnectionException : Exception
    {
        public ActiveDirectoryMismatchConnectionException(string expectedUserName, string actualUserName)
            : base(string.Format("The connection was made as {1} instead of {0}.", expectedUserName, actualUserName))
        {
            this.ExpectedUserName = expectedUserName;
            this.ActualUserName = actualUserName;
        }

        public string ActualUserName { get; }

        public string ExpectedUserName { get; }
    }
}
