/*
 * Exception thrown when signing in or changing the password fails; it carries only a message.
 */
using System;
using Newtonsoft.Json;
using PassMan.Client.ServiceModels;

namespace PassMan.Client
{
    public class PassManAuthException : Exception
    {
        public PassManAuthException(string message)
            : base(message)
        {
        }
    }
}
