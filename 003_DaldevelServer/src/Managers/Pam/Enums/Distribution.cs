/*
 * Custom is 0 and the default; Ubuntu is 1 and Debian is 2.
 */
namespace Daldevel.Server.Managers.Pam.Enums
{
    public enum Distribution
    {
        Custom,

        Ubuntu,

        Debian,
    }
}
