/*
 * Forwards add-on name lookups, encryption, decryption and missing-add-on checks straight to the
 * static AddOnManager, exposing them through the IAddOnService interface. The class holds no state
 * of its own.
 */
using Daldevel.RemoteDesktopManager.Common;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class AddOnService : IAddOnService
    {
        /// <summary>
        /// The service name is the class name.
        /// </summary>
        public string ServiceName => nameof(AddOnService);
        public string AddOnName(string addOnID)
        {
            return AddOnManager.AddOnName(addOnID);
        }

        public string Decrypt(string encryptedValue, string addOnID)
        {
            return AddOnManager.Decrypt(encryptedValue, addOnID);
        }

        public string Encrypt(string value, string addOnID)
        {
            return AddOnManager.Encrypt(value, addOnID);
        }
        
        public bool IsMissingAddOn(Business.Connection connection)
        {
            return AddOnManager.IsMissingAddOn(connection);
        }
    }
}
