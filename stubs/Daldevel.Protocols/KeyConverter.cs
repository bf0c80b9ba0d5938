// Stand-in for the key converter of the maker's protocol library (see Protocols.cs): it takes a
// private key (OpenSSH, PEM or PuTTY text) and its passphrase and tells whether the key opens,
// reading the key through SSH.NET.
using System;
using System.IO;
using System.Text;

namespace Daldevel.Protocols
{
    public class KeyConverter
    {
        public Renci.SshNet.PrivateKeyFile Key { get; private set; }

        public CompletionCode Set(string privateKeyData, SecretString passphrase)
        {
            try
            {
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(privateKeyData ?? string.Empty)))
                {
                    var secret = passphrase?.Reveal();
                    Key = string.IsNullOrEmpty(secret) ? new Renci.SshNet.PrivateKeyFile(stream) : new Renci.SshNet.PrivateKeyFile(stream, secret);
                }
                return CompletionCode.Success;
            }
            catch (Renci.SshNet.Common.SshPassPhraseNullOrEmptyException)
            {
                return CompletionCode.InvalidPassword;
            }
            catch (Exception e) when (e is Renci.SshNet.Common.SshException || e is System.Security.Cryptography.CryptographicException || e is ArgumentException || e is InvalidOperationException)
            {
                return passphrase == null || passphrase.Length == 0 ? CompletionCode.ErrorDecoding : CompletionCode.InvalidPassword;
            }
        }
    }
}
