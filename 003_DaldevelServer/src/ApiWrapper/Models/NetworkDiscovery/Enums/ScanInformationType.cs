/*
 * Unknown is set to 0, so ShouldHaveRan follows as 1.
 */
using Daldevel.ModelGenerator.Attributes;

namespace Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Enums
{
    [AngularModelGenerator(Includes = new int[] { 0 })]
    public enum ScanInformationType
    {
        Unknown = 0x00000000,

        ShouldHaveRan,
    }
}
