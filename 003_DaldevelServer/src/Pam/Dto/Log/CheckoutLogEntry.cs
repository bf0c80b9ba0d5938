/*
 * Holds a checkout log entry's identifier, which may be absent.
 */
using System;

namespace Daldevel.Server.Pam.Dto.Log
{
    public struct CheckoutLogEntry
    {
        /// <summary>
        /// An unset field defaults to null.
        /// </summary>
        public Nullable<System.Guid> ID;
    }
}
