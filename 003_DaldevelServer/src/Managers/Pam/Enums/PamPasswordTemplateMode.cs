/*
 * Inherited is 0 and the default; Custom is 1 and FromProvider is 2.
 */
namespace Daldevel.Server.Managers.Pam.Enums
{
    public enum PamPasswordTemplateMode
    {
        Inherited,

        Custom,

        FromProvider,
    }
}
