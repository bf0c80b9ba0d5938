/*
 * Opens a StickyPassword vault for a user and keeps it in a static property; the manager counts as
 * initialized exactly while that property is non-null. Vault.Open is given a device ID that
 * persists across runs, a UI hook that asks the user for an emailed passcode, and a SQLite
 * provider. The provider writes database bytes to a temporary file, opens a connection, turns
 * query rows into object arrays and on Close deletes the file. Its Open must run before Query,
 * because only Open creates the connection. Account lookups return null until the vault is open.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Linq;
using PasswordManagerAccess;
using PasswordManagerAccess.BitwardenAuthenticator;
using PasswordManagerAccess.Common;
using PasswordManagerAccess.LastPass;
using PasswordManagerAccess.OnePassword;
using PasswordManagerAccess.StickyPassword.Ui;
using PasswordManagerAccess.Utils;
using System.Data;
using System.IO;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.ImportExport;
using Daldevel.RemoteDesktopManager.Business.Utils;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;
using Mono.Data.Sqlite;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class StickyPasswordManager
    {
        /// <summary>
        /// Derived from Vault alone, so assigning Vault through its public setter changes this too.
        /// </summary>
        public static bool IsInitialized => Vault != null;
        public static PasswordManagerAccess.StickyPassword.Vault Vault { get; set; } = null;

        /// <summary>
        /// Any exception is logged and gives false; because the assignment never happens, Vault
        /// keeps whatever value it had before.
        /// </summary>
        public static bool Initialize(string username, string password)
        {
            try
            {
                // The device ID comes from GetStickyPasswordDeviceID, so every call after the
                // first reuses the same stored ID.
                Vault = PasswordManagerAccess.StickyPassword.Vault.Open(username, password, GetStickyPasswordDeviceID(), "android", new StickyPasswordUi(), new StickyPasswordSQLiteProvider());
                return true;
            }
            catch (Exception ex)
            {
                LogManager.LogError(ex);
                return false;
            }
        }

        public class StickyPasswordSQLiteProvider : ISqliteProvider
        {
            /// <summary>
            /// An empty string means no temporary database file is held.
            /// </summary>
            string _databaseFile = string.Empty;
            SqliteConnection _connection;

            /// <summary>
            /// The connection is closed only when both a path and a connection exist; a failed
            /// delete is only logged, and the finally block always clears the path.
            /// </summary>
            public void Close()
            {
                if (!string.IsNullOrEmpty(_databaseFile) && _connection != null)
                    _connection.Close();

                try
                {
                    File.Delete(_databaseFile);
                }
                catch (Exception e)
                {
                    LogManager.LogDebug(e);
                }
                finally
                {
                    _databaseFile = String.Empty;
                }
            }

            public void Open(byte[] db)
            {
                // A fresh GUID file name in the temp directory keeps each opened database separate
                // from earlier ones.
                this._databaseFile = Daldevel.Utils.FileUtils.Combine(FileManager.TempDirectory, $"{Guid.NewGuid()}.db3");

                try
                {
                    File.WriteAllBytes(_databaseFile, db);
                }
                catch (Exception e)
                {
                    LogManager.LogDebug(e);
                    // A failed write is logged and the path cleared.
                    _databaseFile = String.Empty;
                }

                var builder = new SqliteConnectionStringBuilder { DataSource = _databaseFile };
                _connection = new SqliteConnection(builder.ConnectionString);
                _connection.Open();
            }

            /// <summary>
            /// Rows are yielded lazily, so the command and reader stay open until enumeration ends
            /// or the enumerator is disposed. Each column is mapped by its declared type: integer
            /// to long, real to float, text to string, and null or DBNull to null; anything else
            /// goes through GetValue. For example, a row holding INTEGER 5, TEXT "a" and NULL
            /// yields {5L, "a", null}.
            /// </summary>
            public IEnumerable<object[]> Query(string sql)
            {
                using (SqliteCommand command = new SqliteCommand(this._connection))
                {
                    command.CommandText = sql;
                    using (SqliteDataReader dr = command.ExecuteReader())
                    {
                        // One list is reused for every row; ToArray below copies it, so each
                        // yielded array stays independent.
                        List<object> row = new List<object>();

                        while (dr.Read())
                        {
                            row.Clear();
                            for (int i = 0; i < dr.FieldCount; i++)
                            {
                                // Lower-cased so that declared names such as "INTEGER" or "Text"
                                // match the comparisons below.
                                string dataType = dr.GetDataTypeName(i).ToLower();

                                if (dataType == "null" || dr.IsDBNull(i))
                                {
                                    row.Add(null);
                                }
                                else if (dataType == "integer")
                                {
                                    row.Add(dr.GetInt64(i));
                                }
                                else if (dataType == "real")
                                {
                                    row.Add(dr.GetFloat(i));
                                }
                                else if (dataType == "text")
                                {
                                    row.Add(dr.GetString(i));
                                }
                                else
                                {
                                    row.Add(dr.GetValue(i));
                                }
                            }

                            yield return row.ToArray();
                        }
                    }
                }
            }
        }

        class StickyPasswordUi : IUi
        {
            /// <summary>
            /// Returns null when the user cancels the prompt; otherwise wraps the text they
            /// entered.
            /// </summary>
            public Passcode ProvideEmailPasscode()
            {
                var passcodeResult = UIService.ShowPasswordManagerAccessOOB2FA(UIResources.lblEmail);

                if (passcodeResult.Canceled)
                    return null;

                return new Passcode(passcodeResult.Result);
            }
        }

        /// <summary>
        /// Linear search over the vault's accounts; null when the vault is not open or no Id
        /// matches.
        /// </summary>
        public static PasswordManagerAccess.StickyPassword.Account GetAccount(long id)
        {
            if (!IsInitialized)
                return null;

            foreach (var account in Vault.Accounts)
            {
                if (account.Id == id)
                    return account;
            }

            return null;
        }

        public static PasswordManagerAccess.StickyPassword.Account[] GetAccounts()
        {
            // Returns null rather than an empty array while the vault is not open.
            if (!IsInitialized)
                return null;

            return Vault.Accounts;
        }

        /// <summary>
        /// Reads the stored ID; if it is null or empty, a new GUID string is generated and saved to
        /// the options, so later calls return the same value.
        /// </summary>
        public static string GetStickyPasswordDeviceID()
        {
            string deviceId = OptionManager.OptionExtension.StickyPasswordDeviceID;

            if (string.IsNullOrEmpty(deviceId))
            {
                Guid guid = Guid.NewGuid();
                deviceId = guid.ToString();
                OptionManager.OptionExtension.StickyPasswordDeviceID = deviceId;
            }

            return deviceId;
        }
    }
}
