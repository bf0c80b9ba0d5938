// Stand-in for the maker's PasswordBox client library (Daldevel.PasswordBoxManagement): the
// account of the vault, as the PasswordBox credential resolver reads it.
namespace Daldevel.PasswordBoxManagement
{
    public class Account
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }
    }
}
