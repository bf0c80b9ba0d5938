/*
 * Models a PAM folder: its checkout, approval, OTP and password-template policy settings, its
 * parent link, and the caller's resolved permissions. Patch updates the object in place from a
 * JSON object by reflection, and Clone gives a shallow copy. IsRoot is not stored; it is derived
 * from FolderID.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Daldevel.Server.ApiWrapper.Models.Pam.Dto;
using Daldevel.Server.ApiWrapper.Models.Pam.Dto.Permission;
using Daldevel.Server.Entities;
using Daldevel.Server.Managers.Pam.Enums;
using System.Collections.Generic;
using System.Reflection;
using Daldevel.Server.ApiWrapper.Models.Pam.Entities;

namespace Daldevel.Server.Pam.Dto
{
    public class PamFolder : IPamPolicy
    {
        public PamFolder()
        {
        }

        /// <summary>
        /// Stores resolvedPermissions.Clone() rather than the object that was passed in. With null,
        /// ResolvedPermissions stays null. A call to new PamFolder() with no arguments binds to the
        /// parameterless constructor, because C# prefers the overload that needs no omitted
        /// optional parameters.
        /// </summary>
        public PamFolder(PamResolvedPermissionViewModel resolvedPermissions = null)
        {
            if (resolvedPermissions != null)
            {
                this.ResolvedPermissions = resolvedPermissions.Clone();
            }
        }
        public System.Guid ID { get; set; }
        public string Name { get; set; }
        public System.Guid? FolderID { get; set; }
        public System.Guid? TeamFolderID { get; set; }
        public System.Guid? CheckoutPolicyID { get; set; }
        /// <summary>
        /// A folder with no FolderID is a root. Example: FolderID null gives true, and any Guid
        /// gives false.
        /// </summary>
        public bool IsRoot { get { return !FolderID.HasValue; } }
        public CheckoutReasonMode CheckoutReasonMode { get; set; }
        public CheckoutApprovalMode CheckoutApprovalMode { get; set; }
        public int CheckoutTime { get; set; }
        public ApproverOptions IncludeAdminsAsApprovers { get; set; }
        public ApproverOptions IncludeManagersAsApprovers { get; set; }
        public ApproverOptions AllowCheckoutOwnerAsApprover { get; set; }
        public DependantComputerResolutionMode DependantComputerResolutionMode { get; set; }
        public System.Collections.Generic.IEnumerable<DependantComputer> DependantComputers { get; set; }
        public PamOtpSourceMode OtpSourceMode { get; set; }
        public System.Guid? OtpTemplateID { get; set; }
        public string EncryptedOtpSettings { get; set; }
        public System.Guid[] CredentialIDs { get; set; }
        public IEnumerable<PamFolderSummary> FullPath { get; set; }
        public PamResolvedPermissionViewModel ResolvedPermissions { get; set; }
        public PamUserPermission[] Permissions { get; set; }
        public bool PasswordTemplateEnabled { get; set; }
        public string PasswordTemplateIdentifier { get; set; }

        /// <summary>
        /// Excluded from Newtonsoft JSON, so a payload cannot fill it in; code must set it.
        /// </summary>
        [JsonIgnore]
        [JsonConverter(typeof(PamCredentialSettingsDtoConverter))]
        public PamCredentialSettingsDto OtpSettings { get; set; }

        /// <summary>
        /// Only properties present in jObject are touched. Each value is converted with
        /// JToken.ToObject to the property's declared type. Example: {"checkoutTime": 30} sets
        /// CheckoutTime to 30 and leaves all other properties as they were. A failure stops the
        /// loop, so properties handled before the failing one keep their new values.
        /// </summary>
        public void Patch(JObject jObject)
        {
            // This includes the read-only IsRoot, which is skipped because it cannot be set.
            var properties = this.GetType().GetProperties();

            foreach (var property in properties)
            {
                // Names match ignoring case, so "name" and "NAME" both set Name.
                if (property.CanWrite && jObject.TryGetValue(property.Name, System.StringComparison.OrdinalIgnoreCase, out var value))
                {
                    try
                    {
                        property.SetValue(this, value.ToObject(property.PropertyType));
                    }
                    catch (System.Exception e)
                    {
                        // Adds the property's name to the message. The original exception is not
                        // kept as the inner exception; only its message is carried over.
                        throw new System.Exception("Invalid value for the property '" + property.Name + "'. " + e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Makes a shallow copy. The clone shares the arrays, DependantComputers, FullPath and
        /// ResolvedPermissions with the original, so replace those objects before changing them on
        /// either side.
        /// </summary>
        public PamFolder Clone() {
            return this.MemberwiseClone() as PamFolder;
        }
    }
}
