using System;

namespace PassMan.Client
{
    /// <summary>
    /// The server refused the token request until a two-factor code is given.
    /// </summary>
    public class PassManTwoFactorException : Exception
    {
        public PassManTwoFactorException(string message)
            : base(message)
        {
        }
    }
}
