/*
 * Unknown is set to 0, so Password is 1 and Certificate is 2.
 */
using Daldevel.ModelGenerator.Attributes;

namespace Daldevel.Server.Managers.Pam.Enums
{
    [AngularModelGenerator(Includes = new int[] { 0 })]
    public enum ProtectedDataType
    {
        Unknown = 0x00000000,

        Password,

        Certificate,
    }
}
