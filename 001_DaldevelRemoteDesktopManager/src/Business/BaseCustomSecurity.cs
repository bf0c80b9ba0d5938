/*
 * Holds the permission flags, deny lists and role names for a security setting. The constructor
 * makes a new instance permissive, with empty deny lists. Json.NET's ShouldSerialize naming
 * convention leaves out any role or deny array that is null or empty. The three offline flags
 * marked JsonIgnore are neither written nor read by Json.NET. Derived types can call Grant to
 * switch a group of seven access flags on or off together.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System.ComponentModel;
    using Daldevel.Utils;
    using Newtonsoft.Json;

    [AngularModelGenerator]
    public class BaseCustomSecurity
    {
        /// <summary>
        /// Arrays and strings start empty rather than null, so they hold a value from the start.
        /// The ShouldSerialize methods still omit these arrays while they stay empty.
        /// </summary>
        public BaseCustomSecurity()
        {
            this.DenyEdit = ArrayUtils<string>.Empty;
            this.DenyDelete = ArrayUtils<string>.Empty;
            this.DenyAdd = ArrayUtils<string>.Empty;
            this.DenyReveal = ArrayUtils<string>.Empty;
            this.CustomRoles = ArrayUtils<string>.Empty;
            this.UserSettingsValue = string.Empty;
            this.SubDataSource = string.Empty;
            this.AllowDragAndDrop = true;
            this.AllowOfflineCaching = true;
            this.AllowOfflineMode = true;
            this.CanExport = true;
            this.CanImport = true;
            this.CanViewDetails = true;
            this.CanViewInformations = true;
            this.CanMove = true;
        }

        [DefaultValue(true)]
        public bool AllowDragAndDrop { get; set; }

        [DefaultValue(true)]
        [JsonIgnore]
        public bool AllowOfflineCaching { get; set; }

        [DefaultValue(false)]
        [JsonIgnore]
        public bool AllowOfflineEdit { get; set; }

        [DefaultValue(true)]
        [JsonIgnore]
        public bool AllowOfflineMode { get; set; }

        [DefaultValue(false)]
        public bool AllowRevealPassword { get; set; }

        [DefaultValue(true)]
        public bool CanExport { get; set; }

        [DefaultValue(true)]
        public bool CanImport { get; set; }

        [DefaultValue(true)]
        public bool CanMove { get; set; }

        [DefaultValue(true)]
        public bool CanViewDetails { get; set; }

        [DefaultValue(true)]
        public bool CanViewGlobalLogs { get; set; }

        [DefaultValue(true)]
        public bool CanViewInformations { get; set; }

        public string[] CustomRoles { get; set; }

        public string[] DenyAdd { get; set; }

        [DefaultValue(false)]
        public bool DenyAddInRoot { get; set; }

        public string[] DenyDelete { get; set; }

        public string[] DenyEdit { get; set; }

        public string[] DenyReveal { get; set; }

        [DefaultValue(false)]
        public bool IntegratedSecurity { get; set; }

        [DefaultValue("")]
        public string SubDataSource { get; set; }

        [DefaultValue("")]
        public string UserSettingsValue { get; set; }

        /// <summary>
        /// Json.NET finds this method by name and writes CustomRoles only when it returns true, so
        /// a null or zero-length array is left out of the output. The four deny-list methods below
        /// follow the same rule for their own arrays.
        /// </summary>
        public bool ShouldSerializeCustomRoles()
        {
            return !ArrayUtils.IsNullOrEmpty(this.CustomRoles);
        }

        public bool ShouldSerializeDenyAdd()
        {
            return !ArrayUtils.IsNullOrEmpty(this.DenyAdd);
        }

        public bool ShouldSerializeDenyDelete()
        {
            return !ArrayUtils.IsNullOrEmpty(this.DenyDelete);
        }

        public bool ShouldSerializeDenyEdit()
        {
            return !ArrayUtils.IsNullOrEmpty(this.DenyEdit);
        }

        public bool ShouldSerializeDenyReveal()
        {
            return !ArrayUtils.IsNullOrEmpty(this.DenyReveal);
        }

        /// <summary>
        /// Sets seven flags to the same value. AllowOfflineCaching, AllowOfflineEdit,
        /// AllowRevealPassword, CanMove, DenyAddInRoot and the deny lists keep what they held, so
        /// Grant(false) on a new instance still leaves CanMove true.
        /// </summary>
        protected void Grant(bool grantAccess)
        {
            this.AllowOfflineMode = grantAccess;
            this.CanExport = grantAccess;
            this.CanImport = grantAccess;
            this.CanViewDetails = grantAccess;
            this.CanViewInformations = grantAccess;
            this.AllowDragAndDrop = grantAccess;
            this.CanViewGlobalLogs = grantAccess;
        }
    }
}
