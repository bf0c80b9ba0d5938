/*
 * Holds one inventory error message with an optional prefix. FullMessage joins them as prefix, " -
 * ", message, so "Disk" and "read failed" give "Disk - read failed". When the prefix is null or
 * empty, FullMessage is just the message.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class InventorySystemInformationError
    {
        public InventorySystemInformationError(string message, string prefix)
        {
            Message = message;
            Prefix = prefix;
        }

        public string FullMessage
        {
            get
            {
                return String.IsNullOrEmpty(Prefix) ? Message : Prefix + " - " + Message;
            }
        }

        public string Message { get; set; }

        public string Prefix { get; set; }
    }
}
