using Daldevel.ModelGenerator.Attributes;

namespace Daldevel.Server.Managers.Pam.Enums
{
    /// <summary>
    /// Default is 0.
    /// </summary>
    [AngularModelGenerator(Includes = new int[] { 0 })]
    public enum CheckoutApprovalMode
    {
        Default,

        None,

        Mandatory,
        // Names the callers use for the members above, and the members they add.
        ApproveWithoutApprover = None,
        ApproverChoose = Mandatory,
    }
}
