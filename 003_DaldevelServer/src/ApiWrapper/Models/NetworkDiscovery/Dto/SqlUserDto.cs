/*
 * Holds a SQL login found by a scan, tied to a host name and a database name.
 */
using System;

namespace Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Dto
{
    public class SqlUserDto : IScanResult
    {
        public SqlUserDto()
        {
        }
        /// <summary>
        /// Copies all five properties into a new, independent instance.
        /// </summary>
        public SqlUserDto(SqlUserDto source)
        {
            ID = source.ID;
            Username = source.Username;
            HostName = source.HostName;
            DatabaseName = source.DatabaseName;
            IsManaged = source.IsManaged;
        }

        public Guid? ID { get; set; }
        public string Username { get; set; }
        public string HostName { get; set; }
        public string DatabaseName { get; set; }
        public bool? IsManaged { get; set; }
    }
}
