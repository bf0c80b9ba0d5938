/*
 * Carries a single integer ID and nothing else; the empty constructor leaves that ID at zero.
 */
using System.Security.Cryptography;
using System.ComponentModel;
using System.Security;
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class CredentialEntity
    {
        public CredentialEntity()
        {
            
        }

        [DefaultValue(0)]
        public int ID { get; set; }

       
    }
}
