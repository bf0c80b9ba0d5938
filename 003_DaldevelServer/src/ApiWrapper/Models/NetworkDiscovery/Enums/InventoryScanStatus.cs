/*
 * Scan states; Error is 0, so a default value reads as Error rather than Pending.
 */
using Daldevel.ModelGenerator.Attributes;

namespace Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Enums
{
    [AngularModelGenerator(Includes = new int[] { 0 })]
    public enum InventoryScanStatus
    {
        Error,

        Started,

        Completed,

        Pending,
    }
}
