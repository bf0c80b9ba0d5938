/*
 * Invalid is 0, then Create, Read, Update and Delete follow as 1 to 4.
 */
using Daldevel.ModelGenerator.Attributes;

namespace Daldevel.Server.Managers.Pam.Enums
{
    public enum DataOperation
    {
        Invalid,

        Create,

        Read,

        Update,

        Delete,
    }
}
