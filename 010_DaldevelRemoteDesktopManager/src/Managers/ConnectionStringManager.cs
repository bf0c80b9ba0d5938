/*
 * Maps data provider and data source kinds to their display names and back, lists the keyword
 * synonyms for host, user and password, and reads or rewrites single values in a connection
 * string. Reading and rewriting parse the text with SqlConnectionStringBuilder and turn any
 * exception into an empty string. UpdateConnectionStringToNewValue first looks for whichever
 * synonym the string already holds. If none is there, it takes a per-provider default keyword
 * chosen from the first name of the passed list, then replaces or removes that one key. The
 * synonym arrays are read by index, so their order is part of the contract.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class ConnectionStringManager
	{
		#region Static Fields

		/// <summary>
		/// These display texts double as lookup keys: the reverse lookups below compare against
		/// these exact strings, so changing one changes which names they accept.
		/// </summary>
		public const string DataProviderOdbcDataProviderDisplayName = ".NET Framework Data Provider for ODBC";
		public const string DataProviderOleDBDataProviderDisplayName = ".NET Framework Data Provider for OLE DB";
		public const string DataProviderOracleDataProviderDisplayName = ".NET Framework Data Provider for Oracle";
		public const string DataProviderSqlDataProviderDisplayName = ".NET Framework Data Provider for SQL Server";

		public const string DataSourceAccessDataSourceDisplayName = "Microsoft Access Database File";
		public const string DataSourceOdbcDataSourceDisplayName = "Microsoft ODBC Data Source";
		public const string DataSourceOracleDataSourceDisplayName = "Oracle Database";
		public const string DataSourceSqlDataSourceDisplayName = "Microsoft SQL Server";
		public const string DataSourceSqlFileDataSourceDisplayName = "Microsoft SQL Server Database File";

		#endregion Static Fields

		#region Static Properties

		/// <summary>
		/// Each getter in this region builds a new array on every call, so a caller that changes
		/// the returned array affects no other caller.
		/// </summary>
		public static string[] DataProviderDisplayNames
		{
			get
			{
				return new[]
						   {
							   DataProviderSqlDataProviderDisplayName,
							   DataProviderOleDBDataProviderDisplayName,
							   DataProviderOdbcDataProviderDisplayName,
							   DataProviderOracleDataProviderDisplayName,
						   };
			}
		}

		public static string[] DataSourceDisplayNames
		{
			get
			{
				return new[]
						   {
							   DataSourceSqlDataSourceDisplayName,
							   DataSourceSqlFileDataSourceDisplayName,
							   DataSourceAccessDataSourceDisplayName,
							   DataSourceOracleDataSourceDisplayName,
							   DataSourceOdbcDataSourceDisplayName,
						   };
			}
		}

		/// <summary>
		/// Order matters here: index 0 ("Data Source") is how
		/// GetDefaultParamNameFromProviderTypeAndParamName recognises this list, index 2 ("Host")
		/// and index 3 ("Server") are the defaults, and GetExistingHostParamNameInConnectionString
		/// returns the first name found in this order.
		/// </summary>
		public static string[] HostParamNames
		{
			get
			{
				return new[]
						   {
							   "Data Source",
							   "Server",
							   "Host",
							   "Server",
							   "Address",
							   "Addr",
							   "Network Address",
							   "Host Name"
						   };
			}
		}

		/// <summary>
		/// Probes once and caches the answer in isSqlCompactInstalled; a failed load or any
		/// exception counts as not installed, and later calls reuse the cached result without
		/// probing again.
		/// </summary>
		public static bool IsSqlCompactInstalled
		{
			get
			{
				if (!isSqlCompactInstalled.HasValue)
				{
					try
					{
						var assembly = System.Reflection.Assembly.LoadWithPartialName("System.Data.SqlServerCe");
						isSqlCompactInstalled = assembly != null;
					}
					catch
					{
						isSqlCompactInstalled = false;
					}
				}

				return isSqlCompactInstalled.GetValueOrDefault();
			}
		}

		/// <summary>
		/// Index 0 ("Pwd") identifies this list as the password list, and index 1 ("Password") is
		/// the default for the four known providers.
		/// </summary>
		public static string[] PasswordParamNames
		{
			get
			{
				return new[]
						   {
							   "Pwd",
							   "Password"
						   };
			}
		}

		/// <summary>
		/// Index 0 ("User ID") identifies this list; index 1 ("Uid") is the ODBC and Oracle default
		/// and index 2 ("User Name") the default for every other provider.
		/// </summary>
		public static string[] UserIdParamNames
		{
			get
			{
				return new[]
						   {
							   "User ID",
							   "Uid",
							   "User Name"
						   };
			}
		}

		#endregion Static Properties

		#region Private Static Fields

		/// <summary>
		/// Null means not probed yet; only IsSqlCompactInstalled sets it.
		/// </summary>
		private static bool? isSqlCompactInstalled;

		#endregion Private Static Fields

		#region Private Static Methods

		/// <summary>
		/// The four known providers all get "Server"; any other enum value falls back to "Host".
		/// </summary>
		private static string GetDefaultHostnameParamNameFromProviderType(ConnectionStringDataProviderType providerType)
		{
			switch (providerType)
			{
				case ConnectionStringDataProviderType.SqlDataProvider:
				case ConnectionStringDataProviderType.OleDBDataProvider:
				case ConnectionStringDataProviderType.OdbcDataProvider:
				case ConnectionStringDataProviderType.OracleDataProvider:
					return HostParamNames[3]; // Server
			}

			return HostParamNames[2]; // Host
		}

		/// <summary>
		/// Works out which synonym list the caller passed by comparing its first element with the
		/// first element of each list, then asks the matching helper for the provider's default
		/// keyword. Any other list gives an empty string, which makes
		/// UpdateConnectionStringToNewValue return empty.
		/// </summary>
		private static string GetDefaultParamNameFromProviderTypeAndParamName(ConnectionStringDataProviderType providerType, string hostOrUserIdParamName)
		{
			if (hostOrUserIdParamName == HostParamNames[0])
				return GetDefaultHostnameParamNameFromProviderType(providerType);
			if (hostOrUserIdParamName == UserIdParamNames[0])
				return GetDefaultUserIdParamNameFromProviderType(providerType);
			if (hostOrUserIdParamName == PasswordParamNames[0])
				return GetDefaultPasswordParamNameFromProviderType(providerType);

			return string.Empty;
		}

		/// <summary>
		/// Known providers get "Password"; any other enum value gets "Pwd".
		/// </summary>
		private static string GetDefaultPasswordParamNameFromProviderType(ConnectionStringDataProviderType providerType)
		{
			switch (providerType)
			{
				case ConnectionStringDataProviderType.SqlDataProvider:
				case ConnectionStringDataProviderType.OleDBDataProvider:
				case ConnectionStringDataProviderType.OdbcDataProvider:
				case ConnectionStringDataProviderType.OracleDataProvider:
					return PasswordParamNames[1];
			}

			return PasswordParamNames[0];
		}

		/// <summary>
		/// ODBC and Oracle get "Uid"; SQL Server, OLE DB and any other value get "User Name".
		/// </summary>
		private static string GetDefaultUserIdParamNameFromProviderType(ConnectionStringDataProviderType providerType)
		{
			switch (providerType)
			{
				case ConnectionStringDataProviderType.OdbcDataProvider:
				case ConnectionStringDataProviderType.OracleDataProvider:
					return UserIdParamNames[1];
			}

			return UserIdParamNames[2];
		}

		/// <summary>
		/// Returns the first name, in the given order, that the parsed builder reports as a key; an
		/// empty string, no match or a parse exception all give an empty string.
		/// </summary>
		private static string GetExistingHostParamNameInConnectionString(string connectionString, IEnumerable<string> hostParamNames)
		{
			if (string.IsNullOrEmpty(connectionString))
				return string.Empty;

			try
			{
				var connectionStringBuilder = new SqlConnectionStringBuilder(connectionString);

				foreach (var hostParamName in hostParamNames)
				{
					if (connectionStringBuilder.ContainsKey(hostParamName))
					{
						return hostParamName;
					}
				}

				return string.Empty;
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Removes paramName if present and adds it back only when newValue is non-empty, so an
		/// empty newValue deletes the key: paramName "Server" with newValue "" drops the server
		/// entry. The result is the builder's own serialised string; an empty input or any
		/// exception, such as a keyword the builder rejects, gives an empty string.
		/// </summary>
		private static string UpdateHostInConnectionStringToNewValue(string connectionString, string paramName, string newValue)
		{
			if (string.IsNullOrEmpty(connectionString))
				return string.Empty;

			try
			{
				var connectionStringBuilder = new SqlConnectionStringBuilder(connectionString);

				if (connectionStringBuilder.ContainsKey(paramName))
				{
					connectionStringBuilder.Remove(paramName);

					if (!string.IsNullOrEmpty(newValue))
					{
						connectionStringBuilder.Add(paramName, newValue);
					}

					return connectionStringBuilder.ConnectionString;
				}

				if (!string.IsNullOrEmpty(newValue))
				{
					connectionStringBuilder.Add(paramName, newValue);
				}

				return connectionStringBuilder.ConnectionString;
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		#endregion Private Static Methods

		#region Static Methods

		/// <summary>
		/// Enum values outside the four cases map to an empty string rather than throwing.
		/// </summary>
		public static string GetDataProviderDisplayNameFromType(ConnectionStringDataProviderType providerType)
		{
			switch (providerType)
			{
				case ConnectionStringDataProviderType.SqlDataProvider:
					return DataProviderSqlDataProviderDisplayName;

				case ConnectionStringDataProviderType.OleDBDataProvider:
					return DataProviderOleDBDataProviderDisplayName;

				case ConnectionStringDataProviderType.OdbcDataProvider:
					return DataProviderOdbcDataProviderDisplayName;

				case ConnectionStringDataProviderType.OracleDataProvider:
					return DataProviderOracleDataProviderDisplayName;
			}

			return string.Empty;
		}

		/// <summary>
		/// Exact, case-sensitive match against the display constants; null, empty or unknown names
		/// all fall back to SqlDataProvider, so a bad name looks the same as choosing SQL Server.
		/// </summary>
		public static ConnectionStringDataProviderType GetDataProviderTypeFromDisplayName(string displayName)
		{
			if (displayName == DataProviderSqlDataProviderDisplayName)
				return ConnectionStringDataProviderType.SqlDataProvider;
			if (displayName == DataProviderOleDBDataProviderDisplayName)
				return ConnectionStringDataProviderType.OleDBDataProvider;
			if (displayName == DataProviderOdbcDataProviderDisplayName)
				return ConnectionStringDataProviderType.OdbcDataProvider;
			if (displayName == DataProviderOracleDataProviderDisplayName)
				return ConnectionStringDataProviderType.OracleDataProvider;

			return ConnectionStringDataProviderType.SqlDataProvider;
		}

		/// <summary>
		/// Lists the providers that can reach each source, in the order given here; for example, an
		/// Access file gives OLE DB then ODBC. An unknown source gives an empty array, not null.
		/// </summary>
		public static ConnectionStringDataProviderType[] GetDataProviderTypesFromDataSource(ConnectionStringDataSourceType sourceType)
		{
			switch (sourceType)
			{
				case ConnectionStringDataSourceType.SqlDataSource:
					return new[]
							   {
								   ConnectionStringDataProviderType.SqlDataProvider,
								   ConnectionStringDataProviderType.OdbcDataProvider
							   };

				case ConnectionStringDataSourceType.SqlFileDataSource:
					return new[]
							   {
								   ConnectionStringDataProviderType.SqlDataProvider
							   };

				case ConnectionStringDataSourceType.AccessDataSource:
					return new[]
							   {
								   ConnectionStringDataProviderType.OleDBDataProvider,
								   ConnectionStringDataProviderType.OdbcDataProvider
							   };

				case ConnectionStringDataSourceType.OracleDataSource:
					return new[]
							   {
								   ConnectionStringDataProviderType.OracleDataProvider
							   };

				case ConnectionStringDataSourceType.OdbcDataSource:
					return new[]
							   {
								   ConnectionStringDataProviderType.OdbcDataProvider
							   };
			}

			return new ConnectionStringDataProviderType[] { };
		}

		/// <summary>
		/// Keeps the order of GetDataProviderTypesFromDataSource, one display name per provider; an
		/// unknown source yields an empty array.
		/// </summary>
		public static string[] GetDataProvidersDisplayNamesFromDataSource(ConnectionStringDataSourceType sourceType)
		{
			var providers = GetDataProviderTypesFromDataSource(sourceType);

			var result = new List<string>();

			providers.ForEach(_ => result.Add(GetDataProviderDisplayNameFromType(_)));

			return result.ToArray();
		}

		/// <summary>
		/// Enum values outside the five cases map to an empty string.
		/// </summary>
		public static string GetDataSourceDisplayNameFromType(ConnectionStringDataSourceType sourceType)
		{
			switch (sourceType)
			{
				case ConnectionStringDataSourceType.SqlDataSource:
					return DataSourceSqlDataSourceDisplayName;

				case ConnectionStringDataSourceType.SqlFileDataSource:
					return DataSourceSqlFileDataSourceDisplayName;

				case ConnectionStringDataSourceType.AccessDataSource:
					return DataSourceAccessDataSourceDisplayName;

				case ConnectionStringDataSourceType.OracleDataSource:
					return DataSourceOracleDataSourceDisplayName;

				case ConnectionStringDataSourceType.OdbcDataSource:
					return DataSourceOdbcDataSourceDisplayName;
			}

			return string.Empty;
		}

		/// <summary>
		/// As with GetDataProviderTypeFromDisplayName, any unmatched name, including null, falls
		/// back to SqlDataSource.
		/// </summary>
		public static ConnectionStringDataSourceType GetDataSourceTypeFromDisplayName(string displayName)
		{
			if (displayName == DataSourceSqlDataSourceDisplayName)
				return ConnectionStringDataSourceType.SqlDataSource;
			if (displayName == DataSourceSqlFileDataSourceDisplayName)
				return ConnectionStringDataSourceType.SqlFileDataSource;
			if (displayName == DataSourceAccessDataSourceDisplayName)
				return ConnectionStringDataSourceType.AccessDataSource;
			if (displayName == DataSourceOracleDataSourceDisplayName)
				return ConnectionStringDataSourceType.OracleDataSource;
			if (displayName == DataSourceOdbcDataSourceDisplayName)
				return ConnectionStringDataSourceType.OdbcDataSource;

			return ConnectionStringDataSourceType.SqlDataSource;
		}

		/// <summary>
		/// Tries each name in order and returns the first value the builder yields, as text; an
		/// empty input, no match or a parse exception give an empty string.
		/// </summary>
		public static string GetParamValueFromConnectionString(string connectionString, IEnumerable<string> paramNames)
		{
			if (string.IsNullOrEmpty(connectionString))
				return string.Empty;

			try
			{
				var connectionStringBuilder = new SqlConnectionStringBuilder(connectionString);

				foreach (var paramName in paramNames)
				{
					// The value is converted with ToString, so non-string settings come back in
					// their text form.
					if (connectionStringBuilder.TryGetValue(paramName, out object paramValue))
					{
						return paramValue.ToString();
					}
				}

				return string.Empty;
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// A null connection or any type not listed gives false; VestaCP and CyberPanel qualify
		/// only when their credentials are of the connection-string type, and groups only when they
		/// are environment groups.
		/// </summary>
		public static bool SupportConnectionString(Connection connection)
		{
			if (connection == null)
				return false;

			switch (connection.ConnectionType)
			{
				case ConnectionType.VestaCP:
				case ConnectionType.CyberPanel:
					return connection.Credentials.CredentialType == CredentialResolverConnectionType.ConnectionString;

				case ConnectionType.SqlServer:
				case ConnectionType.MySql:
					return true;

				case ConnectionType.Group:
					return connection.GroupDetails.GroupType == GroupConnectionType.Environment;
			}

			return false;
		}

		/// <summary>
		/// paramNames should be HostParamNames, UserIdParamNames or PasswordParamNames, because its
		/// first element selects the default keyword. Example: with HostParamNames, the ODBC
		/// provider and no host key in the string, the default becomes "Server" and that key is set
		/// to newValue. With an empty connectionString the helper below returns empty even when
		/// newValue is set.
		/// </summary>
		public static string UpdateConnectionStringToNewValue(string connectionString, string[] paramNames, string newValue, ConnectionStringDataProviderType providerType)
		{
			// Nothing to read and nothing to write.
			if (string.IsNullOrEmpty(connectionString) && string.IsNullOrEmpty(newValue))
				return string.Empty;

			var presentParamName = GetExistingHostParamNameInConnectionString(connectionString, paramNames);

			if (string.IsNullOrEmpty(presentParamName))
				presentParamName = GetDefaultParamNameFromProviderTypeAndParamName(providerType, paramNames[0]);

			// No keyword could be chosen, for example for a list the default lookup does not
			// recognise, so no change is made.
			if (string.IsNullOrEmpty(presentParamName))
				return string.Empty;

			return UpdateHostInConnectionStringToNewValue(connectionString, presentParamName, newValue);
		}

		#endregion Static Methods
	}
}
