// Stand-in for Mono.Data.Sqlite's connection string builder (see SqliteConnection.cs); it keeps
// the Mono keywords and translates them for Microsoft.Data.Sqlite.
using System;
using System.Data.Common;
using Ms = Microsoft.Data.Sqlite;

namespace Mono.Data.Sqlite
{
    public sealed class SqliteConnectionStringBuilder : DbConnectionStringBuilder
    {
        public SqliteConnectionStringBuilder()
        {
        }

        public SqliteConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string DataSource
        {
            get => Get("Data Source") ?? Get("DataSource") ?? Get("Uri");
            set => this["Data Source"] = value;
        }

        public string Password
        {
            get => Get("Password");
            set
            {
                if (value == null)
                    Remove("Password");
                else
                    this["Password"] = value;
            }
        }

        private string Get(string key)
        {
            return TryGetValue(key, out object value) ? value?.ToString() : null;
        }

        /// <summary>
        /// Turns a Mono connection string into one Microsoft.Data.Sqlite takes: the data source,
        /// password, pooling, timeout and read-only keys are carried over; keywords it doesn't know
        /// (Version, New, UseUTF16Encoding, DateTimeFormat...) are dropped.
        /// </summary>
        internal static string ToMicrosoft(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
                return string.Empty;

            var source = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var target = new Ms.SqliteConnectionStringBuilder();

            foreach (string key in source.Keys)
            {
                string value = source[key]?.ToString();
                switch (key.Replace(" ", string.Empty).ToLowerInvariant())
                {
                    case "datasource":
                        target.DataSource = value;
                        break;
                    case "uri":
                        target.DataSource = value.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? value.Substring(7) : value;
                        break;
                    case "password":
                        if (!string.IsNullOrEmpty(value))
                            target.Password = value;
                        break;
                    case "pooling":
                        target.Pooling = bool.Parse(value);
                        break;
                    case "defaulttimeout":
                    case "timeout":
                        target.DefaultTimeout = int.Parse(value);
                        break;
                    case "readonly":
                        if (bool.Parse(value))
                            target.Mode = Ms.SqliteOpenMode.ReadOnly;
                        break;
                    case "foreignkeys":
                        target.ForeignKeys = bool.Parse(value);
                        break;
                }
            }

            return target.ConnectionString;
        }
    }
}
