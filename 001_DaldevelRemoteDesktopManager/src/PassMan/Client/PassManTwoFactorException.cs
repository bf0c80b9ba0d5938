using System;

namespace PassMan.Client
{
    // The server wants the second factor (PassManClient.TwoFactorProvider names it) before it gives
    // a token.
    public class PassManTwoFactorException : Exception
    {
        public PassManTwoFactorException(string message)
            : base(message)
        {
        }
    }
}
