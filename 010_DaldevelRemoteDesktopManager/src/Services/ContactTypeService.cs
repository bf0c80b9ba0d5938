/*
 * Serves contact-type descriptors, lookups and type IDs by forwarding to the static
 * ContactTypeManager. One descriptor array is exposed under three interface views.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class ContactTypeService : IContactTypeService
    {
        public IConnectionTypeDescriptor[] Descriptors => ContactTypeManager.Descriptors;


        public string ServiceName => nameof(ContactTypeService);

        /// <summary>
        /// Both explicit implementations cast the manager's array to ContactTypeDescriptor[]. Array
        /// covariance makes this succeed only when the array's runtime element type is
        /// ContactTypeDescriptor or derived from it. Otherwise reading the property throws
        /// InvalidCastException.
        /// </summary>
        ContactTypeDescriptor[] IBaseConnectionTypeService<ContactConnectionType, ContactTypeDescriptor>.Descriptors => (ContactTypeDescriptor[])Descriptors;

        ContactTypeDescriptor[] IContactTypeService.Descriptors => (ContactTypeDescriptor[])Descriptors;


        public ContactTypeDescriptor Find(ContactConnectionType connectionType, string connectionSubType)
        {
            return ContactTypeManager.Find(connectionType, connectionSubType);
        }


        public string GetTypeID(ContactConnectionType connectionType, string connectionSubType)
        {
            return ContactTypeManager.GetTypeID(connectionType, connectionSubType);
        }
    }
}
