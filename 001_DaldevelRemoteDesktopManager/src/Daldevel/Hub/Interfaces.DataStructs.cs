/*
 * An object implementing IEncryptable or IDecryptable is handed an IEncrypter or IDecrypter, which
 * maps byte arrays to or from ciphertext and reports whether it is session-bound. A separate
 * contract clones an object for serialization.
 */
namespace Daldevel.Hub
{
    public interface ICloneableForSerialization
    {
        object CloneForSerialization(bool ignoreImmutableProperties);
    }

    public interface IDecryptable
    {
        void Decrypt(IDecrypter decrypter);
    }

    public interface IDecrypter
    {
        bool IsSessionDecrypter { get; }
        byte[] Decrypt(byte[] cipherData);
    }

    public interface IEncryptable
    {
        void Encrypt(IEncrypter encrypter);
    }

    public interface IEncrypter
    {
        bool IsSessionEncrypter { get; }
        byte[] Encrypt(byte[] plainData);
    }
}
