/*
 * Shapes one account row for a PAM dashboard: its identity, type, folder, password reset schedule,
 * the caller's permissions and its current checkouts. PamPermissions is a flat set of booleans,
 * one for each action on team folders, accounts, sensitive data, logs, permissions and checkouts.
 */
using Daldevel.Server.Managers.Pam.Enums;
using System;

namespace Daldevel.Server.Pam.Dto.PamDashboard
{
    public class PamAccountViewModel
    {
        public DateTime? CreatedDateTime { get; set; }
        public CredentialType? CredentialType { get; set; }
        public string FolderName { get; set; }
        public Guid? Id { get; set; }
        public string Label { get; set; }
        public DateTime? LastPasswordUpdate { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// Paired with ScheduleFrequencyUnit. Both are nullable, so an account with no reset
        /// schedule can leave them null.
        /// </summary>
        public int? ScheduleFrequency { get; set; }
        public ResetPasswordFrequencyUnit? ScheduleFrequencyUnit { get; set; }
        /// <summary>
        /// A reference that stays null unless the code that builds the row fills it in.
        /// </summary>
        public PamPermissions Permissions { get; set; }
        public PamCheckout[] Checkouts { get; set; }
    }

    /// <summary>
    /// Each flag defaults to false, so any permission that is not explicitly set reads as not
    /// granted.
    /// </summary>
    public class PamPermissions
    {
        public bool CanCreateTeamFolder { get; set; }
        public bool CanReadTeamFolder { get; set; }
        public bool CanUpdateTeamFolder { get; set; }
        public bool CanDeleteTeamFolder { get; set; }
        public bool CanListTeamFolder { get; set; }
        public bool CanExportTeamFolder { get; set; }
        public bool CanCreateAccount { get; set; }
        public bool CanReadAccount { get; set; }
        public bool CanUpdateAccount { get; set; }
        public bool CanDeleteAccount { get; set; }
        public bool CanListAccount { get; set; }
        public bool CanExportAccount { get; set; }
        /// <summary>
        /// Rights on sensitive data are split into read, update, execute and rotate, so each one
        /// has to be checked on its own.
        /// </summary>
        public bool CanReadSensitiveData { get; set; }
        public bool CanUpdateSensitiveData { get; set; }
        public bool CanExecuteSensitiveData { get; set; }
        public bool CanRotateSensitiveData { get; set; }
        public bool CanReadLog { get; set; }
        public bool CanArchiveLog { get; set; }
        public bool CanPurgeLog { get; set; }
        public bool CanCreatePermission { get; set; }
        public bool CanReadPermission { get; set; }
        public bool CanUpdatePermission { get; set; }
        public bool CanDeletePermission { get; set; }      
        public bool CanApproveCheckoutRequest { get; set; }
        public bool CanDeletePendingCheckout { get; set; }
        public bool CanForceCheckin { get; set; }
        /// <summary>
        /// Approving one's own checkout is a separate flag from CanApproveCheckoutRequest, so
        /// having one does not imply the other.
        /// </summary>
        public bool CanApproveOwnCheckout { get; set; }
    }
}
