/*
 * Unknown is 0; Ldap through Azure follow as 1 to 6.
 */
using Daldevel.ModelGenerator.Attributes;

namespace Daldevel.Server.Managers.Pam.Enums
{
    [AngularModelGenerator(Includes = new int[] { 0 })]
    public enum Protocol
    {
        Unknown = 0x00000000,

        Ldap,

        Ldaps,

        Ssh,

        Sql,

        Windows,

        Azure,
    }
}
