/*
 * Holds a private and a public key as raw byte arrays; both stay null until a caller sets them.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities.RDMO
{
    public class CloudUserKeyPair
    {
        public CloudUserKeyPair()
        { }

        public byte[] PrivateKey
        {
            get;
            set;
        }

        public byte[] PublicKey
        {
            get;
            set;
        }
    }
}
