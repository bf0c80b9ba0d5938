/*
 * Declares the checkout policy settings a PAM policy exposes: how reasons and approvals are
 * required, a checkout time, and who may approve.
 */
using Daldevel.Server.Managers.Pam.Enums;

namespace Daldevel.Server.Pam.Dto
{
    public interface IPamPolicy
    {
        CheckoutReasonMode CheckoutReasonMode { get; set; }
        CheckoutApprovalMode CheckoutApprovalMode { get; set; }
        int CheckoutTime { get; set; }
        /// <summary>
        /// The three approver settings share one option type, so admins, managers and the checkout
        /// owner are each configured separately.
        /// </summary>
        ApproverOptions IncludeAdminsAsApprovers { get; set; }
        ApproverOptions IncludeManagersAsApprovers { get; set; }
        ApproverOptions AllowCheckoutOwnerAsApprover { get; set; }
    }
}
