namespace Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Dto
{
    /// <summary>
    /// DTO representing a summary of resource changes.
    /// </summary>
    public class InventoryDeltaSummary
    {
        /// <summary>
        /// Number of new resources
        /// </summary>
        public int NewUsersCount { get; set; }

        /// <summary>
        /// Number of deleted resources
        /// </summary>
        public int DeletedUsersCount { get; set; }

        /// <summary>
        /// Number of modified resources
        /// </summary>
        public int ModifiedUsersCount { get; set; }

        /// <summary>
        /// Users count
        /// </summary>
        public int UsersCount { get; set; }
    }
}
