// Stands in for the account model of the maker's password box client library
// (Daldevel.PasswordBoxManagement), which is not available here: one stored login of the vault.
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
