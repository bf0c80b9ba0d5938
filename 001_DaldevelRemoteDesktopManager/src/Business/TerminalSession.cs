/*
 * Models a terminal session with its client, user, domain, server and state details and a list of
 * TerminalSessionProcess entries, and defines that process type too. Both classes keep their
 * constructor values in step with their DefaultValue attributes. ShouldSerialize methods drop a
 * null or empty address and an empty or null process list from serialized output. Only the raw
 * Address bytes are stored; IPAddress is computed from them on each read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class TerminalSession
    {
        public TerminalSession()
        {
            Address = null;
            AddressFamily = 0;
            ClientName = string.Empty;
            DomainName = string.Empty;
            Processes = new List<TerminalSessionProcess>();
            ServerName = string.Empty;
            SessionID = 0;
            State = string.Empty;
            Status = false;
            UserName = string.Empty;
            WinStationName = string.Empty;
        }

        public byte[] Address { get; set; }

        [DefaultValue(0)]
        public int AddressFamily { get; set; }

        [DefaultValue("")]
        public string ClientName { get; set; }

        [DefaultValue("")]
        public string DomainName { get; set; }

        /// <summary>
        /// Excluded from XML serialization because it has no setter and is rebuilt from Address on
        /// every get.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public IPAddress IPAddress
        {
            get
            {
                IPAddress addr;
                try
                {
                    var ip = Address;
                    // The IPAddress constructor accepts 4 or 16 bytes; a null array or any other
                    // length, such as a 6-byte array, throws.
                    addr = new IPAddress(ip);
                }
                catch (Exception)
                {
                    addr = new IPAddress(0);
                }

                return addr;
            }
        }

        public List<TerminalSessionProcess> Processes { get; set; }

        public bool ShouldSerializeAddress()
        {
            return Address != null && Address.Length != 0;
        }

        public bool ShouldSerializeProcesses()
        {
            return Processes != null && Processes.Count > 0;
        }

        [DefaultValue("")]
        public string ServerName { get; set; }

        [DefaultValue(0)]
        public int SessionID { get; set; }

        [DefaultValue("")]
        public string State { get; set; }

        [DefaultValue(false)]
        public bool Status { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        [DefaultValue("")]
        public string WinStationName { get; set; }
    }

    [Serializable]
    public class TerminalSessionProcess
    {
        public TerminalSessionProcess()
        {
            ProcessID = 0;
            ProcessName = string.Empty;
            SessionID = 0;
            User = string.Empty;
            UserType = string.Empty;
        }

        [DefaultValue(0)]
        public int ProcessID { get; set; }

        [DefaultValue("")]
        public string ProcessName { get; set; }

        [DefaultValue(0)]
        public int SessionID { get; set; }

        [DefaultValue("")]
        public string User { get; set; }

        [DefaultValue("")]
        public string UserType { get; set; }
    }
}
