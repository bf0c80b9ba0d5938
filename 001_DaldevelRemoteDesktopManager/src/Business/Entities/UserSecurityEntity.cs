/*
 * Models the security settings of a user or role. These cover the administrator flag, the add,
 * edit and delete rights, per-application access flags, enabled and lockout state, authentication
 * type, custom security, repositories and serials. The ToEntity factories and From methods fill an
 * instance from a role info, a user info or a data row. When a row gives no authentication type,
 * FromDataRow infers one. CustomSecurity, Repositories and Assigned are kept as strings, and the
 * Get and Save methods convert them through SerializationManager. Display properties ask the
 * static BusinessManager services for repository names and localized text, and skip that work when
 * a service is absent.
 */
using Daldevel.RemoteDesktopManager.Activities;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business.Xml.Security;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using Strings = A.Strings;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	[AngularModelGenerator]
	public class UserSecurityEntity
	{
		#region Variables

		/// <summary>
		/// Cache for RepositoryNames, where null means not yet built. Nothing in this class resets
		/// it, so once it is filled, later changes to Repositories do not show in RepositoryNames.
		/// </summary>
		private string repositoryNames = null;
		
		#endregion


		#region Constructors

		/// <summary>
		/// All seven access flags start true and the account starts enabled, matching their
		/// [DefaultValue(true)] attributes.
		/// </summary>
		public UserSecurityEntity()
		{
			this.CreatedByLoggedUserName = string.Empty;
			this.CreatedByUserName = string.Empty;
			this.CustomSecurity = string.Empty;
			this.HasAccessPVM = true;
			this.HasAccessRDM = true;
			this.HasAccessWeb = true;
			this.HasAccessWebLogin = true;
			this.HasUserVaultAccess = true;
			this.HasAccessScripting = true;
			this.HasAccessLauncher = true;


			this.ID = Guid.NewGuid();
			this.IsEnabled = true;
			this.LoginEmail = string.Empty;
			this.ModifiedLoggedUserName = string.Empty;
			this.ModifiedUserName = string.Empty;
			this.Name = string.Empty;
			this.Repositories = string.Empty;
			this.SecurityKey = string.Empty;
			this.UPN = string.Empty;
			this.UserLicenceType = UserLicenceTypeMode.Default;
		}

		#endregion

		#region Properties

		public CustomSecurity CustomSecurityEntity { get; set; }

		[XmlIgnore]
		public DefaultBoolean DeleteSQLLogin { get; set; }

		/// <summary>
		/// Set by FromDataRow when the server user type had to be inferred instead of read from the
		/// row.
		/// </summary>
		[DefaultValue(false)]
		public bool IsServerUserTypeAssumed { get; set; }

		/// <summary>
		/// FromDataRow fills this from GetRepositories, so it holds the list after the
		/// default-repository toggle, not the raw stored list.
		/// </summary>
		public Repository[] RepositoryEntities { get; set; }

		public string RepositoryNames
		{
			get
			{
				// Later reads return the cached value, even one built while the repository service
				// was missing.
				if (this.repositoryNames != null) return this.repositoryNames;

				var repositories = this.GetRepositories();

				var temp = new List<string>();
				foreach (var repo in repositories)
				{
					// Without a repository service, every repository is skipped, and the resulting
					// empty result is still cached.
					if (BusinessManager.RepositoryService == null)
						continue;
					var repoName = BusinessManager.RepositoryService.GetRepositoryName(repo.ID.ToString());
					if (!string.IsNullOrEmpty(repoName))
						temp.Add(repoName);
				}

				// String.Compare sorts with culture-sensitive, case-sensitive rules before the
				// names are combined with the ", " separator.
				temp.Sort(String.Compare);

				this.repositoryNames = temp.ToArray().Concat(", ");
				return this.repositoryNames;
			}
		}

		/// <summary>
		/// A view over AuthenticationType. Null maps to None, and any other integer is cast without
		/// a range check. The setter always stores a value, so AuthenticationType is no longer null
		/// afterwards.
		/// </summary>
		[XmlIgnore, JsonIgnore]
		public ServerUserType ServerUserType
		{
			get
			{
				if (!this.AuthenticationType.HasValue)
					return ServerUserType.None;
				return (ServerUserType)this.AuthenticationType;
			}

			set { this.AuthenticationType = (int)value; }
		}

		public string ServerUserTypeString
		{
			get
			{
				// Returns null instead of text when no localization service is registered.
				if (BusinessManager.LocalizationService == null)
					return null;
				return BusinessManager.LocalizationService.GetEnumText<ServerUserType>(this.ServerUserType);
			}
		}

		public string UserTypeString
		{
			get
			{
				if (BusinessManager.LocalizationService == null)
					return null;

				// Checks run in order: an administrator is Admin. All three rights plus custom
				// security that allows root adds and moving gives User. None of the three rights
				// gives ReadOnly. Any other mix gives Restricted. Example: CanAdd and CanEdit true
				// with CanDelete false gives Restricted.
				if (this.IsAdministrator)
				{
					return BusinessManager.LocalizationService.GetEnumText(RemoteDesktopManager.UserType.Admin);
				}

				if (this.CanAdd && this.CanDelete && this.CanEdit)
				{
					// Parses CustomSecurity on every read. An empty string yields a new
					// CustomSecurity with its own defaults.
					var security = this.GetCustomSecurityObject();
					if (!security.DenyAddInRoot && security.CanMove)
					{
						return BusinessManager.LocalizationService.GetEnumText(RemoteDesktopManager.UserType.User);
					}
				}

				if (!this.CanAdd && !this.CanDelete && !this.CanEdit)
				{
					return BusinessManager.LocalizationService.GetEnumText(RemoteDesktopManager.UserType.ReadOnly);
				}

				return BusinessManager.LocalizationService.GetEnumText(RemoteDesktopManager.UserType.Restricted);
			}
		}

		#endregion

		#region Members

		public static string ProtectCustomSecurity(string id, string xml)
		{
			return xml;
		}

		/// <summary>
		/// Null input gives null. Otherwise a new entity is filled by the matching From method.
		/// </summary>
		public static UserSecurityEntity ToEntity(RDMORoleInfo roleInfo)
		{
			if (roleInfo == null) return null;

			var account = new UserSecurityEntity();
			account.FromRDMORoleInfo(roleInfo);

			return account;
		}

		public static UserSecurityEntity ToEntity(RDMOUserInfo userInfo)
		{
			if (userInfo == null) return null;

			var account = new UserSecurityEntity();
			account.FromRDMOUserInfo(userInfo);

			return account;
		}

		public static UserSecurityEntity ToEntity(DataRow row)
		{
			if (row == null) return null;

			var account = new UserSecurityEntity();
			account.FromDataRow(row);

			return account;
		}

		public void FromDataRow(DataRow row)
		{
			if (row == null) return;

			var strID = DataRowHelper.GetStringField(row, Strings.Get(763273));
			// The key field must hold a Guid string. An empty or malformed value makes the Guid
			// constructor throw FormatException.
			this.ID = new Guid(strID);

			this.Name = DataRowHelper.GetStringField(row, Strings.Get(750936));
			this.IsAdministrator = DataRowHelper.GetBoolField(row, Strings.Get(764597), false);
			// Administrators get add, edit and delete whatever the stored flags say. The || form
			// here and the ?: form on the next two lines give the same result. Example: stored
			// edit flag false with admin true gives CanEdit true.
			this.CanAdd = DataRowHelper.GetBoolField(row, Strings.Get(764550), false) || this.IsAdministrator;
			this.CanEdit = DataRowHelper.GetBoolField(row, Strings.Get(764582), false) ? true : this.IsAdministrator;
			this.CanDelete = DataRowHelper.GetBoolField(row, Strings.Get(764563), false) ? true : this.IsAdministrator;
			// The third arguments given here match the constructor defaults: enabled and access
			// flags true, rights and lockout false.
			this.IsEnabled = DataRowHelper.GetBoolField(row, Strings.Get(764724), true);
			this.CustomSecurity = DataRowHelper.GetStringField(row, Strings.Get(764667));
			this.UserType = DataRowHelper.GetIntField(row, Strings.Get(899831), 0);
			this.AuthenticationType = DataRowHelper.GetNullableIntField(row, Strings.Get(899030)); // might not be set
			// Must be assigned before the next line, because GetRepositories reads Repositories.
			this.Repositories = DataRowHelper.GetNullableStringField(row, Strings.Get(984078));
			this.RepositoryEntities = this.GetRepositories();
			this.IsLockedOut = DataRowHelper.GetBoolField(row, Strings.Get(899475), false);
			// The integer is cast to UserLicenceTypeMode without a range check.
			this.UserLicenceType = (UserLicenceTypeMode)DataRowHelper.GetIntField(row, Strings.Get(984103), 0);
			this.HasAccessRDM = DataRowHelper.GetBoolField(row, Strings.Get(984142), true);
			this.HasAccessPVM = DataRowHelper.GetBoolField(row, Strings.Get(984167), true);
			this.HasAccessWeb = DataRowHelper.GetBoolField(row, Strings.Get(984192), true);
			this.HasAccessWebLogin = DataRowHelper.GetBoolField(row, Strings.Get(984217), true);
			// Columns[name] returns null for a missing column, so a table without this column
			// gives an empty LoginEmail instead of a failed field read.
			if (row.Table.Columns[Strings.Get(984252)] != null)
			{
				this.LoginEmail = DataRowHelper.GetStringField(row, Strings.Get(984252));
			}
			else
			{
				this.LoginEmail = string.Empty;
			}

			if (row.Table.Columns[Strings.Get(899824)] != null)
			{
				this.UPN = DataRowHelper.GetStringField(row, Strings.Get(899824));
			}
			else
			{
				this.UPN = string.Empty;
			}

			if (this.ServerUserType == ServerUserType.None)
			{
				// if AuthenticationType is null or 0, try to guess the user type
				var strPassword = DataRowHelper.GetStringField(row, Strings.Get(840507));
				if (!string.IsNullOrEmpty(strPassword))
				{
					// has a password in database, SqlLogin
					this.ServerUserType = ServerUserType.Builtin;
				}
				else
				{
					// Uses whatever DomainManager.GetDomain returns for Name. If it equals this
					// machine's name, ignoring case, the type is LocalWindows. Any other non-empty
					// value gives Domain. An empty value gives SqlServer.
					string domain = DomainManager.GetDomain(this.Name);
					if (StringUtils.AreCaseInsensitiveEquals(domain, Environment.MachineName))
					{
						this.ServerUserType = ServerUserType.LocalWindows;
					}
					else if (!string.IsNullOrEmpty(domain))
					{
						this.ServerUserType = ServerUserType.Domain;
					}
					else
					{
						this.ServerUserType = ServerUserType.SqlServer;
					}
				}
				// The guessed type has already been written into AuthenticationType through the
				// ServerUserType setter, so this flag is how callers tell a guess from a stored
				// value.
				this.IsServerUserTypeAssumed = this.ServerUserType != ServerUserType.None;
			}
		}

		/// <summary>
		/// Matches FromRDMOUserInfo except that it sets UserType 1 instead of 0. Repositories,
		/// AuthenticationType, LoginEmail, UPN, licence type, lockout and the vault, scripting and
		/// launcher flags keep their constructor values.
		/// </summary>
		public void FromRDMORoleInfo(RDMORoleInfo roleInfo)
		{
			if (roleInfo == null) return;

			this.ID = roleInfo.ID;
			this.Name = roleInfo.Name;
			this.IsAdministrator = roleInfo.IsAdministrator;
			this.CanAdd = roleInfo.CanAdd;
			this.CanEdit = roleInfo.CanEdit;
			this.CanDelete = roleInfo.CanDelete;
			this.IsEnabled = roleInfo.IsEnabled;
			this.CustomSecurity = roleInfo.CustomSecurity;
			this.UserType = 1;
			this.HasAccessRDM = roleInfo.HasAccessRDM;
			this.HasAccessPVM = roleInfo.HasAccessPVM;
			this.HasAccessWeb = roleInfo.HasAccessWeb;
			this.HasAccessWebLogin = roleInfo.HasAccessWebLogin;
		}

		public void FromRDMOUserInfo(RDMOUserInfo userInfo)
		{
			if (userInfo == null) return;

			this.ID = userInfo.ID;
			this.Name = userInfo.Name;
			this.IsAdministrator = userInfo.IsAdministrator;
			this.CanAdd = userInfo.CanAdd;
			this.CanEdit = userInfo.CanEdit;
			this.CanDelete = userInfo.CanDelete;
			this.IsEnabled = userInfo.IsEnabled;
			this.CustomSecurity = userInfo.CustomSecurity;
			this.UserType = 0;
			this.HasAccessRDM = userInfo.HasAccessRDM;
			this.HasAccessPVM = userInfo.HasAccessPVM;
			this.HasAccessWeb = userInfo.HasAccessWeb;
			this.HasAccessWebLogin = userInfo.HasAccessWebLogin;
		}

		/// <summary>
		/// Parses anew on every call, so changes to the returned object last only if written back
		/// with SaveCustomSecurityObject.
		/// </summary>
		public CustomSecurity GetCustomSecurityObject()
		{
			if (string.IsNullOrEmpty(this.CustomSecurity))
				return new CustomSecurity();

			return SerializationManager.LoadObjectFromString<CustomSecurity>(this.CustomSecurity, true);
		}

		public string GetProtectCustomSecurity()
		{
			return ProtectCustomSecurity(this.ID.ToString(), this.CustomSecurity);
		}

		/// <summary>
		/// An empty string means the default repository alone. Otherwise the default is toggled:
		/// added when the stored list lacks it, and its first entry removed when present. Example:
		/// stored [A, Default] gives [A]; stored [A] gives [A, Default]. SaveRepositories applies
		/// the same toggle, so saving and then loading returns the same set, though order may
		/// differ.
		/// </summary>
		public Repository[] GetRepositories()
		{
			if (string.IsNullOrEmpty(this.Repositories))
			{
				return new Repository[] { new Repository(ConnectionDefinitionManager.DefaultRepositoryID) };
			}
			var repositories = ((Repository[])SerializationManager.LoadObjectFromString(this.Repositories, typeof(Repository[]))).ToList();
			var defaultRepository = repositories.FirstOrDefault(r => r.ID == ConnectionDefinitionManager.DefaultRepositoryID);
			if (defaultRepository == null)
			{
				repositories.Add(new Repository(ConnectionDefinitionManager.DefaultRepositoryID));
			}
			else
			{
				repositories.Remove(defaultRepository);
			}
			return repositories.ToArray();
		}

		/// <summary>
		/// An empty or null Assigned, including the null that SaveSerials(null) stores, gives an
		/// empty array.
		/// </summary>
		public UserSerial[] GetSerials()
		{
			if (string.IsNullOrEmpty(this.Assigned))
			{
				return new UserSerial[0];
			}
			return (UserSerial[])SerializationManager.LoadObjectFromString(this.Assigned, typeof(UserSerial[]));
		}

		public void SaveSerials(UserSerial[] serials)
		{
			this.Assigned = serials == null ? null : SerializationManager.SaveObjectToString(serials);
		}

		/// <summary>
		/// Null clears CustomSecurity, which GetCustomSecurityObject then reads back as a new
		/// default object.
		/// </summary>
		public void SaveCustomSecurityObject(CustomSecurity value)
		{
			this.CustomSecurity = value == null ? null : SerializationManager.SaveObjectToString(value);
		}

		/// <summary>
		/// Only each entity's ID is kept. The array must not be null, because Select throws before
		/// the other overload's null check runs.
		/// </summary>
		public void SaveRepositories(RepositoryEntity[] repositories)
		{
			this.SaveRepositories(repositories.Select(r => new Repository(r.ID)).ToArray());
		}

		/// <summary>
		/// Null clears Repositories, which GetRepositories then reads as the default repository
		/// only.
		/// </summary>
		public void SaveRepositories(Repository[] repositories)
		{
			if (repositories == null)
			{
				this.Repositories = null;
				return;
			}

			var temp = repositories.ToList();
			var defaultRepository = temp.FirstOrDefault(r => r.ID == ConnectionDefinitionManager.DefaultRepositoryID);
			if (defaultRepository == null)
			{
				temp.Add(new Repository(ConnectionDefinitionManager.DefaultRepositoryID));
			}
			else
			{
				temp.Remove(defaultRepository);
			}

			var repositoriesToSave = temp.ToArray();
			var xml = SerializationManager.SaveObjectToString(repositoriesToSave);
			this.Repositories = xml;
		}

		/// <summary>
		/// Lets serializers that honour this pattern leave out the lockout date while it is unset.
		/// </summary>
		public bool ShouldSerializeLastLockoutDate()
		{
			return LastLockoutDate != null;
		}

		public bool ShouldSerializeModifiedDate()
		{
			return ModifiedDate != null;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The raw integer behind ServerUserType. FromDataRow always leaves it set, because it
		/// infers a value when the row has none.
		/// </summary>
		public int? AuthenticationType { get; set; }

		[DefaultValue(false)]
		public bool CanAdd { get; set; }

		[DefaultValue(false)]
		public bool CanDelete { get; set; }

		[DefaultValue(false)]
		public bool CanEdit { get; set; }

		[DefaultValue("")]
		public string CreatedByLoggedUserName { get; set; }

		[DefaultValue("")]
		public string CreatedByUserName { get; set; }

		public DateTime CreationDate { get; set; }

		[DefaultValue("")]
		public string CustomSecurity { get; set; }

		[DefaultValue(true)]
		public bool HasAccessPVM { get; set; }

		[DefaultValue(true)]
		public bool HasAccessRDM { get; set; }

		[DefaultValue(true)]
		public bool HasAccessWeb { get; set; }

		[DefaultValue(true)]
		public bool HasAccessWebLogin { get; set; }

		/// <summary>
		/// Whether the user may use a user vault where the data source restricts them.
		/// </summary>
		[DefaultValue(true)]
		public bool HasUserVaultAccess { get; set; }

		/// <summary>
		/// Whether the user may run scripts, and use the launcher.
		/// </summary>
		[DefaultValue(true)]
		public bool HasAccessScripting { get; set; }

		[DefaultValue(true)]
		public bool HasAccessLauncher { get; set; }

		public Guid ID { get; set; }

		[DefaultValue(false)]
		public bool IsAdministrator { get; set; }

		[DefaultValue(true)]
		public bool IsEnabled { get; set; }

		[DefaultValue(false)]
		public bool IsLockedOut { get; set; }

		public DateTime? LastLockoutDate { get; set; }

		[DefaultValue("")]
		public string LoginEmail { get; set; }

		public DateTime? ModifiedDate { get; set; }

		[DefaultValue("")]
		public string ModifiedLoggedUserName { get; set; }

		[DefaultValue("")]
		public string ModifiedUserName { get; set; }

		[DefaultValue("")]
		public string Name { get; set; }

		[DefaultValue("")]
		public string Repositories { get; set; }

		/// <summary>
		/// The licence serials assigned to the user, stored as the serialized UserSerial list.
		/// </summary>
		[DefaultValue("")]
		public string Assigned { get; set; }

		[DefaultValue("")]
		public string SecurityKey { get; set; }

		[DefaultValue("")]
		public string UPN { get; set; }

		[DefaultValue(UserLicenceTypeMode.Default)]
		public UserLicenceTypeMode UserLicenceType { get; set; }

		/// <summary>
		/// The From methods set 0 for a user and 1 for a role; FromDataRow reads the value from the
		/// row.
		/// </summary>
		[DefaultValue(0)]
		public int UserType { get; set; }

		#endregion
	}
}
