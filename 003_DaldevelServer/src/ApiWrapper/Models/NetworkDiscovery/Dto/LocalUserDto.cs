/*
 * Holds a local account found on a host, with the ID and managed flag that IScanResult requires.
 */
using System;

namespace Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Dto
{
    public class LocalUserDto : IScanResult
    {
        public LocalUserDto()
        {
        }
        /// <summary>
        /// Copies all four properties; each is a value or a string, so the copy is independent.
        /// </summary>
        public LocalUserDto(LocalUserDto source)
        {
            ID = source.ID;
            Username = source.Username;
            Hostname = source.Hostname;
            IsManaged = source.IsManaged;
        }

        public Guid? ID { get; set; }
        public string Username { get; set; }
        public string Hostname { get; set; }
        public bool? IsManaged { get; set; }
    }
}
