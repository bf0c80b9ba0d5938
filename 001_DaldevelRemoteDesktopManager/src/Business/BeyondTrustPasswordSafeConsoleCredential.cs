/*
 * Pairs a credential string with a request status, and exposes a derived form of that string with
 * its first two and last two characters removed.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class BeyondTrustPasswordSafeConsoleCredential
    {
        private string _credential;
        private BeyondTrustPasswordSafeConsoleRequestStatus _status;

        public string Credential
        {
            get => _credential;
            set => _credential = value;
        }

        /// <summary>
        /// Null, empty and strings of length 4 or less come back unchanged; for "12abcd34" (length
        /// 8), Substring(2, 4) yields "abcd", and a length-5 string keeps only its middle
        /// character.
        /// </summary>
        public string CredentialFormatted
        {
            get
            {
                string credential = Credential;
                if (!string.IsNullOrEmpty(credential))
                {
                    if (credential.Length > 4)
                        credential = credential.Substring(2, credential.Length - 4);
                }

                return credential;
            }
        }

        public BeyondTrustPasswordSafeConsoleRequestStatus Status
        {
            get => _status;
            set => _status = value;
        }
    }
}
