/*
 * Wraps one row of the user information table and exposes each column as a typed property, with
 * every read and write going through the DataRowWrapper field helpers. It adds values that are not
 * database fields: IsEnabled and IsOwner, which call EnsureColummExists before each access; the
 * Original row version of ID and Name; and a list of group names loaded once from the security
 * service and filtered to this user. The CustomSecurity column holds serialized text that
 * GetCustomSecurityObject turns into an object on request. AfterSetDataRow runs the base hook,
 * then sets IsEnabled to true and IsOwner to false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// Strongly typed wrapper around <see cref="DataRow"/> instances of the user information table.
	/// </summary>
	public class UserInfoRow : DataRowWrapper
	{
		/// <summary>
		/// Hands the row to the base wrapper, which all field helpers read from and write to.
		/// </summary>
		public UserInfoRow(DataRow dataRow) : base(dataRow)
		{
			
		}

		public UserInfoRow()
		{

		}

        /// <summary>
        /// Cached group names. This is null until LoadGroupInfos finds data or a caller assigns it,
        /// and it stays null if the service returns no table.
        /// </summary>
        private string[] _groupInfos;

        /// <summary>
        /// The getter loads lazily, so the first read may call the security service. Assigning a
        /// value, even null, marks the list as loaded, so later reads return that value and never
        /// query the service.
        /// </summary>
        public string[] GroupInfos
        {
            get
            {
                if (!this.GroupInfosLoaded)
                    LoadGroupInfos();

                return _groupInfos;
            }

            set
            {
                _groupInfos = value;
                this.GroupInfosLoaded = true;
            }
        }

        private bool _groupInfosLoaded = false;
        /// <summary>
        /// The setter is private and only GroupInfos and LoadGroupInfos set it, always to true.
        /// Nothing shown resets it, so the list is fetched at most once per instance.
        /// </summary>
        public bool GroupInfosLoaded
        {
            get { return _groupInfosLoaded; }
            private set { _groupInfosLoaded = value; }
        }

        #region Non database setting
        /// <summary>
        /// Each access first calls EnsureColummExists for a Boolean IsEnabled column. GetBoolField
        /// is given true here and false for IsOwner, which matches the defaults AfterSetDataRow
        /// assigns.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                this.EnsureColummExists("IsEnabled", typeof(Boolean));
                return GetBoolField("IsEnabled", true);
            }

            set
            {
                this.EnsureColummExists("IsEnabled", typeof(Boolean));
                SetBoolField("IsEnabled", value);
            }
        }

        public bool IsOwner
        {
            get
            {
                this.EnsureColummExists("IsOwner", typeof(Boolean));
                return GetBoolField("IsOwner", false);
            }

            set
            {
                this.EnsureColummExists("IsOwner", typeof(Boolean));
                SetBoolField("IsOwner", value);
            }
        }

        /// <summary>
        /// Reads the Original version of the ID column. Per DataRow semantics this can differ from
        /// ID after the value is edited and before changes are accepted.
        /// </summary>
        public Guid OriginalID
        {
            get { return GetGuidField("ID", DataRowVersion.Original); }
        }

        /// <summary>
        /// Like OriginalID, this reads the Original version, here of the Name column.
        /// </summary>
        public string OriginalName
        {
            get { return GetStringField("Name", DataRowVersion.Original); }
        }
        #endregion

        #region Non database methods
        /// <summary>
        /// A null or empty CustomSecurity string gives a new default CustomSecurity. Otherwise the
        /// string is deserialized. The result is not stored on the row, so edits to it leave the
        /// CustomSecurity column unchanged unless the caller writes it back.
        /// </summary>
        public CustomSecurity GetCustomSecurityObject()
        {
            if (string.IsNullOrEmpty(CustomSecurity))
                return new CustomSecurity();

            return SerializationManager.LoadObjectFromString<CustomSecurity>(CustomSecurity, true);
        }

        /// <summary>
        /// Returns at once if already loaded, which is also how the GroupInfos getter avoids a
        /// second query.
        /// </summary>
        public void LoadGroupInfos()
        {
            if (GroupInfosLoaded)
                return;

            // The flag is set before the service call. If the call returns null or throws, the
            // instance still counts as loaded, and later reads return null without retrying.
            GroupInfosLoaded = true;

            // The table holds user/group pairs for every user, and this method filters it locally
            // to this row's ID.
            var dataTable = Kernel.SecurityService.GetUserGroupInfosForAdministration();
            if (dataTable == null)
                return;

            var ids = new List<string>();

            foreach (DataRow row in dataTable.Rows)
            {
                // Both sides are compared as upper-cased strings, so a UserID stored in a
                // different letter case than Guid.ToString produces still matches this ID.
                if (row["UserID"].ToString().ToUpper() != this.ID.ToString().ToUpper()) continue;
                // Adds the group name, not a group ID, for each matching pair. Duplicate pairs
                // give duplicate entries.
                ids.Add(row["GroupName"].ToString());
            }

            // When no pair matches, this stores an empty array, not null.
            _groupInfos = ids.ToArray();
        }

        #endregion

        #region DataRowWrapper Members

        /// <summary>
        /// The base hook runs first, then both extra flags get their defaults. Because these
        /// setters call EnsureColummExists, both columns exist after this runs.
        /// </summary>
        protected override void AfterSetDataRow()
        {
            base.AfterSetDataRow();

            IsEnabled = true;
            IsOwner = false;
        }

        /// <summary>
        /// Returns the name of the table this row type wraps.
        /// </summary>
        public override string TableName
        {
            get { return "UserInfo"; }
        }

        #endregion

        #region Database fields

        /// <summary>
        /// Each property below passes its own name through nameof as the column name, so renaming a
        /// property also changes the column it reads and writes.
        /// </summary>
        public string AccountSettings
        {
            get { return GetStringField(nameof(AccountSettings)); }
            set { SetStringField(nameof(AccountSettings), value); }
        }

        /// <summary>
        /// Nullable properties use the GetNullable and SetNullable helpers, so a null value can
        /// round-trip, while bool, int and DateTime properties use the non-nullable helpers.
        /// </summary>
        public int? AuthenticationType
        {
            get { return GetNullableIntField(nameof(AuthenticationType)); }
            set { SetNullableIntField(nameof(AuthenticationType), value); }
        }

        public bool CanAdd
        {
            get { return GetBoolField(nameof(CanAdd)); }
            set { SetBoolField(nameof(CanAdd), value); }
        }

        public bool? CanAddCredentials
        {
            get { return GetNullableBoolField(nameof(CanAddCredentials)); }
            set { SetNullableBoolField(nameof(CanAddCredentials), value); }
        }

        public bool? CanAddDataEntry
        {
            get { return GetNullableBoolField(nameof(CanAddDataEntry)); }
            set { SetNullableBoolField(nameof(CanAddDataEntry), value); }
        }

        public bool CanDelete
        {
            get { return GetBoolField(nameof(CanDelete)); }
            set { SetBoolField(nameof(CanDelete), value); }
        }

        public bool? CanDeleteCredentials
        {
            get { return GetNullableBoolField(nameof(CanDeleteCredentials)); }
            set { SetNullableBoolField(nameof(CanDeleteCredentials), value); }
        }

        public bool? CanDeleteDataEntry
        {
            get { return GetNullableBoolField(nameof(CanDeleteDataEntry)); }
            set { SetNullableBoolField(nameof(CanDeleteDataEntry), value); }
        }

        public bool CanEdit
        {
            get { return GetBoolField(nameof(CanEdit)); }
            set { SetBoolField(nameof(CanEdit), value); }
        }

        public bool? CanEditCredentials
        {
            get { return GetNullableBoolField(nameof(CanEditCredentials)); }
            set { SetNullableBoolField(nameof(CanEditCredentials), value); }
        }

        public bool? CanEditDataEntry
        {
            get { return GetNullableBoolField(nameof(CanEditDataEntry)); }
            set { SetNullableBoolField(nameof(CanEditDataEntry), value); }
        }

        public string ConnectionOverrides
        {
            get { return GetStringField(nameof(ConnectionOverrides)); }
            set { SetStringField(nameof(ConnectionOverrides), value); }
        }

        public string ConnectionOverridesCacheID
        {
            get { return GetStringField(nameof(ConnectionOverridesCacheID)); }
            set { SetStringField(nameof(ConnectionOverridesCacheID), value); }
        }

        public string CreatedByLoggedUserName
        {
            get { return GetStringField(nameof(CreatedByLoggedUserName)); }
            set { SetStringField(nameof(CreatedByLoggedUserName), value); }
        }

        public string CreatedByUserName
        {
            get { return GetStringField(nameof(CreatedByUserName)); }
            set { SetStringField(nameof(CreatedByUserName), value); }
        }

        public DateTime CreationDate
        {
            get { return GetDateTimeField(nameof(CreationDate)); }
            set { SetDateTimeField(nameof(CreationDate), value); }
        }

        /// <summary>
        /// Raw serialized text, which GetCustomSecurityObject turns into an object. Writing here
        /// replaces the whole serialized value.
        /// </summary>
        public string CustomSecurity
        {
            get { return GetStringField(nameof(CustomSecurity)); }
            set { SetStringField(nameof(CustomSecurity), value); }
        }

        public string Data
        {
            get { return GetStringField(nameof(Data)); }
            set { SetStringField(nameof(Data), value); }
        }

        public Guid? DataSourceID
        {
            get { return GetNullableGuidField(nameof(DataSourceID)); }
            set { SetNullableGuidField(nameof(DataSourceID), value); }
        }

        public string Departments
        {
            get { return GetStringField(nameof(Departments)); }
            set { SetStringField(nameof(Departments), value); }
        }

        public string Email
        {
            get { return GetStringField(nameof(Email)); }
            set { SetStringField(nameof(Email), value); }
        }

        /// <summary>
        /// Paired with FailedPasswordAttemptWindowStart, which is nullable, while this count is a
        /// plain int.
        /// </summary>
        public int FailedPasswordAttemptCount
        {
            get { return GetIntField(nameof(FailedPasswordAttemptCount)); }
            set { SetIntField(nameof(FailedPasswordAttemptCount), value); }
        }

        public DateTime? FailedPasswordAttemptWindowStart
        {
            get { return GetNullableDateTimeField(nameof(FailedPasswordAttemptWindowStart)); }
            set { SetNullableDateTimeField(nameof(FailedPasswordAttemptWindowStart), value); }
        }

        public string FullName
        {
            get { return GetStringField(nameof(FullName)); }
            set { SetStringField(nameof(FullName), value); }
        }

        /// <summary>
        /// ID and Name use string literals instead of nameof. The same literals appear in
        /// OriginalID, OriginalName and the UserID comparison in LoadGroupInfos.
        /// </summary>
        public Guid ID
        {
            get { return GetGuidField("ID"); }
            set { SetGuidField("ID", value); }
        }

        public bool IsAdministrator
        {
            get { return GetBoolField(nameof(IsAdministrator)); }
            set { SetBoolField(nameof(IsAdministrator), value); }
        }

        public bool IsLockedOut
        {
            get { return GetBoolField(nameof(IsLockedOut)); }
            set { SetBoolField(nameof(IsLockedOut), value); }
        }

        public bool IsTemplate
        {
            get { return GetBoolField(nameof(IsTemplate)); }
            set { SetBoolField(nameof(IsTemplate), value); }
        }

        public DateTime? LastLockoutDate
        {
            get { return GetNullableDateTimeField(nameof(LastLockoutDate)); }
            set { SetNullableDateTimeField(nameof(LastLockoutDate), value); }
        }

        public DateTime? LastLoginDate
        {
            get { return GetNullableDateTimeField(nameof(LastLoginDate)); }
            set { SetNullableDateTimeField(nameof(LastLoginDate), value); }
        }

        public DateTime? LastPasswordChangedDate
        {
            get { return GetNullableDateTimeField(nameof(LastPasswordChangedDate)); }
            set { SetNullableDateTimeField(nameof(LastPasswordChangedDate), value); }
        }

        public DateTime? ModifiedDate
        {
            get { return GetNullableDateTimeField(nameof(ModifiedDate)); }
            set { SetNullableDateTimeField(nameof(ModifiedDate), value); }
        }

        public string ModifiedLoggedUserName
        {
            get { return GetStringField(nameof(ModifiedLoggedUserName)); }
            set { SetStringField(nameof(ModifiedLoggedUserName), value); }
        }

        public string ModifiedUserName
        {
            get { return GetStringField(nameof(ModifiedUserName)); }
            set { SetStringField(nameof(ModifiedUserName), value); }
        }

        public string Name
        {
            get { return GetStringField("Name"); }
            set { SetStringField("Name", value); }
        }

        /// <summary>
        /// Stored and returned as a plain string column, alongside PasswordSalt. This class does no
        /// hashing or checking.
        /// </summary>
        public string Password
        {
            get { return GetStringField(nameof(Password)); }
            set { SetStringField(nameof(Password), value); }
        }

        public string PasswordSalt
        {
            get { return GetStringField(nameof(PasswordSalt)); }
            set { SetStringField(nameof(PasswordSalt), value); }
        }

        public string PersonalConnectionCacheID
        {
            get { return GetStringField(nameof(PersonalConnectionCacheID)); }
            set { SetStringField(nameof(PersonalConnectionCacheID), value); }
        }

        public string PersonalConnections
        {
            get { return GetStringField(nameof(PersonalConnections)); }
            set { SetStringField(nameof(PersonalConnections), value); }
        }

        public bool ResetTwoFactor
        {
            get { return GetBoolField(nameof(ResetTwoFactor)); }
            set { SetBoolField(nameof(ResetTwoFactor), value); }
        }

        public string SecurityKey
        {
            get { return GetStringField(nameof(SecurityKey)); }
            set { SetStringField(nameof(SecurityKey), value); }
        }

        public string UPN
        {
            get { return GetStringField(nameof(UPN)); }
            set { SetStringField(nameof(UPN), value); }
        }

        /// <summary>
        /// Kept as a raw int. This class defines no mapping for its values.
        /// </summary>
        public int UserType
        {
            get { return GetIntField(nameof(UserType)); }
            set { SetIntField(nameof(UserType), value); }
        }

        #endregion

        /// <summary>
        /// A null view returns null instead of throwing. Otherwise this wraps the view's underlying
        /// DataRow, so edits go to the table row itself.
        /// </summary>
        public static UserInfoRow FromDataRowView(DataRowView dataRowView)
        {
            if (dataRowView == null)
                return null;

            return new UserInfoRow(dataRowView.Row);
        }

    }
}
