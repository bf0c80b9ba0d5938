using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class SQLServerConnectionDataSource
    {
        /// <summary>
        /// Counts the open disablers of resilient connection handling; any value other than zero
        /// turns it off.
        /// </summary>
        internal static int DisableResilientDatabaseConnectionHandling_;

        /// <summary>
        /// The key the stored password and forced connection string are obfuscated with.
        /// </summary>
        private static string GetPasswordPassphrase()
        {
            return nameof(SQLServerConnectionDataSource);
        }

        /// <summary>
        /// The connection credentials, taken from the stored user, domain and password where the
        /// session has none yet.
        /// </summary>
        private void EnsureConnectionCredentials()
        {
            if (string.IsNullOrEmpty(this.ConnectionUserName))
            {
                this.ConnectionUserName = VariableManager.ExpandVariables(this.User);
            }

            if (string.IsNullOrEmpty(this.ConnectionDomain))
            {
                this.ConnectionDomain = this.Domain;
            }

            if (StringUtils.IsNullOrEmpty(this.ConnectionPassword) && !string.IsNullOrEmpty(this.Password))
            {
                this.ConnectionPassword = this.Password.ToSecureString();
            }
        }

        /// <summary>
        /// Like the connection credentials, with the Windows user standing in when no user is
        /// stored: the encrypted-password mode signs in as that user with the stored password.
        /// </summary>
        private void EnsureEncryptedPasswordCredentials()
        {
            if (string.IsNullOrEmpty(this.ConnectionUserName) && string.IsNullOrEmpty(this.User))
            {
                this.ConnectionUserName = SecurityManager.CurrentWindowsUserName;
            }

            this.EnsureConnectionCredentials();
        }

        private void AddDBSettingsToConnectionString(SqlConnectionStringBuilder builder)
        {
            if (this.TrustServerCertificateMode != DefaultBoolean.Default)
            {
                builder.TrustServerCertificate = this.TrustServerCertificateMode == DefaultBoolean.True;
            }
        }

        /// <summary>
        /// Azure SQL takes encrypted connections only, with the server's certificate checked.
        /// </summary>
        private void AddAzureSettingsToConnectionString(SqlConnectionStringBuilder builder)
        {
            builder.Encrypt = true;
            builder.TrustServerCertificate = false;
        }

        /// <summary>
        /// A bare Azure server name gets the Azure SQL domain; a name that already holds a domain,
        /// a port or a protocol is kept.
        /// </summary>
        private string FixAzureServerAddress(string server)
        {
            if (string.IsNullOrEmpty(server) || server.Contains(".") || server.Contains(",") || server.Contains(":"))
            {
                return server;
            }

            return server + ".database.windows.net";
        }

        /// <summary>
        /// Azure SQL inserts only into tables with a clustered index; the entry table gets one on
        /// its id when it has none.
        /// </summary>
        private void UpgradeConnectionTableIndexForAzure()
        {
            if (!this.SqlAzure)
            {
                return;
            }

            this.ExecuteNonQuery(string.Format("IF NOT EXISTS (SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID('{0}Connection') AND type = 1) CREATE CLUSTERED INDEX [IX_{0}Connection_ID] ON [{0}Connection] ([ID])", this.SQLTablePrefix));
        }

        /// <summary>
        /// Names the session after the signed-in user (SQL Server 2016 and later), so the server's
        /// own triggers and audits can tell who made a change; older servers ignore it.
        /// </summary>
        private void WriteVirtualSessionCalls(SqlConnection connection, string userName, string applicationName)
        {
            try
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "EXEC sp_set_session_context @key = N'UserName', @value = @UserName";
                    command.Parameters.AddWithValue("@UserName", (object)(applicationName ?? userName) ?? DBNull.Value);
                    command.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                LogManager.LogDebug(ex);
            }
        }

        private bool IsTransientError(List<int> transientErrors, Exception exception)
        {
            return exception.ContainsEx(transientErrors.ToArray());
        }

        /// <summary>
        /// A connection error that no retry cures leaves the data source not ready.
        /// </summary>
        private void SetProgramExit(Exception exception)
        {
            this.IsReady = false;
            LogManager.LogDebug(exception);
        }

        /// <summary>
        /// The backup's log row completed: end time, outcome and what happened.
        /// </summary>
        private void LogBackup(Guid id, bool success, string information, string message, TimeSpan elapsed)
        {
            IDbDataParameter[] parameters =
            {
                this.CreateParameter("@ID", id),
                this.CreateParameter("@EndDate", DateTime.UtcNow),
                this.CreateParameter("@Success", success),
                this.CreateParameter("@Notes", string.Format("{0}{1}{2} ({3})", message, Environment.NewLine, information, elapsed))
            };

            this.ExecuteNonQuery("UPDATE [dbo].[BackupLog] SET [EndDate] = @EndDate, [Success] = @Success, [Notes] = @Notes WHERE [ID] = @ID", parameters);
        }

        /// <summary>
        /// A value the database keeps encrypted (base 64 of AES with the given key and vector),
        /// decrypted.
        /// </summary>
        private static string FromCode(string code, byte[] key, byte[] iv)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = key;
                aes.IV = iv;
                var data = Convert.FromBase64String(code);
                return System.Text.Encoding.UTF8.GetString(aes.DecryptCbc(data, iv));
            }
        }
        /// <summary>
        /// The text cut to the column's length; null stays null.
        /// </summary>
        private static string TruncateValue(string value, int maxLength)
        {
            return value == null || value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }

        /// <summary>
        /// Tells the opened session who uses it, under the user name the connection string gives
        /// when none is passed.
        /// </summary>
        private void SetApplicationName(SqlConnection connection, string userName, string connectionString)
        {
            this.WriteVirtualSessionCalls(connection, userName ?? new SqlConnectionStringBuilder(connectionString).UserID, null);
        }
        /// <summary>
        /// The passwords of the PAM accounts waiting for their missing information, re-encrypted
        /// from the old key to the new one.
        /// </summary>
        private void ReEncryptPamImportMissingInfoPasswords(byte[] oldKey, byte[] newKey)
        {
            this.ReEncryptColumn("[DWSECRETSERVER].[PAMIMPORTMISSINGINFO]", "ID", "PASSWORD", oldKey, newKey);
        }

        /// <summary>
        /// The passwords of the PAM credentials re-encrypted from the old key to the new one.
        /// </summary>
        private void ReEncryptPamCredentialPasswords(byte[] oldKey, byte[] newKey)
        {
            this.ReEncryptColumn("[DWSECRETSERVER].[PAMCREDENTIAL]", "ID", "PASSWORD", oldKey, newKey);
        }

        private void ReEncryptColumn(string table, string idColumn, string valueColumn, byte[] oldKey, byte[] newKey)
        {
            this.ExecuteInBatches(
                string.Format("SELECT {0}, {1} FROM {2} WHERE {1} IS NOT NULL", idColumn, valueColumn, table),
                (record, index, builder, parameters) =>
                {
                    builder.AppendLine(string.Format("UPDATE {0} SET {1} = @V{3} WHERE {2} = @I{3};", table, valueColumn, idColumn, index));
                    parameters.Add(this.CreateParameter("@V" + index, this.ReEncrypt(record.GetString(1), oldKey, newKey)));
                    parameters.Add(this.CreateParameter("@I" + index, record.GetValue(0)));
                    return true;
                });
        }

        /// <summary>
        /// One row of the token query (its id, then its token) re-encrypted from the old key to the
        /// new one, as an update of the token table.
        /// </summary>
        private bool ReEncryptTokenRecord(IDataRecord record, int index, System.Text.StringBuilder builder, List<IDbDataParameter> parameters, byte[] oldKey, byte[] newKey)
        {
            if (record.IsDBNull(1))
            {
                return false;
            }

            builder.AppendLine(string.Format("UPDATE [DWSECRETSERVER].[TOKEN] SET TOKENDATA = @V{0} WHERE TOKENID = @I{0};", index));
            parameters.Add(this.CreateParameter("@V" + index, this.ReEncrypt(record.GetString(1), oldKey, newKey)));
            parameters.Add(this.CreateParameter("@I" + index, record.GetValue(0)));
            return true;
        }
    }
}
