/*
 * Two search modes: Groups is 0 and so the default value, and Roles is 1.
 */
using Daldevel.ModelGenerator.Attributes;

namespace Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Enums
{
    [AngularModelGenerator(Includes = new int[] { 0 })]
    public enum AzureSearchMode
    {
        Groups,

        Roles,
    }
}
