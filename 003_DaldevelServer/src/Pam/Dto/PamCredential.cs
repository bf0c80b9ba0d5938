/*
 * Carries a PAM credential. Its data covers identity, connection details and checkout policy. It
 * also holds secrets in plain, encrypted and SecureString form, settings objects, permissions and
 * OTP data. Nearly every member is nullable, and AffectProvidedValues treats null as "not
 * provided" when it merges one credential into another. The copy constructor is that merge applied
 * to an empty object. JsonIgnore keeps EncryptedData, the encrypted and SecureString passwords,
 * and the computed helpers out of Newtonsoft JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using Daldevel.Server.ApiWrapper.Models.Pam.Dto.Permission;
using Daldevel.Server.ApiWrapper.Models.Pam.Entities;
using Daldevel.Server.Entities;
using Daldevel.Server.Managers.Pam.Enums;
using Newtonsoft.Json;

namespace Daldevel.Server.Pam.Dto
{
    public class PamCredential
    {
        public PamCredential()
        {
        }

        /// <summary>
        /// The merge first sets ResolvedPermissions to a clone of the source's. A non-null
        /// resolvedPermissions argument then replaces it with a clone of its own, so these two
        /// steps must stay in this order for the argument to win.
        /// </summary>
        public PamCredential(
            PamCredential credential,
            PamResolvedPermissionViewModel resolvedPermissions = null)
        {
            AffectProvidedValues(credential);

            if (resolvedPermissions != null)
            {
                ResolvedPermissions = resolvedPermissions.Clone();
            }
        }

        public Guid? AdminCredentialID { get; set; }

        public Guid? TeamFolderID { get; set; }

        public bool? AutoResetPasswordOnCheckIn { get; set; }

        public SecurityPermissionEntity BrokeringCredentialPermission { get; set; }

        public CheckoutApprovalMode? CheckoutApprovalMode { get; set; }

        public int? CheckoutDefaultTime { get; set; }

        public Guid? CheckoutID { get; set; }

        public CheckoutReasonMode? CheckoutReasonMode { get; set; }

        public string CreatedBy { get; set; }

        public DateTime? CreatedDateTime { get; set; }

        public CredentialType? CredentialType { get; set; }

        public SshCommandResolutionMode? SshCommandResolutionMode { get; set; }

        public string Data { get; set; }

        public bool? Deleted { get; set; }

        public bool? IsSelfApproveCheckoutRequestAllowed { get; set; }

        public Distribution? Distribution { get; set; }

        public string[] DomainName { get; set; }

        /// <summary>
        /// Left out of JSON, as are the other encrypted password fields and the SecureString
        /// copies. EncryptedOtpSettings has no such attribute and is serialized.
        /// </summary>
        [JsonIgnore]
        public string EncryptedData { get; set; }

        [JsonIgnore]
        public string EncryptedPassword { get; set; }

        [JsonIgnore]
        public string EncryptedSudoPassword { get; set; }

        public Guid? FolderID { get; set; }

        public string FolderName { get; set; }

        /// <summary>
        /// Alias of IPAddress: reads and writes use the same storage, so JSON carries the value
        /// only as IPAddress.
        /// </summary>
        [JsonIgnore]
        public string HostName
        {
            get => IPAddress;
            set => IPAddress = value;
        }

        public Guid? ID { get; set; }

        public string IPAddress { get; set; }

        /// <summary>
        /// A null PamAccount counts as false.
        /// </summary>
        [JsonIgnore]
        public bool IsPamAccount => PamAccount ?? false;

        public string Label { get; set; }

        public DateTime? LastHeartbeatDateTime { get; set; }

        public bool? LastHeartbeatSuccessful { get; set; }

        /// <summary>
        /// Returns the first entry of DomainName, or null when the array is null or empty.
        /// </summary>
        [JsonIgnore]
        public string MainDomainName => DomainName?.FirstOrDefault();

        public bool? PamAccount { get; set; }

        public string Password { get; set; }

        public string PasswordTemplateIdentifier { get; set; }

        public PamPasswordTemplateMode? PasswordTemplateMode { get; set; }

        public int? Port { get; set; }

        public bool? PreventCheckout { get; set; }

        public ProtectedDataType? ProtectedDataType { get; set; }

        public Protocol? Protocol { get; set; }

        [JsonIgnore]
        public SecureString SecurePassword { get; set; }

        [JsonIgnore]
        public SecureString SecureSudoPassword { get; set; }

        [JsonConverter(typeof(PamCredentialSettingsDtoConverter))]
        public PamCredentialSettingsDto Settings { get; set; }

        public string SudoPassword { get; set; }

        public string[] Tags { get; set; }

        public DependantComputerResolutionMode? DependantComputerResolutionMode { get; set; }

        public IEnumerable<DependantComputer> DependantComputers { get; set; }

        public string UpdatedBy { get; set; }

        public DateTime? UpdatedDateTime { get; set; }

        public string Username { get; set; }

        public SecurityPermissionEntity ViewPasswordCredentialPermission { get; set; }

        /// <summary>
        /// The private setter means only the constructor and AffectProvidedValues assign this
        /// property.
        /// </summary>
        public PamResolvedPermissionViewModel ResolvedPermissions { get; private set; }

        public IEnumerable<PamUserPermission> Permissions { get; set; }

        public string Sid { get; set; }

        public PamOtpSourceMode? OtpSourceMode { get; set; }

        public Guid? OtpTemplateID { get; set; }

        [JsonIgnore]
        [JsonConverter(typeof(PamCredentialSettingsDtoConverter))]
        public PamCredentialSettingsDto OtpSettings { get; set; }

        public string EncryptedOtpSettings { get; set; }

        /// <summary>
        /// Merges the given credential into this object and returns this for chaining. Each member
        /// takes the source value when that value is non-null and keeps its own value otherwise.
        /// Example: a target with Label "A" and Port 22, merged with a source that has Label null
        /// and Port 3389, ends with Label "A" and Port 3389. A null source value can therefore
        /// never clear a member, and the credential argument must not be null.
        /// </summary>
        public PamCredential AffectProvidedValues(PamCredential credential)
        {
            AdminCredentialID = credential.AdminCredentialID ?? AdminCredentialID;
            TeamFolderID = credential.TeamFolderID ?? TeamFolderID;
            AutoResetPasswordOnCheckIn = credential.AutoResetPasswordOnCheckIn ?? AutoResetPasswordOnCheckIn;
            // Reference members such as the permission entities, arrays, SecureStrings, Settings,
            // OtpSettings and DependantComputers are assigned by reference, so both credentials
            // share those objects afterwards.
            BrokeringCredentialPermission = credential.BrokeringCredentialPermission ?? BrokeringCredentialPermission;
            CheckoutApprovalMode = credential.CheckoutApprovalMode ?? CheckoutApprovalMode;
            CheckoutDefaultTime = credential.CheckoutDefaultTime ?? CheckoutDefaultTime;
            CheckoutID = credential.CheckoutID ?? CheckoutID;
            CheckoutReasonMode = credential.CheckoutReasonMode ?? CheckoutReasonMode;
            CreatedBy = credential.CreatedBy ?? CreatedBy;
            CreatedDateTime = credential.CreatedDateTime ?? CreatedDateTime;
            CredentialType = credential.CredentialType ?? CredentialType;
            SshCommandResolutionMode = credential.SshCommandResolutionMode ?? SshCommandResolutionMode;
            Data = credential.Data ?? Data;
            Deleted = credential.Deleted ?? Deleted;
            Distribution = credential.Distribution ?? Distribution;
            DomainName = credential.DomainName ?? DomainName;
            EncryptedData = credential.EncryptedData ?? EncryptedData;
            EncryptedPassword = credential.EncryptedPassword ?? EncryptedPassword;
            EncryptedSudoPassword = credential.EncryptedSudoPassword ?? EncryptedSudoPassword;
            FolderID = credential.FolderID ?? FolderID;
            FolderName = credential.FolderName ?? FolderName;
            ID = credential.ID ?? ID;
            IPAddress = credential.IPAddress ?? IPAddress;
            Label = credential.Label ?? Label;
            LastHeartbeatDateTime = credential.LastHeartbeatDateTime ?? LastHeartbeatDateTime;
            LastHeartbeatSuccessful = credential.LastHeartbeatSuccessful ?? LastHeartbeatSuccessful;
            PamAccount = credential.PamAccount ?? PamAccount;
            Password = credential.Password ?? Password;
            PasswordTemplateIdentifier = credential.PasswordTemplateIdentifier ?? PasswordTemplateIdentifier;
            PasswordTemplateMode = credential.PasswordTemplateMode ?? PasswordTemplateMode;
            Port = credential.Port ?? Port;
            PreventCheckout = credential.PreventCheckout ?? PreventCheckout;
            ProtectedDataType = credential.ProtectedDataType ?? ProtectedDataType;
            Protocol = credential.Protocol ?? Protocol;
            SecurePassword = credential.SecurePassword ?? SecurePassword;
            SecureSudoPassword = credential.SecureSudoPassword ?? SecureSudoPassword;
            Settings = credential.Settings ?? Settings;
            SudoPassword = credential.SudoPassword ?? SudoPassword;
            Tags = credential.Tags ?? Tags;
            UpdatedBy = credential.UpdatedBy ?? UpdatedBy;
            UpdatedDateTime = credential.UpdatedDateTime ?? UpdatedDateTime;
            Username = credential.Username ?? Username;
            IsSelfApproveCheckoutRequestAllowed =
                credential.IsSelfApproveCheckoutRequestAllowed ?? IsSelfApproveCheckoutRequestAllowed;
            ViewPasswordCredentialPermission =
                credential.ViewPasswordCredentialPermission ?? ViewPasswordCredentialPermission;
            // Resolved permissions are cloned rather than shared, and the clone is made only when
            // the source has permissions.
            ResolvedPermissions = credential.ResolvedPermissions?.Clone() ?? ResolvedPermissions;
            // Permissions gets a new list with the same elements, so adding or removing entries
            // later does not change the source's collection.
            Permissions = credential.Permissions == null
                ? Permissions
                : new List<PamUserPermission>(credential.Permissions);
            DependantComputerResolutionMode =
                credential.DependantComputerResolutionMode ?? DependantComputerResolutionMode;
            // Unlike Permissions, this enumerable is shared rather than copied into a list.
            DependantComputers = credential.DependantComputers ?? DependantComputers;
            Sid = credential.Sid ?? Sid;
            OtpSourceMode = credential.OtpSourceMode ?? OtpSourceMode;
            OtpTemplateID = credential.OtpTemplateID ?? OtpTemplateID;
            OtpSettings = credential.OtpSettings ?? OtpSettings;
            EncryptedOtpSettings = credential.EncryptedOtpSettings ?? EncryptedOtpSettings;

            return this;
        }
    }
}
