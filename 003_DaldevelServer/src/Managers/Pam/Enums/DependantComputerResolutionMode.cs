/*
 * Inherited is 0 and the default; Custom is 1 and Both is 2.
 */
namespace Daldevel.Server.Managers.Pam.Enums
{
    public enum DependantComputerResolutionMode
    {
        Inherited,

        Custom,

        Both,
    }
}
