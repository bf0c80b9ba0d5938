/*
 * Holds the settings of a data source kept in one SQLite file and turns them into Mono.Data.Sqlite
 * connections for the shared database base class. ConnectionString is the hub: it settles a
 * password into ConnectionPassword, either by prompting or from the stored Password, and
 * BuildConnectionString then adds the expanded file path and advanced settings. Initialize creates
 * and seeds a missing file through CreateDatabase, or opens an existing one with an empty password
 * to detect whether it is protected. The migration members copy the file to another folder and
 * repoint Database, and ManagePassword rekeys the file and updates the stored password state.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager.Business.DataSources.SQLite;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using Mono.Data.Sqlite;

using RemoteDesktopManager.Business.Shared.Managers;
namespace Daldevel.RemoteDesktopManager.Business.DataSources;

[Serializable]
[XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
public sealed class SQLiteConnectionDataSource : DatabaseConnectionDataSource
{
	#region Migration

	/// <summary>
	/// Copies the database file into the folder of the default configuration file during an edition
	/// migration.
	/// </summary>
	public class SQLiteEditionMigrationFileInformation : EditionMigrationFileInformation
	{
		/// <summary>
		/// Source and Destination stay unset when the data source is not SQLite or either name part
		/// is empty, which makes Migrate return early. For example, Database "C:\data\conn.db" with
		/// the configuration file in "D:\cfg" gives Destination "D:\cfg\conn.db".
		/// </summary>
		public SQLiteEditionMigrationFileInformation(BaseConnectionDataSource dataSource) : base(dataSource)
		{
			if (Datasource is not SQLiteConnectionDataSource dataSourceConnection)
			{
				return;
			}

			var folderName = Path.GetDirectoryName(FileManager.DefaultConfigurationFileName);
			var fileName = Path.GetFileName(dataSourceConnection.Database);

			if (string.IsNullOrEmpty(folderName))
			{
				return;
			}
			if (string.IsNullOrEmpty(fileName))
			{
				return;
			}

			Destination = Path.Combine(folderName, fileName);
			Source = dataSourceConnection.Database;
		}

		public override void Migrate()
		{
			base.Migrate();

			if (Datasource == null || string.IsNullOrEmpty(Source) || string.IsNullOrEmpty(Destination))
			{
				return;
			}

			if (Source == Destination)
			{
				return;
			}

			var overWrite = false;
			// The conflict flag is read once, so the same value drives both the prompt and the
			// later skip test.
			var isConflicted = IsConflicted;

			if (IsConflicted)
			{
				var message = string.Format(MsgResources.TheFileXAlreadyExistsInTheDestinationFolderWhatWillYouDoWithIt, Path.GetFileName(Source));

				// Only Yes sets overwrite; any other answer counts as skipping the file.
				if (Kernel.UIService.ShowYesNoCancelMessage(null, message, MsgResources.OverwriteTheFile, MsgResources.SkipTheFile) == System.Windows.Forms.DialogResult.Yes)
				{
					overWrite = true;
				}
			}

			// A skipped file is left as is, and Database keeps pointing at Source.
			if (isConflicted && !overWrite)
			{
				return;
			}

			// With overwrite false, File.Copy throws when the destination file already exists.
			File.Copy(Source, Destination, overWrite);

			if (Datasource is SQLiteConnectionDataSource dataSourceConnection)
			{
				// Database is repointed only after the copy returns, so a failed copy leaves it
				// unchanged.
				dataSourceConnection.Database = Destination;
			}
		}
	}

	#endregion

	/// <summary>
	/// Builds display text by wrapping each forbidden entry in fixed text, trimming trailing
	/// whitespace and replacing one fixed fragment with another.
	/// </summary>
	public static string ForbiddenCharacters
	{
		get
		{
			var forbiddenCharacters = forbiddenPasswordCharacters;

			var characters = string.Empty;
			foreach (var s in forbiddenCharacters)
			{
				characters += global::bi.a(17190) + s + global::bi.a(133243);
			}

			return characters.TrimEnd().Replace(global::bi.a(16529), global::bi.a(29938));
		}
	}

	/// <summary>
	/// ValidatePassword checks passwords against these entries, and ForbiddenCharacters builds its
	/// display text from them.
	/// </summary>
	private static readonly string[] forbiddenPasswordCharacters = { global::bi.a(24499) };

	private bool initialized;

	/// <summary>
	/// New instances default to silent updates, no offline mode and a command timeout of 255.
	/// </summary>
	public SQLiteConnectionDataSource()
		: base()
	{
		this.SilentUpdate = true;

		this.OfflineMode = OfflineMode.None;
		this.CommandTimeout = 255;
	}

	/// <summary>
	/// Reading this property can show dialogs. It throws UserCancelConnectionException when the
	/// user cancels a password prompt.
	/// </summary>
	public override string ConnectionString
	{
		get
		{
			if (this.RequiresPassword)
			{
				if (this.AlwaysAskForPassword && StringUtils.IsNullOrEmpty(this.ConnectionPassword))
				{
					// The wait indicator is hidden so it does not cover the password dialog.
					Managers.UIManager.HideWaitProgress();

					// The loop repeats until a password passes TestPassword. Cancelling a dialog
					// is the only way out without a valid password, and it leaves by exception.
					while (true)
					{
						// For an existing file the user enters its password. Otherwise the user
						// picks a new one, which is accepted untested because there is no file to
						// open.
						var dbPassword = File.Exists(this.DatabasePathExpanded) ? this.AskForSQLitePassword() : SelectNewPassword();
						var databaseValidationInformation = string.Empty;

						if (File.Exists(this.DatabasePathExpanded))
						{
							databaseValidationInformation = this.TestPassword(dbPassword);
						}

						if (string.IsNullOrEmpty(databaseValidationInformation))
						{
							this.ConnectionPassword = StringUtils.ToSecureString(dbPassword);
							break;
						}

						// The driver's detailed message is shown only at full debug level or on a
						// development computer.
						if (Kernel.OptionService.IsDebugLevel(DebugLevel.FullDebug) || Kernel.SystemService.IsDevelopmentComputer)
						{
							MessageBoxHelper.ShowErrorMessage(MsgResources.TheDatabasePasswordIsInvalid + EnvironmentUtils.NewLine + EnvironmentUtils.NewLine + databaseValidationInformation);
						}
						else
						{
							MessageBoxHelper.ShowErrorMessage(MsgResources.TheDatabasePasswordIsInvalid);
						}
					}
				}
				else if (StringUtils.IsNullOrEmpty(this.ConnectionPassword))
				{
					// When no prompt is required, the stored Password is used. A
					// ConnectionPassword that is already set is reused until ResetCredentialCache
					// clears it.
					this.ConnectionPassword = StringUtils.ToSecureString(this.Password);
				}
			}
			
			// When RequiresPassword is false, whatever ConnectionPassword holds is passed on, and
			// an empty value yields a string with no password.
			return this.BuildConnectionString(StringUtils.FromSecureString(this.ConnectionPassword));
		}
	}

	/// <summary>
	/// A cancel becomes UserCancelConnectionException, which CreateDatabase treats as a silent
	/// failure.
	/// </summary>
	private string AskForSQLitePassword()
	{
		var result = Kernel.UIService.ShowSQLiteLogin();

		if (result.Cancel)
		{
			throw new UserCancelConnectionException();
		}

		return result.Password;
	}

	private static string SelectNewPassword()
	{
		var result = Kernel.UIService.ShowSQLiteChangePassword(true);

		if (result.Cancel)
		{
			throw new UserCancelConnectionException();
		}

		return result.Password;
	}

	public override DateTime CurrentUtcTime => DateTime.UtcNow;
	
	/// <summary>
	/// All file checks and connection strings use this expanded form of Database.
	/// </summary>
	public string DatabasePathExpanded => VariableManager.ExpandEnvironmentVariables(this.Database);

	public override DataSourceCategory DataSourceCategory => DataSourceCategory.Database;

	public override DataSourceType DataSourceType => DataSourceType.SQLite;

	public override DataSourceUsage DataSourceUsage => DataSourceUsage.Simple;

	/// <summary>
	/// True until a file path is set. SetDefaultSettings fills one in.
	/// </summary>
	[XmlIgnore]
	public override bool DefaultSettingsRequired => string.IsNullOrWhiteSpace(this.Database);

	public override string Description => string.Format(MsgResources.SQLiteConnectionDataSourceDescriptionFormat, base.Description, this.Database);

	public override bool IsAccessRequestSupported => false;

	public override bool IsAdvancedDataSource => true;

	public override bool IsDataSourceSettingsSupported => false;

	/// <summary>
	/// Only SafePassword is serialized. This property runs it through UnsafeEncryptionManager with
	/// the fixed key from GetPasswordKey, and an empty value maps to empty in both directions.
	/// </summary>
	[XmlIgnore]
	public string Password
	{
		get => string.IsNullOrEmpty(this.SafePassword) ? string.Empty : UnsafeEncryptionManager.Deobfuscate(this.SafePassword, GetPasswordKey());
		set
		{
			if (string.IsNullOrEmpty(value))
			{
				this.SafePassword = string.Empty;
			}
			else
			{
				this.SafePassword = UnsafeEncryptionManager.Obfuscate(value, GetPasswordKey());
			}
		}
	}

	public bool RequiresPassword { get; set; }

	public string SafePassword { get; set; }

	public override ServerType ServerType => ServerType.File;

	public override bool SupportBackup => true;

	public override bool SupportDatabaseDiagnostic => true;

	public override bool SupportDataSourceInfoHtml => true;

	public override bool SupportLastUsageLogs => true;

	public override bool SupportOfflineMode => false;

	public override bool SupportPackDataSource => true;

	/// <summary>
	/// Stored data source settings are available only in the enterprise edition.
	/// </summary>
	public override bool SupportStoredDataSourceSettings => RegistrationManager.IsEnterpriseEdition;

	public override string SvgName => SvgNames.SQLite;

	public override string TypeName => BusinessResources.DataSourceType_SQLite;

	protected override bool SupportAttachmentCount => true;

	public override Image DashboardImageLarge => ImageResources.DashboardSQLiteLarge;

	public override Image ImageLarge => ImageResources.DataSourceSQLiteLarge;

	public override Image ImageSmall => ImageResources.DataSourceSQLiteSmall;

	#region Static Method

	/// <summary>
	/// Returns an empty string when the connection opens, otherwise the driver's message. The
	/// connection is disposed in both cases.
	/// </summary>
	public static string TestConnectionString(string connectionString)
	{
		using (var conn = new SqliteConnection(connectionString))
		{
			try
			{
				conn.Open();
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
		}

		return string.Empty;
	}

	/// <summary>
	/// True when the password contains none of the forbidden entries.
	/// </summary>
	public static bool ValidatePassword(string password)
	{
		return forbiddenPasswordCharacters.Any(password.Contains) == false;
	}

	#endregion

	/// <summary>
	/// Values are copied from this instance into the argument. ConnectionPassword is included, so
	/// the target can connect without prompting again.
	/// </summary>
	public override void Assign(BaseConnectionDataSource dataSource)
	{
		base.Assign(dataSource);

		if (dataSource is not SQLiteConnectionDataSource sqliteDataSource)
		{
			return;
		}

		sqliteDataSource.Database = this.Database;
		sqliteDataSource.SafePassword = this.SafePassword;
		sqliteDataSource.ConnectionPassword = this.ConnectionPassword;
		sqliteDataSource.RequiresPassword = this.RequiresPassword;
		sqliteDataSource.AlwaysAskForPassword = this.AlwaysAskForPassword;
		sqliteDataSource.AdvancedParameters = this.AdvancedParameters;
		sqliteDataSource.CommandTimeout = this.CommandTimeout;
	}

	public override void ClearCredentials()
	{
		base.ClearCredentials();

		this.Password = string.Empty;
	}

	public override IDbConnection CreateDbConnection(string connectionString)
	{
		return new SqliteConnection(connectionString);
	}

	/// <summary>
	/// Drops the stored password and makes the next ConnectionString read prompt for one.
	/// </summary>
	public override void DisableDataSourcePassword()
	{
		base.DisableDataSourcePassword();

		this.AlwaysAskForPassword = true;
		this.SafePassword = string.Empty;
	}

	/// <summary>
	/// The cache ID is the Guid returned by a scalar query on the database.
	/// </summary>
	public override string GetConnectionCacheID()
	{
		return this.ExecuteScalar<Guid>(global::bi.a(133244)).ToString();
	}

	public override string GetDataSourceFileName()
	{
		return this.DatabasePathExpanded;
	}

	public override string GetErrorMessageInformation()
	{
		return global::bi.a(133169) + this.DatabasePathExpanded;
	}

	public override EditionMigrationFileInformation GetMigrationInformation()
	{
		return new SQLiteEditionMigrationFileInformation(this);
	}

	/// <summary>
	/// A file database reports no server versions, so callers receive null.
	/// </summary>
	public override byte[][] GetServerVersions()
	{
		return null;
	}

	/// <summary>
	/// A missing file is created and seeded. For an existing file, initialized is set to true
	/// before the password probe runs.
	/// </summary>
	public override bool Initialize()
	{
		base.Initialize();

		var fileExist = File.Exists(this.DatabasePathExpanded);

		if (!fileExist)
		{
			this.initialized = this.CreateDatabase();
			return this.initialized;
		}

		this.initialized = true;

		// The probe runs only when the file is not already marked as protected. If the
		// empty-password attempt fails with a specific driver message, a password is required from
		// then on and is asked for every time.
		if (!this.RequiresPassword && this.TestPassword(string.Empty).Contains(global::bi.a(133569)))
		{
			this.RequiresPassword = true;
			this.AlwaysAskForPassword = true;
		}

		return this.initialized;
	}

	public override void Migrate()
	{
		base.Migrate();

		// Offline mode is forced back to None because this data source does not support it.
		if (this.OfflineMode != OfflineMode.None)
		{
			this.OfflineMode = OfflineMode.None;
		}
	}

	/// <summary>
	/// Copies the database into the local application directory under the same file name. Database
	/// is repointed only after the copy succeeds; errors are logged silently and false is returned.
	/// </summary>
	public override bool MigrateStandardEdition()
	{
		var result = false;

		var fileBackup = Path.GetFullPath(VariableManager.ExpandEnvironmentVariables(this.DatabasePathExpanded));
		var fileNew = Path.GetFullPath(VariableManager.ExpandEnvironmentVariables(FileUtils.Combine(FileManager.LocalApplicationDirectory, Path.GetFileName(this.Database))));

		if (!BaseConnectionDataSource.CanMigrateStandardFile(fileBackup, fileNew))
		{
			return false;
		}

		try
		{
			File.Copy(fileBackup, fileNew);

			this.Database = fileNew;

			result = true;
		}
		catch (Exception ex)
		{
			LogManager.LogSilentError(ex, true);

			result = false;
		}

		return result;
	}

	/// <summary>
	/// All connections are saved inside one transaction. Any exception rolls it back, shows the
	/// error and returns false.
	/// </summary>
	public override bool ReSaveConnections(Connection[] connections, DataSourceSettings dataSourceSettings)
	{
		var result = false;
		var connection = this.CreateDbConnection();
		try
		{
			if (connection is null)
			{
				return false;
			}

			this.OpenConnection(connection);
			var transaction = connection.BeginTransaction();
			try
			{
				this.SaveConnections(connections, transaction, Engine.SecurityProvider);
				// result is set before Commit, and a throwing Commit resets it to false in the
				// catch block.
				result = true;
				transaction.Commit();
			}
			catch (Exception exception)
			{
				this.Rollback(transaction);
				MessageBoxHelper.ShowErrorMessage(exception.ToString());
				result = false;
			}
			finally
			{
				if (transaction != null)
				{
					transaction.Dispose();
				}
			}
		}
		finally
		{
			if (connection != null)
			{
				connection.Dispose();
			}
		}

		return result;
	}

	/// <summary>
	/// Clearing both values makes the next ConnectionString read resolve the password again.
	/// </summary>
	public override void ResetCredentialCache(bool clearAuthContext = true)
	{
		this.ConnectionPassword = StringUtils.EmptySecureString;
		this.ConnectionCacheID = string.Empty;
	}

	/// <summary>
	/// A statement first runs on its own connection. If that fails, nothing is saved and false is
	/// returned.
	/// </summary>
	public override bool? RestoreConnections(Connection[] connections)
	{
		var connection = this.CreateDbConnection();

		try
		{
			if (connection is null)
			{
				return false;
			}

			this.OpenConnection(connection);
			try
			{
				this.ExecuteNonQuery(global::bi.a(133606), connection);
			}
			catch
			{
				return false;
			}
		}
		finally
		{
			if (connection != null)
			{
				connection.Dispose();
			}
		}

		// Each connection is saved separately, outside any transaction, so a failure partway
		// leaves the earlier ones saved.
		foreach (var conn in connections)
		{
			this.SaveConnection(conn);
		}

		return true;
	}

	/// <summary>
	/// Picks the first file name that does not exist yet. The code tries the base name first, then
	/// the indexed format with 1, 2 and so on, checking each candidate's expanded path.
	/// </summary>
	public override void SetDefaultSettings()
	{
		base.SetDefaultSettings();

		this.Database = System.IO.Path.Combine(FileManager.DataSourceDefaultDirectory, global::bi.a(133511));

		var index = 0;

		while (File.Exists(VariableManager.ExpandEnvironmentVariables(this.Database)))
		{
			index += 1;
			this.Database = System.IO.Path.Combine(FileManager.DataSourceDefaultDirectory, string.Format(global::bi.a(133524), index));
		}
	}

	internal override DataSourceSettings GetDataSourceSettings(IDbTransaction dbTransaction)
	{
		// Initialize runs on every call, so the file exists, or is created, before the base class
		// reads settings.
		this.Initialize();

		return base.GetDataSourceSettings(dbTransaction);
	}

	/// <summary>
	/// Counts below 1 are clamped: 0 becomes 1, and 5 stays 5.
	/// </summary>
	internal override string GetRowLimitClause(int count = 1)
	{
		count = count < 1 ? 
			1 : count;

		return string.Format(global::bi.a(121282), count);
	}

	protected override AttachmentSubDataSource CreateAttachmentSubDataSource()
	{
		return new SQLiteAttachmentSubDataSource();
	}

	protected override IDbDataAdapter CreateDbDataAdapter(IDbCommand dbCommand)
	{
		// The command is cast with as, so a non-SQLite command leaves SelectCommand null.
		return new Mono.Data.Sqlite.SqliteDataAdapter { SelectCommand = dbCommand as Mono.Data.Sqlite.SqliteCommand };
	}

	protected override HandbookSubDataSource CreateHandbookSubDataSource()
	{
		return new SQLiteHandbookSubDataSource();
	}

	protected override InformationSubDataSource CreateInformationSubDataSource()
	{
		return new SQLiteInformationSubDataSource();
	}

	protected override LogSubDataSource CreateLogSubDataSource()
	{
		return new SQLiteLogSubDataSource();
	}

	protected override IDbDataParameter CreateParameter()
	{
		return new Mono.Data.Sqlite.SqliteParameter();
	}

	protected override SecuritySubDataSource CreateSecuritySubDataSource()
	{
		return new SQLiteSecuritySubDataSource();
	}

	protected override TodoSubDataSource CreateTodoSubDataSource()
	{
		return new SQLiteTodoSubDataSource();
	}

	private static string GetPasswordKey()
	{
		return global::bi.a(133542);
	}

	/// <summary>
	/// The steps run in order: require a name, refuse an existing database, create the file, set
	/// the password if required, run the init script, then upgrade.
	/// </summary>
	private bool CreateDatabase()
	{
		try
		{
			if (string.IsNullOrEmpty(this.Database))
			{
				MessageBoxHelper.ShowErrorMessage(MsgResources.TheDatabaseFilenameIsRequired);
				return false;
			}

			// Reading ConnectionString here can prompt. Because the file does not exist yet, the
			// user is asked to choose a new password.
			if (SQLiteHelper.DatabaseExists(this.Database, this.ConnectionString))
			{
				MessageBoxHelper.ShowErrorMessage(MsgResources.DatabaseAlreadyExists);
				return false;
			}

			Mono.Data.Sqlite.SqliteConnection.CreateFile(this.DatabasePathExpanded);

			if (this.RequiresPassword)
			{
				// The password is set before the init script runs, so the schema is written into
				// the protected file.
				SQLiteHelper.SetPassword(this.ConnectionString);
			}

			SQLiteHelper.ExecuteNonQuery(this.ConnectionString, Upgrader.DBScriptInit, false);
			Upgrader.Upgrade(true, null);

			return true;
		}
		catch (Exception e)
		{
			// A cancelled prompt returns false without logging or an error message.
			if (ExceptionHelper.Contains<UserCancelConnectionException>(e))
			{
				return false;
			}

			LogManager.LogError(e);
			MessageBoxHelper.ShowErrorMessage(MsgResources.UnableToCreateDatabaseCrLfCrLf + e.Message);
			return false;
		}
	}

	/// <summary>
	/// Returns an empty string when the connection opens and the scalar query succeeds, otherwise
	/// the exception message, which is logged at debug level.
	/// </summary>
	private string TestPassword(string password)
	{
		try
		{
			using (var connection = this.CreateDbConnection(this.BuildConnectionString(password)))
			{
				connection.Open();
				this.ExecuteScalar(global::bi.a(63976), connection);
			}

			return string.Empty;
		}
		catch (Exception ex)
		{
			LogManager.LogDebug(ex, false, true);
			return ex.Message;
		}
	}

	/// <summary>
	/// The password is left out when empty, and advanced settings are injected last.
	/// </summary>
	private string BuildConnectionString(string password)
	{
		var builder = new Mono.Data.Sqlite.SqliteConnectionStringBuilder();
		builder.DataSource = this.DatabasePathExpanded;

		if (!string.IsNullOrEmpty(password))
			builder.Password = password;

		return this.InjectAdvancedSettings(builder.ConnectionString);
	}

	/// <summary>
	/// Like BuildConnectionString, but uses the stored Password instead of ConnectionPassword and
	/// takes the text from the builder's ToString.
	/// </summary>
	public string SqliteConnectionString
	{
		get
		{
			var builder = new Mono.Data.Sqlite.SqliteConnectionStringBuilder();
			builder.DataSource = this.DatabasePathExpanded;

			if (!string.IsNullOrEmpty(this.Password))
				builder.Password = this.Password;

			return this.InjectAdvancedSettings(builder.ToString());
		}
	}

	/// <summary>
	/// Rekeys the file through the current ConnectionString, which can prompt, then updates the
	/// in-memory password, RequiresPassword and the stored Password, and saves the user settings.
	/// </summary>
	public static void ManagePassword(BaseConnectionDataSource baseConnectionDataSource)
	{
		if (baseConnectionDataSource is not SQLiteConnectionDataSource sqliteDataSource)
		{
			return;
		}

		var dataSourcePasswordResult = Kernel.UIService.ShowSQLiteChangePassword(false);

		if (dataSourcePasswordResult.Cancel)
		{
			return;
		}

		var newPassword = StringUtils.ToSecureString(dataSourcePasswordResult.Password);

		// If the change fails, none of the stored password state is touched.
		if (SQLiteHelper.ChangePassword(sqliteDataSource.ConnectionString, newPassword) == false)
		{
			return;
		}

		sqliteDataSource.ConnectionPassword = newPassword;
		sqliteDataSource.RequiresPassword = !string.IsNullOrEmpty(StringUtils.FromSecureString(newPassword));

		if (sqliteDataSource.AlwaysAskForPassword)
		{
			// With always-ask on, no password is stored, so the next connection prompts.
			sqliteDataSource.Password = string.Empty;
		}
		else
		{
			sqliteDataSource.Password = StringUtils.FromSecureString(newPassword);
		}

		if (newPassword == StringUtils.EmptySecureString)
		{
			sqliteDataSource.AlwaysAskForPassword = false;
		}

		// Settings are persisted before data source settings are refreshed.
		Kernel.DataSourceService.SaveUserSettings();
		ConnectionManager.RefreshDataSourceSettings();
	}
}
