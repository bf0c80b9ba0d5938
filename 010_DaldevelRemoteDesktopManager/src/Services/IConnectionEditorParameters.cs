/*
 * Two property-only contracts: the settings a caller fills in before opening the connection
 * editor, and the single flag the editor hands back when it closes.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// What the connection editor is opened with.
    /// </summary>
    public interface IConnectionEditorParameters
    {
        string ActionTag { get; set; }
        bool CanChangeType { get; set; }
        Connection Connection { get; set; }
        ConnectionEditMode ConnectionEditMode { get; set; }
        ConnectionOverrideMode ConnectionOverrideMode { get; set; }
        string FragmentListenerTag { get; set; }
        bool IsModal { get; set; }
        /// <summary>
        /// The three IsMyDefault flags are separate booleans, and nothing in these contracts stops
        /// more than one of them from being set at once.
        /// </summary>
        bool IsMyDefaultCredentialsMode { get; set; }
        bool IsMyDefaultPrivateKeyMode { get; set; }
        bool IsMyDefaultPrivilegedAccountMode { get; set; }
        bool IsNew { get; set; }
        bool ShowGeneralTab { get; set; }
        bool ShowSidebar { get; set; }
    }

    /// <summary>
    /// What the connection editor reports back.
    /// </summary>
    public interface IConnectionEditorResult
    {
        bool Edited { get; set; }
    }
}
