/*
 * Nine scan kinds numbered 0 to 8 in declaration order, with Deep as the default.
 */
using Daldevel.ModelGenerator.Attributes;

namespace Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Enums
{
    [AngularModelGenerator(Includes = new int[] { 0 })]
    public enum InventoryScanType
    {
        Deep,

        Full,

        OSDetection,

        Ping,

        Domain,

        LocalAccounts,

        SQL,

        Windows,

        AzureAD,
    }
}
