// Stand-in for PasswordManagerAccess.TrueKey (see Common.cs): only the account list that the
// program reads from a vault the host's screen has opened.
namespace PasswordManagerAccess.TrueKey
{
    public class Account
    {
        public int Id { get; internal set; }
        public string Name { get; internal set; }
        public string Username { get; internal set; }
        public string Password { get; internal set; }
    }

    public class Vault
    {
        public Account[] Accounts { get; internal set; }
    }
}

