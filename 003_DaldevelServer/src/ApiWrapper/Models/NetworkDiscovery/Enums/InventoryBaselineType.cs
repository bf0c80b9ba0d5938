/*
 * Change kinds for inventory items; Unknown is 0, so an unset value reads as Unknown.
 */
using Daldevel.ModelGenerator.Attributes;

namespace Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Enums
{
    [AngularModelGenerator(Includes = new int[] { 0 })]
    public enum InventoryBaselineType
    {
        Unknown,

        Added,

        Modified,

        Deleted,
    }
}
