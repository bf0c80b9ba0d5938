using System.IO;
using Microsoft.IdentityModel.Clients.ActiveDirectory;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Token cache kept in an encrypted file, reloaded before each access and written after any
    /// change.
    /// </summary>
    public class FileCache : TokenCache
    {
        private readonly string _cacheFilePath;
        /// <summary>
        /// Static, so every instance shares one lock and one read or write runs at a time.
        /// </summary>
        private static readonly object FileLock = new object();

        public FileCache(string filePath)
        {
            // With "tokens" as the path, the file used is "tokens.cache".
            _cacheFilePath = filePath + ".cache";
            BeforeAccess = BeforeAccess_NotificationMethod;
            AfterAccess = AfterAccess_NotificationMethod;

            // Initialize serialized cache with previously serialized cache.
            lock (FileLock) {
                // A missing file gives an empty cache, since null is passed to Deserialize.
                Deserialize(File.Exists(_cacheFilePath) ? EncryptionUtils.Decrypt(File.ReadAllBytes(_cacheFilePath), GetProtectionKey()) : null);
            }
        }

        public override void Clear()
        {
            base.Clear();
            // Deleting the file stops the cleared tokens from being read back on the next access.
            System.IO.File.Delete(_cacheFilePath);
        }

        static string GetProtectionKey()
        {
            return "b!7lzV!PHWvUZYmDhY";
        }

        void AfterAccess_NotificationMethod(TokenCacheNotificationArgs args)
        {
            // if state changed
            if (HasStateChanged)
            {
                // HasStateChanged is reset inside the lock, so it is only cleared after the file
                // has been written.
                lock (FileLock)
                {
                    // reflect changes in the persistent store
                    System.IO.File.WriteAllBytes(_cacheFilePath, EncryptionUtils.EncryptInternal(Serialize(), GetProtectionKey()));
                    // once the write operation took place, restore the HasStateChanged bit to false
                    HasStateChanged = false;
                }
            }
        }
        void BeforeAccess_NotificationMethod(TokenCacheNotificationArgs args)
        {
            lock (FileLock)
            {
                // reload the cache from persistent store in case it changed since the last access
                Deserialize((File.Exists(_cacheFilePath) ? EncryptionUtils.Decrypt(File.ReadAllBytes(_cacheFilePath),GetProtectionKey()) : null));
            }
        }
    }
}
