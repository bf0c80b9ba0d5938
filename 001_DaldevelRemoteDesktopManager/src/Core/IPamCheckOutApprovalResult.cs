using System.Windows.Forms;

namespace Core {
    /// <summary>
    /// The answer of the check-out approval prompt: the button chosen, the approver's message and
    /// the duration granted.
    /// </summary>
    public interface IPamCheckOutApprovalResult {
        DialogResult Result { get; }

        string ApproverMessage { get; }

        int? Duration { get; }
    }
}
