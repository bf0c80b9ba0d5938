/*
 * Each member is its own power of two, from 0x01 to 0x80, so values can be OR-ed together; no
 * member is zero, so a default value has no name.
 */
using Daldevel.ModelGenerator.Attributes;

namespace Daldevel.Server.ApiWrapper.Models.NetworkDiscovery.Enums
{
    public enum InventoryAuthenticationType
    {
        SSH = 0x00000001,

        CIM = 0x00000002,

        SNMP = 0x00000004,

        LocalAccount = 0x00000008,

        Domain = 0x00000010,

        SQL = 0x00000020,

        Windows = 0x00000040,

        AzureActiveDirectory = 0x00000080,
    }
}
