/*
 * Describes one folder: its name, its checkout policy ID and whether it uses the default policy.
 */
using System;

namespace Daldevel.Server.Pam.Dto
{
    public class PamCheckoutPolicyFolderItem
    {
        public Guid? FolderID { get; set; }

        public string FolderName { get; set; }

        public Guid? CheckoutPolicyID { get; set; }

        public bool UsesDefaultCheckoutPolicy { get; set; }
    }
}
