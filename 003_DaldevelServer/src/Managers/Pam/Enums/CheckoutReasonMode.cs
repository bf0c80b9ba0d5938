/*
 * Default is 0; None, Mandatory and Optional follow as 1, 2 and 3.
 */
using Daldevel.ModelGenerator.Attributes;

namespace Daldevel.Server.Managers.Pam.Enums
{
    [AngularModelGenerator(Includes = new int[] { 0 })]
    public enum CheckoutReasonMode
    {
        Default,

        None,

        Mandatory,

        Optional,
    }
}
