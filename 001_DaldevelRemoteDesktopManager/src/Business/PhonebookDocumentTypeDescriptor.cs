/*
 * Describes the phone book document type under DocumentConnectionType.PhoneBook. It is limited to
 * the phone book filter, gives ".pbk" as its default extension and keeps the base view and
 * external support.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class PhonebookDocumentTypeDescriptor : DocumentTypeDescriptor
    {
        public PhonebookDocumentTypeDescriptor() : base(BusinessResources.DocumentConnectionType_PhoneBook, DocumentConnectionType.PhoneBook, SvgNames.Phonebook)
        {
            Filter = FilterConsts.PBK_FILTER;
        }

        public override string DefaultExtension
        {
            get
            {
                return ".pbk";
            }
        }
    }
}
