/*
 * A plain data shape for one folder record. The ids and flags are nullable, so a missing value
 * stays null instead of becoming zero or false.
 */
namespace Daldevel.RemoteDesktopManager.Business.SecretServer
{
    public class FolderSummary
    {
        public string FolderName { get; set; }

        public string FolderPath { get; set; }

        public int? FolderTypeID { get; set; }

        public int? ID { get; set; }

        public bool? InheritPermissions { get; set; }

        public bool? InheritSecretPolicy { get; set; }

        public int? ParentFolderID { get; set; }

        public int? SecretPolicyID { get; set; }
    }
}
