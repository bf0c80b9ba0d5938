/*
 * Holds a Windows account found on a host, with its name, SID, host id and an optional PAM
 * credential link.
 */
using System;
using System.ComponentModel;

namespace Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Dto
{
    public class WindowsUserDto : IScanResult
    {
        public Guid? ID { get; set; }
        public string Username { get; set; }
        public string FullName { get; set; }
        public string Hostname { get; set; }
        public string Description { get; set; }
        public Guid HostId { get; set; }
        public string Sid { get; set; }
        public bool? IsManaged { get; set; }
        /// <summary>
        /// Plain bool, so it is false unless set.
        /// </summary>
        public bool CanBeAdded { get; set; }
        public Guid? PamCredentialId { get; set; }
    }
}
