// Stand-in for PasswordManagerAccess.StickyPassword (see Common.cs): provider folder
// "stickypassword". Like the service, the vault is handed over as a database that the caller's
// ISqliteProvider opens: the stand-in builds it in memory from the local vault file (a SQLite
// file at <folder>/stickypassword/<username>.db is used as is, when there is one).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PasswordManagerAccess.Common;

namespace PasswordManagerAccess.StickyPassword
{
    public class Account
    {
        public long Id { get; internal set; }
        public string Name { get; internal set; }
        public string Url { get; internal set; }
        public string Notes { get; internal set; }
        public Credentials[] Credentials { get; internal set; }
    }

    public class Credentials
    {
        public string Username { get; internal set; }
        public string Password { get; internal set; }
        public string Description { get; internal set; }
    }

    public class Vault
    {
        public Account[] Accounts { get; private set; }

        /// <summary>
        /// deviceId and deviceName are ignored and nothing is downloaded. The real library fetches
        /// the vault database from the server and reads every account through sqliteProvider. Here
        /// the local entries become accounts directly, and the provider is opened only for a .db
        /// file lying beside the vault.
        /// </summary>
        public static Vault Open(string username, string password, string deviceId, string deviceName, Ui.IUi ui, ISqliteProvider sqliteProvider)
        {
            var local = LocalVaultStore.Open("stickypassword", username, password, () =>
            {
                var code = ui.ProvideEmailPasscode();
                return code == null || code == Ui.Passcode.Cancel ? null : code.Code;
            });

            var accounts = new List<Account>();
            var id = 0L;
            foreach (var e in local.Entries)
            {
                accounts.Add(new Account
                {
                    Id = long.TryParse(e.Id, out var n) ? n : ++id,
                    Name = e.Name, Url = e.Url, Notes = e.Notes,
                    Credentials = new[] { new Credentials { Username = e.Username, Password = e.Password, Description = e.Notes } },
                });
            }

            var dbPath = Path.ChangeExtension(LocalVaultStore.GetPath("stickypassword", username), ".db");
            if (File.Exists(dbPath))
            {
                sqliteProvider.Open(File.ReadAllBytes(dbPath));
                try
                {
                    foreach (var row in sqliteProvider.Query("SELECT ENTRY_ID, NAME, UDC_ENTRY_URL, LOGIN_NAME, PASSWORD FROM ENTRY"))
                    {
                        accounts.Add(new Account
                        {
                            Id = System.Convert.ToInt64(row[0]), Name = row[1]?.ToString(), Url = row[2]?.ToString(), Notes = "",
                            Credentials = new[] { new Credentials { Username = row[3]?.ToString(), Password = row[4]?.ToString(), Description = "" } },
                        });
                    }
                }
                finally
                {
                    sqliteProvider.Close();
                }
            }

            return new Vault { Accounts = accounts.ToArray() };
        }
    }
}

namespace PasswordManagerAccess.StickyPassword.Ui
{
    public class Passcode
    {
        public static readonly Passcode Cancel = new Passcode("cancel");

        public readonly string Code;

        public Passcode(string code)
        {
            Code = code;
        }
    }

    public interface IUi
    {
        Passcode ProvideEmailPasscode();
    }
}
