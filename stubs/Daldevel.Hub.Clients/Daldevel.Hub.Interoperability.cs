// Stands in for the maker's hub interoperability records (Daldevel.Hub.Interoperability), which are
// not available here: a hub instance, its vaults and entries, as the hub service contract names them.
namespace Daldevel.Hub.Interoperability.Entities
{
    public class HubVault { }
}

namespace Daldevel.Hub.Interoperability.Entities.Entries
{
    public class HubEntry { }
}

namespace Daldevel.Hub.Interoperability.Entities.Instances
{
    public class HubInstance { }
}
