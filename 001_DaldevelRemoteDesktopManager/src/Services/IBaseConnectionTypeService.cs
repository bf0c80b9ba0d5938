using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// A service over one family of entry types: the descriptors of its types, whatever their kind.
    /// </summary>
    public interface IBaseConnectionTypeService : IService
    {
        IConnectionTypeDescriptor[] Descriptors { get; }
    }

    /// <summary>
    /// A service over one family of entry types, keyed by its type enum; ServiceMediator registers
    /// one per family under this interface.
    /// </summary>
    public interface IBaseConnectionTypeService<TConnectionType, TDescriptor> : IBaseConnectionTypeService
    {
        new TDescriptor[] Descriptors { get; }

        TDescriptor Find(TConnectionType connectionType, string connectionSubType);
    }
}
