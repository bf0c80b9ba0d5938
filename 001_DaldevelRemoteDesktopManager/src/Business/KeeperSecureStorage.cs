/*
 * Keeps Keeper login settings (last server, last login, per-user two-factor tokens, and per-server
 * device ids and key ids) as one encrypted string in the options extension. Get decrypts and
 * deserializes that string into the nested KeeperJsonConfiguration, and falls back to an empty
 * configuration on any failure. Put first calls Get, then merges the incoming settings into the
 * stored ones before serializing and encrypting them again, so entries the incoming configuration
 * does not mention are kept. The nested types hold data in private fields and expose array
 * properties for serialization beside the interface-typed views.
 */
using KeeperSecurity.Sdk;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using Daldevel.Cryptography;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class KeeperSecureStorage : IConfigurationStorage
    {
        /// <summary>
        /// Put and DecryptConfiguration both use this password, so changing it stops earlier saved
        /// configurations from decrypting in the current format.
        /// </summary>
        private static readonly string ConfigurationPassword = "Cormax@DaldevelKeeperPassword!!";

        /// <summary>
        /// Never returns null. An empty stored string, a null deserialization result and any
        /// exception each give a new empty configuration; exceptions are only logged at debug
        /// level.
        /// </summary>
        public IConfiguration Get()
        {
            try
            {
                string keeperEncryptedConfiguration = OptionService.OptionExtension.KeeperEncryptedConfiguration;

                if (string.IsNullOrEmpty(keeperEncryptedConfiguration))
                    return new KeeperJsonConfiguration();

                // DecryptConfiguration can return its input unchanged, so this path also accepts
                // text that was stored unencrypted.
                KeeperJsonConfiguration labeledServerConfiguration = SerializationManager.LoadObjectFromString<KeeperJsonConfiguration>(DecryptConfiguration(keeperEncryptedConfiguration), false);
                if (labeledServerConfiguration == null)
                    return new KeeperJsonConfiguration();

                return labeledServerConfiguration;
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex, false);
                return new KeeperJsonConfiguration();
            }
        }

        /// <summary>
        /// Merges rather than replaces: a stored value survives unless the incoming configuration
        /// supplies a replacement for it.
        /// </summary>
        public void Put(IConfiguration configuration)
        {
            KeeperJsonConfiguration old = Get() as KeeperJsonConfiguration;

            KeeperJsonConfiguration labeledServerConfiguration = old;
            if (labeledServerConfiguration == null)
                labeledServerConfiguration = new KeeperJsonConfiguration();

            // Null or empty incoming values leave the stored ones alone. For example, an empty
            // LastLogin keeps the login that was saved before.
            if (!string.IsNullOrEmpty(configuration.LastServer))
                labeledServerConfiguration.LastServer = configuration.LastServer;

            if (!string.IsNullOrEmpty(configuration.LastLogin))
                labeledServerConfiguration.LastLogin = configuration.LastLogin;

            var users = configuration.Users.ToArray();

            // With no incoming users, the stored user list is left exactly as it was.
            if (users.Any())
            {
                if (labeledServerConfiguration.UsersList == null)
                    labeledServerConfiguration.UsersList = new List<KeeperJsonUserConfiguration>();

                // Indexes stored users by their AdjustUserName form, so an incoming name with the
                // same adjusted form updates that entry instead of adding a second one.
                Dictionary<string, KeeperJsonUserConfiguration> dictionary = new Dictionary<string, KeeperJsonUserConfiguration>();

                foreach (KeeperJsonUserConfiguration userConfiguration in labeledServerConfiguration.UsersList)
                {
                    dictionary.Add(userConfiguration.Username.AdjustUserName(), userConfiguration);
                }

                foreach (IUserConfiguration user in users)
                {
                    if (!dictionary.TryGetValue(user.Username.AdjustUserName(), out KeeperJsonUserConfiguration userConfiguration))
                    {
                        userConfiguration = new KeeperJsonUserConfiguration()
                        {
                            Username = user.Username
                        };
                        labeledServerConfiguration.UsersList.Add(userConfiguration);
                    }

                    // Only the two-factor token is copied from incoming users. Put never writes
                    // the stored Password, and a new entry keeps the incoming Username as given
                    // rather than its adjusted key.
                    userConfiguration.TwoFactorToken = user.TwoFactorToken;
                }
            }

            var servers = configuration.Servers.ToArray();

            if (servers.Any())
            {
                if (labeledServerConfiguration.serversList == null)
                    labeledServerConfiguration.serversList = new List<KeeperJsonServerConfiguration>();

                Dictionary<string, KeeperJsonServerConfiguration> dictionary = new Dictionary<string, KeeperJsonServerConfiguration>();

                foreach (KeeperJsonServerConfiguration serverConfiguration in labeledServerConfiguration.ServersArray)
                {
                    dictionary.Add(serverConfiguration.Server.AdjustServerUrl(), serverConfiguration);
                }

                foreach (IServerConfiguration server in servers)
                {
                    if (!dictionary.TryGetValue(server.Server.AdjustServerUrl(), out KeeperJsonServerConfiguration serverConfiguration))
                    {
                        // Unlike users, a new server entry stores the adjusted URL itself, so its
                        // Server equals its lookup key.
                        serverConfiguration = new KeeperJsonServerConfiguration()
                        {
                            Server = server.Server.AdjustServerUrl()
                        };
                        labeledServerConfiguration.serversList.Add(serverConfiguration);
                    }

                    // The DeviceId setter Base64Url-encodes these bytes into the entry's string
                    // field, so the entry keeps text rather than the array.
                    serverConfiguration.DeviceId = server.DeviceId.ToArray();
                    serverConfiguration.ServerKeyId = server.ServerKeyId;
                }
            }

            string serializedObject = SerializationManager.SaveObjectToString(labeledServerConfiguration);

            // Starts as the plain serialized text. If encryption throws a DaldevelCryptoException,
            // that plain text is stored, and DecryptConfiguration's last fallback hands such input
            // back unchanged.
            var encryptedConfiguration = serializedObject;
            try
            {
                // The value from j.c(108) is passed as the same numeric argument here and in
                // DecryptConfiguration; the two calls must agree for saved data to read back.
                encryptedConfiguration = Managed.EncryptWithPasswordAsString(serializedObject, ConfigurationPassword, (uint)j.c(108), CipherVersion.Latest);
            }
            catch (DaldevelCryptoException ex)
            {
                LogManager.LogDebug(ex, false);
            }

            OptionService.OptionExtension.KeeperEncryptedConfiguration = encryptedConfiguration;
        }

        /// <summary>
        /// Tries the current password-based format first, then EncryptionService.DecryptBasic with
        /// the same password, and finally returns the input as is. The first failure is logged only
        /// when basic decryption also gives null. An exception from DecryptBasic is not caught here
        /// and reaches Get's handler.
        /// </summary>
        private static string DecryptConfiguration(string value)
        {
            try
            {
                return Managed.DecryptWithPasswordAsString(value, ConfigurationPassword, (uint)j.c(108));
            }
            catch (DaldevelCryptoException ex2)
            {
                var text = EncryptionService.DecryptBasic(value, ConfigurationPassword);
                if (text != null) return text;
                LogManager.LogDebug(ex2, false);
            }
            return value;
        }

        public class KeeperJsonConfiguration : IConfiguration
        {
            /// <summary>
            /// Left out of XML serialization; stored servers are written and read through
            /// ServersArray, while Put fills this field directly.
            /// </summary>
            [XmlIgnore]
            internal List<KeeperJsonServerConfiguration> serversList;
            private string lastLogin;
            private string lastServer;
            private List<KeeperJsonUserConfiguration> usersList;

            public string LastLogin
            {
                get
                {
                    return lastLogin;
                }
                set
                {
                    lastLogin = value;
                }
            }

            public string LastServer
            {
                get
                {
                    return lastServer;
                }
                set
                {
                    lastServer = value;
                }
            }

            /// <summary>
            /// Exposes the backing list itself, which is null until something creates it.
            /// </summary>
            public IEnumerable<IServerConfiguration> Servers
            {
                get
                {
                    return serversList;
                }
            }

            /// <summary>
            /// The getter copies into a new array and treats a null list as empty. The setter
            /// appends to existing entries rather than replacing them, so repeated sets add up.
            /// </summary>
            public KeeperJsonServerConfiguration[] ServersArray
            {
                get
                {
                    List<KeeperJsonServerConfiguration> list = new List<KeeperJsonServerConfiguration>();
                    foreach (IServerConfiguration serverConfiguration in Servers ?? Enumerable.Empty<IServerConfiguration>())
                    {
                        list.Add(serverConfiguration as KeeperJsonServerConfiguration);
                    }
                    return list.ToArray();
                }
                set
                {
                    if (serversList == null)
                        serversList = new List<KeeperJsonServerConfiguration>();

                    foreach (KeeperJsonServerConfiguration item in value)
                    {
                        serversList.Add(item);
                    }
                }
            }

            public IEnumerable<IUserConfiguration> Users
            {
                get
                {
                    return UsersList;
                }
            }

            /// <summary>
            /// Same pattern as ServersArray, over UsersList.
            /// </summary>
            public KeeperJsonUserConfiguration[] UsersArray
            {
                get
                {
                    List<KeeperJsonUserConfiguration> list = new List<KeeperJsonUserConfiguration>();
                    foreach (IUserConfiguration userConfiguration in Users ?? Enumerable.Empty<IUserConfiguration>())
                    {
                        list.Add(userConfiguration as KeeperJsonUserConfiguration);
                    }
                    return list.ToArray();
                }
                set
                {
                    if (UsersList == null)
                        UsersList = new List<KeeperJsonUserConfiguration>();

                    foreach (KeeperJsonUserConfiguration item in value)
                    {
                        UsersList.Add(item);
                    }
                }
            }

            /// <summary>
            /// Left out of XML serialization like serversList; UsersArray carries the users
            /// instead.
            /// </summary>
            [XmlIgnore]
            public List<KeeperJsonUserConfiguration> UsersList
            {
                get
                {
                    return usersList;
                }
                set
                {
                    usersList = value;
                }
            }
        }

        public class KeeperJsonServerConfiguration : IServerConfiguration
        {
            private string deviceId;
            private string server;
            private int serverKeyId;

            /// <summary>
            /// Held as a Base64Url string and converted on every get and set.
            /// </summary>
            public byte[] DeviceId
            {
                get
                {
                    return CryptoUtils.Base64UrlDecode(deviceId);
                }
                set
                {
                    deviceId = CryptoUtils.Base64UrlEncode(value);
                }
            }

            public string Server
            {
                get
                {
                    return server;
                }
                set
                {
                    server = value;
                }
            }

            public int ServerKeyId
            {
                get
                {
                    return serverKeyId;
                }
                set
                {
                    serverKeyId = value;
                }
            }
        }

        /// <summary>
        /// Carries a Password, but Put only ever writes Username and TwoFactorToken on these
        /// entries.
        /// </summary>
        public class KeeperJsonUserConfiguration : IUserConfiguration, IUserCredentials
        {
            private string password;
            private string twoFactorToken;
            private string username;

            public string Password
            {
                get
                {
                    return password;
                }
                set
                {
                    password = value;
                }
            }

            public string TwoFactorToken
            {
                get
                {
                    return twoFactorToken;
                }
                set
                {
                    twoFactorToken = value;
                }
            }

            public string Username
            {
                get
                {
                    return username;
                }
                set
                {
                    username = value;
                }
            }
        }
    }
}
