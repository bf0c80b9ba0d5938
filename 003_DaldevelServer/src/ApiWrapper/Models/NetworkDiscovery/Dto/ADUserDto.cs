/*
 * Holds one user account found by a directory scan: its domain, several naming forms, contact
 * fields, SID and an optional link to a PAM credential. ID and IsManaged satisfy IScanResult. The
 * nullable flags can hold an unknown state besides true and false.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Dto
{
    public class ADUserDto: IScanResult
    {
        public Guid? ID { get; set; }
        public Guid? ADDomainID { get; set; }
        public string Container { get; set; }
        public bool? AlreadyCreated { get; set; }
        public string Domain { get; set; }
        public string DomainNetBiosName { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string NetBiosName { get; set; }
        public string SamAccountName { get; set; }
        public string UserPrincipalName { get; set; }
        public bool? IsManaged { get; set; }
        public string Sid { get; set; }
        public Guid? PamCredentialId { get; set; }
    }
}
