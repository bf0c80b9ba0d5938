// Stand-in for PasswordManagerAccess.Kdbx (the KeePass database reader; see Common.cs). The database
// file is read in the local vault form of Common.cs (JSON): its "password" is the master password,
// each account's "folder" its group path and "fields" its extra fields (an "otp" field carries the
// entry's one-time password settings). The key file is not checked.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using PasswordManagerAccess.Common;

namespace PasswordManagerAccess.Kdbx
{
    public static class KnownFields
    {
        public const string OTP = "otp";
    }

    public class Account
    {
        public string Id { get; internal set; }
        public string Name { get; internal set; }
        public string Username { get; internal set; }
        public string Password { get; internal set; }
        public string Url { get; internal set; }
        public string Note { get; internal set; }
        public string Path { get; internal set; }
        public IReadOnlyDictionary<string, string> Fields { get; internal set; }
    }

    public class Vault
    {
        public Account[] Accounts { get; private set; }

        public static Vault Open(string filename, string password, string keyfile = null)
        {
            return Open(File.ReadAllBytes(filename), password, (byte[])null);
        }

        public static Vault Open(Stream input, string password, Stream keyfile = null)
        {
            using (var memory = new MemoryStream())
            {
                input.CopyTo(memory);
                return Open(memory.ToArray(), password, (byte[])null);
            }
        }

        public static Vault Open(byte[] input, string password, byte[] keyfile = null)
        {
            var local = LocalVault.Parse(Encoding.UTF8.GetString(input));
            if (!local.CheckPassword(password))
                throw new BadCredentialsException("The password or the key file is incorrect");

            return new Vault
            {
                Accounts = local.Entries.Select(e => new Account
                {
                    Id = e.Id, Name = e.Name, Username = e.Username, Password = e.Password, Url = e.Url, Note = e.Notes, Path = e.Folder,
                    Fields = e.Fields.GroupBy(f => f.Key).ToDictionary(g => g.Key, g => g.Last().Value),
                }).ToArray(),
            };
        }
    }
}
