/*
 * Folder is 0 and the default; Account is 1.
 */
using Daldevel.ModelGenerator.Attributes;

namespace Daldevel.Server.Managers.Pam.Enums
{
    [AngularModelGenerator(Includes = new int[] { 0 })]
    public enum PamOtpTemplateCredentialItemType
    {
        Folder,

        Account,
    }
}
