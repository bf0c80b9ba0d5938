/*
 * Values run from 0 to 2, then jump: Inherited is 4, FromVault 5 and Template 6.
 */
namespace Daldevel.Server.Managers.Pam.Enums
{
    public enum PamOtpSourceMode
    {
        Default,

        None,

        Custom,

        Inherited = 4,

        FromVault,

        Template,
    }
}
