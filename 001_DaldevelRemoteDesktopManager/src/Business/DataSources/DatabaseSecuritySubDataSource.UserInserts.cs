/*
 * Writes user data to the database-backed security store. It inserts UserProfile and UserSecurity
 * rows, updates a user's Repositories or Assigned column, checks whether a login email is taken,
 * checks whether a role row exists, and handles save failures in one shared place. The insert
 * methods run inside a transaction the caller passes in and leave commit or rollback to that
 * caller. SaveUserRepository and SaveUserSerials open their own connection and transaction, commit
 * on success, and pass any exception to ProcessUnableToSaveUserInfo, which rolls back and reports
 * it. The inserts build SQL from a template whose column list grows with the schema capability
 * flags, while every value is sent as a parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.DataSources;

public partial class DatabaseSecuritySubDataSource : SecuritySubDataSource
{
	/// <summary>
	/// Inserts one UserProfile row for the user inside the caller's transaction. Template slot {0}
	/// takes the table prefix, {1} the optional extra columns and {2} the matching extra parameter
	/// names. Each optional column needs a parameter added under the same name, or the statement
	/// refers to an unbound parameter.
	/// </summary>
	protected virtual void InsertUserProfile(UserEntity user, IDbTransaction dbTransaction)
	{
		// Points at the same list as profileParameters in both branches, so Add calls on it also
		// grow profileParameters.
		List<IDbDataParameter> parameters = null;
		string columns = string.Empty;
		string values = string.Empty;
		// Only table prefixes and fixed column fragments go into the braces. User values never go
		// into the SQL text, and the template must stay free of other literal braces because it
		// passes through string.Format.
		string format = "\r\n                INSERT INTO {0}UserProfile\r\n                (\r\n                ID,\r\n                UserId,\r\n                Name,\r\n                FirstName,\r\n                LastName,\r\n                Company,\r\n                Address,\r\n                Phone,\r\n                Fax,\r\n                State,\r\n                CountryCode,\r\n                CountryName,\r\n                Gravatar,\r\n                LastModificationTime,\r\n                Culture\r\n                {1}\r\n                )\r\n                VALUES\r\n                (\r\n                @UserProfile_ID,\r\n                @UserProfile_UserId,\r\n                @UserProfile_Name,\r\n                @UserProfile_FirstName,\r\n                @UserProfile_LastName,\r\n                @UserProfile_Company,\r\n                @UserProfile_Address,\r\n                @UserProfile_Phone,\r\n                @UserProfile_Fax,\r\n                @UserProfile_State,\r\n                @UserProfile_CountryCode,\r\n                @UserProfile_CountryName,\r\n                @UserProfile_Gravatar,\r\n                @LastModificationTime,\r\n                @UserProfile_Culture\r\n                {2}\r\n                )\r\n                ";
		// The 15 base parameters match the 15 base columns one to one. The profile's Name column
		// takes its value from UserSecurity.Name, not from the profile.
		List<IDbDataParameter> profileParameters = new List<IDbDataParameter>
		{
			DbSource.CreateParameter("UserProfile_ID", DbSource.GetGuidValue(user.UserProfile.ID)),
			DbSource.CreateParameter("UserProfile_UserId", DbSource.GetGuidValue(user.UserProfile.UserID)),
			DbSource.CreateParameter("UserProfile_Name", SubDataSource.ToDBString(user.UserSecurity.Name)),
			DbSource.CreateParameter("UserProfile_FirstName", SubDataSource.ToDBString(user.UserProfile.FirstName)),
			DbSource.CreateParameter("UserProfile_LastName", SubDataSource.ToDBString(user.UserProfile.LastName)),
			DbSource.CreateParameter("UserProfile_Company", SubDataSource.ToDBString(user.UserProfile.CompanyName)),
			DbSource.CreateParameter("UserProfile_Phone", SubDataSource.ToDBString(user.UserProfile.Phone)),
			DbSource.CreateParameter("UserProfile_Fax", SubDataSource.ToDBString(user.UserProfile.Fax)),
			DbSource.CreateParameter("UserProfile_State", SubDataSource.ToDBString(user.UserProfile.State)),
			DbSource.CreateParameter("UserProfile_Address", SubDataSource.ToDBString(user.UserProfile.Address)),
			DbSource.CreateParameter("UserProfile_CountryCode", SubDataSource.ToDBString(user.UserProfile.CountryCode)),
			DbSource.CreateParameter("UserProfile_CountryName", SubDataSource.ToDBString(user.UserProfile.CountryName)),
			DbSource.CreateParameter("UserProfile_Gravatar", SubDataSource.ToDBString(user.UserProfile.GravatarEmail)),
			DbSource.CreateParameter("LastModificationTime", DateTime.UtcNow),
			DbSource.CreateParameter("UserProfile_Culture", SubDataSource.ToDBString(user.UserProfile.Culture))
		};
		// Adds WorkPhone and CellPhone only when the schema has those columns. With both flags
		// set, 15 + 2 + 2 = 19 parameters are sent.
		if (IsUserProfilePhoneNumbersSupported)
		{
			columns = ",\r\n                            WorkPhone,\r\n                            CellPhone";
			values = ",\r\n                            @UserProfile_WorkPhone,\r\n                            @UserProfile_CellPhone";
			parameters = profileParameters;
			parameters.Add(DbSource.CreateParameter("UserProfile_WorkPhone", SubDataSource.ToDBString(user.UserProfile.Workphone)));
			parameters.Add(DbSource.CreateParameter("UserProfile_CellPhone", SubDataSource.ToDBString(user.UserProfile.CellPhone)));
		}
		else
		{
			// Resets to empty so that the job title block below appends to a known starting value.
			columns = string.Empty;
			values = string.Empty;
			parameters = profileParameters;
		}
		// Appended with += so that it comes after the phone columns when both flags are set. The
		// columns in {1} and the names in {2} stay in the same order.
		if (IsUserProfileJobTitleSupported)
		{
			columns += ",\r\n                        JobTitle,\r\n                        Department\r\n                        ";
			values += ",\r\n                        @UserProfile_JobTitle,\r\n                        @UserProfile_Department\r\n                        ";
			parameters.Add(DbSource.CreateParameter("UserProfile_JobTitle", SubDataSource.ToDBString(user.UserProfile.JobTitle)));
			parameters.Add(DbSource.CreateParameter("UserProfile_Department", SubDataSource.ToDBString(user.UserProfile.Department)));
		}
		// Fills the prefix and the two optional fragments. When both flags are off, {1} and {2}
		// become empty and only the base columns are inserted.
		format = string.Format(format, DbSource.SQLTablePrefix, columns, values);
		DbSource.ExecuteNonQuery(format, dbTransaction, parameters.ToArray());
	}

	/// <summary>
	/// Inserts one UserSecurity row inside the caller's transaction, using the same {0}/{1}/{2}
	/// template scheme as InsertUserProfile. The audit columns record the current Windows user and
	/// the logged-in user from SecurityManager. The creation time also fills LastLoginTime.
	/// </summary>
	protected virtual void InsertUserSecurity(UserEntity user, IDbTransaction dbTransaction)
	{
		string columns = string.Empty;
		string values = string.Empty;
		string commandText = "\r\n                INSERT INTO {0}UserSecurity\r\n                (\r\n                ID,\r\n                Name,\r\n                UserType,\r\n                IsAdministrator,\r\n                IsEnabled,\r\n                CanAdd,\r\n                CanDelete,\r\n                CanEdit,\r\n                ProtectCustomSecurity,\r\n                LastModificationTime,\r\n                WindowsUserName,\r\n                LoggedInUserName,\r\n                LastLoginTime,\r\n                LoginWindowsUserName,\r\n                LoginLoggedInUserName,\r\n                ServerUserType,\r\n                HasAccessRDM,\r\n                HasAccessDataSource,\r\n                HasAccessWeb,\r\n                HasAccessWebLogin,\r\n                HasAccessLauncher,\r\n                UPN,\r\n                HasUserVaultAccess\r\n                {1}\r\n                )\r\n                VALUES\r\n                (\r\n                @UserSecurity_ID,\r\n                @UserSecurity_Name,\r\n                @UserSecurity_UserType,\r\n                @UserSecurity_IsAdministrator,\r\n                @UserSecurity_IsEnabled,\r\n                @UserSecurity_CanAdd,\r\n                @UserSecurity_CanDelete,\r\n                @UserSecurity_CanEdit,\r\n                @UserSecurity_ProtectCustomSecurity,\r\n                @LastModificationTime,\r\n                @WindowsUserName,\r\n                @LoggedInUserName,\r\n                @LastLoginTime,\r\n                @LoginWindowsUserName,\r\n                @LoginLoggedInUserName,\r\n                @ServerUserType,\r\n                @HasAccessRDM,\r\n                @HasAccessDataSource,\r\n                @HasAccessWeb,\r\n                @HasAccessWebLogin,\r\n                @HasAccessLauncher,\r\n                @UPN,\r\n                @HasUserVaultAccess\r\n                {2}\r\n                )\r\n                ";
		object serverUserType = user.UserSecurity.ServerUserType;
		// There are 23 base parameters, one for each base column. Up to four optional ones are
		// added below, depending on the capability flags.
		List<IDbDataParameter> parameters = new List<IDbDataParameter>
		{
			DbSource.CreateParameter("UserSecurity_ID", DbSource.GetGuidValue(user.UserSecurity.ID)),
			DbSource.CreateParameter("UserSecurity_Name", user.UserSecurity.Name),
			DbSource.CreateParameter("UserSecurity_UserType", user.UserSecurity.UserType),
			DbSource.CreateParameter("UserSecurity_IsAdministrator", user.UserSecurity.IsAdministrator),
			DbSource.CreateParameter("UserSecurity_IsEnabled", user.UserSecurity.IsEnabled),
			DbSource.CreateParameter("UserSecurity_CanAdd", user.UserSecurity.CanAdd),
			DbSource.CreateParameter("UserSecurity_CanDelete", user.UserSecurity.CanDelete),
			DbSource.CreateParameter("UserSecurity_CanEdit", user.UserSecurity.CanEdit),
			DbSource.CreateParameter("UserSecurity_ProtectCustomSecurity", user.UserSecurity.GetProtectCustomSecurity()),
			DbSource.CreateParameter("LastModificationTime", DateTime.UtcNow),
			DbSource.CreateParameter("WindowsUserName", SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName, 0)),
			DbSource.CreateParameter("LoggedInUserName", SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName, 0)),
			DbSource.CreateParameter("LastLoginTime", DateTime.UtcNow),
			DbSource.CreateParameter("LoginWindowsUserName", SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName, 0)),
			DbSource.CreateParameter("LoginLoggedInUserName", SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName, 0)),
			DbSource.CreateParameter("ServerUserType", serverUserType),
			DbSource.CreateParameter("HasAccessRDM", user.UserSecurity.HasAccessRDM),
			DbSource.CreateParameter("HasAccessDataSource", user.UserSecurity.HasAccessRDM),
			DbSource.CreateParameter("HasAccessWeb", user.UserSecurity.HasAccessWeb),
			DbSource.CreateParameter("HasAccessWebLogin", user.UserSecurity.HasAccessWebLogin),
			DbSource.CreateParameter("HasAccessLauncher", user.UserSecurity.HasAccessLauncher),
			DbSource.CreateParameter("UPN", ((user.UserSecurity.UPN.Length != 0) ? user.UserSecurity.UPN : null)),
			DbSource.CreateParameter("HasUserVaultAccess", user.UserSecurity.HasUserVaultAccess)
		};
		if (IsLoginEmailSupported)
		{
			string loginEmail = string.Empty;
			if (!string.IsNullOrEmpty(user.UserSecurity.LoginEmail))
			{
				loginEmail = user.UserSecurity.LoginEmail.Trim();
			}
			columns += ",\r\n                    LoginEmail";
			values += ",\r\n                    @UserSecurity_LoginEmail";
			parameters.Add(DbSource.CreateParameter("UserSecurity_LoginEmail", ((!string.IsNullOrEmpty(loginEmail)) ? ((object)loginEmail) : DBNull.Value)));
		}
		// Each optional block below adds one column, the matching parameter name and the
		// parameter, all in the same order. A block is skipped entirely when its schema flag is
		// false.
		if (IsRepositorySupported)
		{
			columns += ",\r\n                    Repositories";
			values += ",\r\n                    @Repositories";
			parameters.Add(DbSource.CreateParameter("Repositories", user.UserSecurity.Repositories));
		}
		if (IsLicensesSupported)
		{
			columns += ",\r\n                    Assigned";
			values += ",\r\n                    @Assigned";
			parameters.Add(DbSource.CreateParameter("Assigned", user.UserSecurity.Assigned));
		}
		if (IsUserLicenceTypeModeSupported)
		{
			columns += ",\r\n                    UserLicenceType";
			values += ",\r\n                    @UserLicenceType";
			parameters.Add(DbSource.CreateParameter("UserLicenceType", user.UserSecurity.UserLicenceType));
		}
		commandText = string.Format(commandText, DbSource.SQLTablePrefix, columns, values);
		DbSource.ExecuteNonQuery(commandText, dbTransaction, parameters.ToArray());
	}

	/// <summary>
	/// Returns true when some other UserSecurity row already has this login email. The row with the
	/// given userId is excluded, so a user keeping their own email is not reported as a clash. A
	/// null or empty email always returns false without querying. The query runs outside any
	/// transaction, so it cannot see rows that are inserted but not yet committed.
	/// </summary>
	protected bool IsLoginEmailAlreadyInUsed(string userId, string loginEmail)
	{
		if (string.IsNullOrEmpty(loginEmail))
		{
			return false;
		}
		IDbDataParameter[] parameters = new IDbDataParameter[2]
		{
			DbSource.CreateParameter("UserSecurity_LoginEmail", loginEmail),
			DbSource.CreateParameter("UserSecurity_ID", DbSource.GetGuidValue(userId))
		};
		// ExecuteScalar yields null when no row matches, so any non-null ID means the email is
		// taken.
		return DbSource.ExecuteScalar<object>($"SELECT ID FROM {DbSource.SQLTablePrefix}UserSecurity WHERE Id != @UserSecurity_ID AND LoginEmail=@UserSecurity_LoginEmail", parameters) != null;
	}

	/// <summary>
	/// Updates the in-memory user to the current server user type model. Roles are left untouched.
	/// A Database server type becomes SqlServer, and every non-role user has
	/// IsServerUserTypeAssumed cleared. Nothing is written to the database here.
	/// </summary>
	protected virtual void MigrateUser(UserEntity user)
	{
		if (user is RoleEntity)
		{
			return;
		}
		if (user.UserSecurity.ServerUserType == ServerUserType.Database)
		{
			user.UserSecurity.ServerUserType = ServerUserType.SqlServer;
		}
		user.UserSecurity.IsServerUserTypeAssumed = false;
	}

	/// <summary>
	/// Handles a failed repository save. It rolls back the caller's transaction first, then logs
	/// the error, shows it to the user and returns Error.
	/// </summary>
	protected SaveDataRowResult ProcessUnableToSaveRepository(IDbTransaction dbTransaction, Exception e)
	{
		DbSource.Rollback(dbTransaction);
		Parent.LogError(e, true);
		MessageBoxManager.ShowError(string.Concat(MsgResources.UnableToSaveTheUserInTheDatabaseCrLfCrLf, e.Message));
		return SaveDataRowResult.Error;
	}

	/// <summary>
	/// Shared failure path for the save methods. The rollback always happens before any reporting.
	/// </summary>
	protected SaveDataRowResult ProcessUnableToSaveUserInfo(IDbTransaction dbTransaction, Exception e, List<FailedCommand> failedCommands = null)
	{
		DbSource.Rollback(dbTransaction);
		// 2627 and 2601 are SQL Server's duplicate-key error numbers. Only a violation of
		// IX_UserSecurity_LoginEmail gets this special handling: a dedicated message, with no
		// logging and no clearing of failedCommands.
		if (e is SqlException sqlException && ((sqlException.Number == 2627 || sqlException.Number == 2601) && sqlException.Message.Contains("UNIQUE KEY constraint 'IX_UserSecurity_LoginEmail'")))
		{
			MessageBoxManager.ShowError(MsgResources.UnableToSaveUserDuplicateLoginEmail);
			return SaveDataRowResult.Success;
		}
		Parent.LogError(e, true);
		string message = DatabaseConnectionDataSource.GetErrorMessage(e);
		// Empties the caller's own list in place when one is given, so the caller sees no pending
		// failed commands after a general failure.
		if (failedCommands != null)
		{
			failedCommands.Clear();
		}
		// Shows the text from DatabaseConnectionDataSource.GetErrorMessage, then the raw exception
		// message after a blank line.
		MessageBoxManager.ShowError(message + " \r\n\r\n" + e.Message);
		return SaveDataRowResult.Error;
	}

	/// <summary>
	/// Returns true when a UserSecurity row already has the role's ID. The lookup runs inside the
	/// caller's transaction, so it also sees rows inserted earlier in that same transaction.
	/// </summary>
	protected virtual bool RoleExists(RoleEntity role, IDbTransaction dbTransaction)
	{
		string commandText = "\r\n                SELECT ID FROM {0}UserSecurity\r\n                WHERE ID=@UserSecurity_ID\r\n            ";
		IDbDataParameter[] parameters = new IDbDataParameter[1] { DbSource.CreateParameter("UserSecurity_ID", DbSource.GetGuidValue(role.UserSecurity.ID)) };
		return DbSource.ExecuteScalar<object>(string.Format(commandText, DbSource.SQLTablePrefix), dbTransaction, parameters) != null;
	}

	/// <summary>
	/// Updates only the Repositories column and the three last-modification audit columns of one
	/// existing user row, using a connection and transaction of its own. If no row has the ID, zero
	/// rows change and the method still reports Success.
	/// </summary>
	protected virtual SaveDataRowResult SaveUserRepository(UserEntity user)
	{
		IDbDataParameter[] parameters = null;
		SaveDataRowResult result = SaveDataRowResult.Error;
		using IDbConnection dbConnection = DbSource.CreateDbConnection();
		DbSource.OpenConnection(dbConnection);
		IDbTransaction dbTransaction = dbConnection.BeginTransaction();
		try
		{
			string commandText = $"\r\n                UPDATE {DbSource.SQLTablePrefix}UserSecurity\r\n                SET Repositories=@Repositories,\r\n                LastModificationTime=@LastModificationTime,\r\n                LastModificationWindowsUserName=@LastModificationWindowsUserName,\r\n                LastModificationLoggedInUserName=@LastModificationLoggedInUserName\r\n                WHERE ID=@UserSecurity_ID\r\n                ";
			IDbDataParameter[] userParameters = new IDbDataParameter[5]
			{
				DbSource.CreateParameter("Repositories", user.UserSecurity.Repositories),
				DbSource.CreateParameter("LastModificationTime", DateTime.UtcNow),
				DbSource.CreateParameter("LastModificationWindowsUserName", SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName, 0)),
				DbSource.CreateParameter("LastModificationLoggedInUserName", SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName, 0)),
				DbSource.CreateParameter("UserSecurity_ID", DbSource.GetGuidValue(user.UserSecurity.ID))
			};
			parameters = userParameters;
			// ToArray copies the array it is given; the copy holds the same parameters.
			DbSource.ExecuteNonQuery(commandText, dbTransaction, parameters.ToArray(), -1);
			dbTransaction.Commit();
			result = SaveDataRowResult.Success;
		}
		catch (Exception e)
		{
			// Any exception, including one thrown by Commit, ends here, so the result becomes the
			// value that ProcessUnableToSaveUserInfo returns.
			result = ProcessUnableToSaveUserInfo(dbTransaction, e);
		}
		return result;
	}

	/// <summary>
	/// Same flow as SaveUserRepository, but it writes the Assigned column instead of Repositories,
	/// together with the same audit columns and the same failure handling.
	/// </summary>
	protected virtual SaveDataRowResult SaveUserSerials(UserEntity user)
	{
		IDbDataParameter[] parameters = null;
		SaveDataRowResult result = SaveDataRowResult.Error;
		using IDbConnection dbConnection = DbSource.CreateDbConnection();
		DbSource.OpenConnection(dbConnection);
		IDbTransaction dbTransaction = dbConnection.BeginTransaction();
		try
		{
			string commandText = $"\r\n                UPDATE {DbSource.SQLTablePrefix}UserSecurity\r\n                SET Assigned=@Assigned,\r\n                LastModificationTime=@LastModificationTime,\r\n                LastModificationWindowsUserName=@LastModificationWindowsUserName,\r\n                LastModificationLoggedInUserName=@LastModificationLoggedInUserName\r\n                WHERE ID=@UserSecurity_ID\r\n                ";
			IDbDataParameter[] userParameters = new IDbDataParameter[5]
			{
				DbSource.CreateParameter("Assigned", user.UserSecurity.Assigned),
				DbSource.CreateParameter("LastModificationTime", DateTime.UtcNow),
				DbSource.CreateParameter("LastModificationWindowsUserName", SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName, 0)),
				DbSource.CreateParameter("LastModificationLoggedInUserName", SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName, 0)),
				DbSource.CreateParameter("UserSecurity_ID", DbSource.GetGuidValue(user.UserSecurity.ID))
			};
			parameters = userParameters;
			// Unlike SaveUserRepository, this call passes the array directly, without copying it
			// first.
			DbSource.ExecuteNonQuery(commandText, dbTransaction, parameters, -1);
			dbTransaction.Commit();
			result = SaveDataRowResult.Success;
		}
		catch (Exception e)
		{
			// A single ID-keyed UPDATE runs in this transaction, so a rollback here leaves the row
			// exactly as it was before the call.
			result = ProcessUnableToSaveUserInfo(dbTransaction, e);
		}
		return result;
	}
}
