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

        // Names the program's PAM manager gives to the members above.
        ApproveWithoutApprover = None,
        ApproverChoose = Mandatory,
    }
}
