/*
 * Wraps one container name, which the only constructor requires; the setter still lets the name
 * change later.
 */
using Newtonsoft.Json;

namespace Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Dto
{
    public class ADContainerDto
    {
        public ADContainerDto(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
}
