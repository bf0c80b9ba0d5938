using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the ContactType service, as the callers reach it through Kernel.
    /// </summary>
    public interface IContactTypeService : IBaseConnectionTypeService<ContactConnectionType, ContactTypeDescriptor>
    {
        new ContactTypeDescriptor[] Descriptors { get; }
        string GetTypeID(ContactConnectionType connectionType, string connectionSubType);
    }
}
