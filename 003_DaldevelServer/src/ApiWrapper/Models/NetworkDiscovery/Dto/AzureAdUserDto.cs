/*
 * Holds one Azure AD user found by a scan, identified by UPN, SID and domain, with an optional PAM
 * credential link.
 */
using System;

namespace Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Dto
{
    public class AzureAdUserDto: IScanResult
    {
        public string DomainName { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        /// <summary>
        /// Not nullable, so an unset host reads as Guid.Empty.
        /// </summary>
        public Guid HostID { get; set; }
        public Guid? ID { get; set; }
        public string LastName { get; set; }
        public string Sid { get; set; }
        public string UPN { get; set; }
        public bool? IsManaged { get; set; }
        public Guid? PamCredentialId { get; set; }
    }
}
