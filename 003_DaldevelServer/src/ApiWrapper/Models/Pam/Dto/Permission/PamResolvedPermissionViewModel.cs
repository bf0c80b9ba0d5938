/*
 * Holds a flat set of boolean grants resolved for a folder and its accounts. The grants fall into
 * groups: folder, account, sensitive data, log, permission and checkout rights. A new instance
 * grants nothing, since every flag starts false. Clone goes through the copy constructor and gives
 * an independent copy whose flags can be changed without touching the original.
 */
namespace Daldevel.Server.ApiWrapper.Models.Pam.Dto.Permission
{
    /// <summary>
    /// Contains all resolved permissions for Vault and Account
    /// </summary>
    public class PamResolvedPermissionViewModel
    {
        public PamResolvedPermissionViewModel()
        {
        }
        /// <summary>
        /// Copies all 26 flags one by one. Any flag added to the class must also be added here, or
        /// Clone returns that flag as false whatever the source holds.
        /// </summary>
        public PamResolvedPermissionViewModel(PamResolvedPermissionViewModel permission)
        {
            CanCreateTeamFolder = permission.CanCreateTeamFolder;
            CanReadTeamFolder = permission.CanReadTeamFolder;
            CanUpdateTeamFolder = permission.CanUpdateTeamFolder;
            CanDeleteTeamFolder = permission.CanDeleteTeamFolder;
            CanListTeamFolder = permission.CanListTeamFolder;
            CanExportFolder = permission.CanExportFolder;

            CanCreateAccount = permission.CanCreateAccount;
            CanReadAccount = permission.CanReadAccount;
            CanUpdateAccount = permission.CanUpdateAccount;
            CanDeleteAccount = permission.CanDeleteAccount;
            CanListAccount = permission.CanListAccount;
            CanExportAccount = permission.CanExportAccount;

            CanReadSensitiveData = permission.CanReadSensitiveData;
            CanUpdateSensitiveData = permission.CanUpdateSensitiveData;
            CanExecuteSensitiveData = permission.CanExecuteSensitiveData;
            CanRotateSensitiveData = permission.CanRotateSensitiveData;

            CanReadLog = permission.CanReadLog;
            CanArchiveLog = permission.CanArchiveLog;
            CanPurgeLog = permission.CanPurgeLog;

            CanCreatePermission = permission.CanCreatePermission;
            CanReadPermission = permission.CanReadPermission;
            CanUpdatePermission = permission.CanUpdatePermission;
            CanDeletePermission = permission.CanDeletePermission;

            CanDeletePendingCheckout = permission.CanDeletePendingCheckout;
            CanApproveCheckoutRequest = permission.CanApproveCheckoutRequest;
            CanForceCheckin = permission.CanForceCheckin;
        }

        //Folder
        public bool CanCreateTeamFolder { get; set; }
        public bool CanReadTeamFolder { get; set; }
        public bool CanUpdateTeamFolder { get; set; }
        public bool CanDeleteTeamFolder { get; set; }

        public bool CanListTeamFolder { get; set; }
        public bool CanExportFolder { get; set; }

        /// <summary>
        /// First of the account rights: create, read, update, delete, list and export.
        /// </summary>
        public bool CanCreateAccount { get; set; }
        //Account

        public bool CanReadAccount { get; set; }
        public bool CanUpdateAccount { get; set; }
        public bool CanDeleteAccount { get; set; }
        public bool CanListAccount { get; set; }
        public bool CanExportAccount { get; set; }

        /// <summary>
        /// Rights over the stored secret itself: read, update, execute and rotate.
        /// </summary>
        public bool CanReadSensitiveData { get; set; }
        // zero knowledge
        public bool CanUpdateSensitiveData { get; set; }
        public bool CanExecuteSensitiveData { get; set; }

        public bool CanRotateSensitiveData { get; set; }

        /// <summary>
        /// Log rights: read, archive and purge.
        /// </summary>
        public bool CanReadLog { get; set; }
        public bool CanArchiveLog { get; set; }
        public bool CanPurgeLog { get; set; }

        // permission
        public bool CanCreatePermission { get; set; }
        public bool CanReadPermission { get; set; }
        public bool CanUpdatePermission { get; set; }
        public bool CanDeletePermission { get; set; }

        /// <summary>
        /// Checkout rights: delete a pending checkout, approve a checkout request and force a
        /// check-in.
        /// </summary>
        public bool CanDeletePendingCheckout { get; set; }
        public bool CanApproveCheckoutRequest { get; set; }

        public bool CanForceCheckin { get; set; }

        /// <summary>
        /// Goes through the copy constructor, so it is only as complete as that constructor.
        /// </summary>
        public PamResolvedPermissionViewModel Clone() => new PamResolvedPermissionViewModel(this);
    }
}
