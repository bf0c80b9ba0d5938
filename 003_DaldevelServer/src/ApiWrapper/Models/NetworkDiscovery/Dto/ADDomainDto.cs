/*
 * A domain scan result: an optional ID, a name and a nullable managed flag, as IScanResult
 * requires.
 */
using System;

namespace Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Dto
{
    public class ADDomainDto: IScanResult
    {
        public Guid? ID { get; set; }
        public string Name { get; set; }
        public bool? IsManaged { get; set; }
    }
}
