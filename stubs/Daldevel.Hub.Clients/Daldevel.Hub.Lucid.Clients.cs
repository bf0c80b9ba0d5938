// Stands in for the maker's sign-in client of the hub (Daldevel.Hub.Lucid.Clients), which is not
// available here: the encryption context and sign-in result that the hub managers keep.
namespace Daldevel.Hub.Lucid.Clients
{
    public class EncryptionContext { }
    public class AuthenticationResult { }
}
