/*
 * Turns a key-value data set, read from a RoyalTSV2 file or from its text, into the program's
 * Connection objects. Each entry in the set is one property (ObjectID, Key, Value) of some object,
 * so every read goes through GetValueById, which scans the whole set for a matching object and
 * key. LoadRoyalTSV2 picks a password first, asking the user only when the set holds an encryption
 * key. It then visits each distinct ObjectID, sends each non-folder object to a loader chosen by
 * its Type, and gives each result a group path built from its parent chain. The loaders share
 * FetchCredentials, which either links a connection to a credential entry or copies a user name
 * and a decrypted password; at the end, credential connections get fresh GUIDs and the links to
 * them are rewritten.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Daldevel.RemoteDesktopManager.Business.Importers.RoyalTSV2;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.UI;
using Daldevel.Utils;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.Importers
{
    /// <summary>
    /// Holds no state: the parsed data set and the password travel as arguments through every
    /// private method, so calls for different files cannot affect each other.
    /// </summary>
    public static class RoyalTSV2Importer
    {
        /// <summary>
        /// Imports the connections of a RoyalTSV2 file.
        /// </summary>
        public static Connection[] Import(string fileName)
        {
            // A missing file is reported to the user and gives an empty array rather than an
            // exception, so callers can always iterate the result.
            if (!File.Exists(fileName))
            {
                UIService.ShowErrorMessage(MsgResources.UnableToFindTheRoyalTSSessionList, false);
                return new Connection[0];
            }

            // Deserialization produces the NewDataSet whose flat Items list every other method
            // searches.
            return LoadRoyalTSV2(SerializationManager.LoadObjectFromFile<NewDataSet>(fileName, true));
        }

        /// <summary>
        /// Imports the connections of a RoyalTSV2 file content.
        /// </summary>
        public static Connection[] ImportFromFileContent(string fileContent)
        {
            // Null and empty text are treated like a missing file: the same message is shown and
            // an empty array is returned.
            if (string.IsNullOrEmpty(fileContent))
            {
                UIService.ShowErrorMessage(MsgResources.UnableToFindTheRoyalTSSessionList, false);
                return new Connection[0];
            }

            return LoadRoyalTSV2(SerializationManager.LoadObjectFromString<NewDataSet>(fileContent, true));
        }

        /// <summary>
        /// Chooses one of four credential modes for the object, in this order: inherit from the
        /// parent folder, link by credential object id, link by credential name, or store a user
        /// name and password on the connection itself. Only the last mode needs the password,
        /// because linked credentials are decrypted when their own entries are loaded.
        /// </summary>
        private static void FetchCredentials(Connection connection, string itemObjectId, string itemPassWord, NewDataSet dataSet)
        {
            //credentials inherited from the parent folder
            if (GetValueById(itemObjectId, RoyalTSCredentialType.CredentialFromParent, dataSet) == RoyalTSStrings.True)
            {
                // The inherited marker is stored in place of a real id, and nothing else about
                // credentials is read for this object.
                connection.CredentialConnectionID = RoyalTSStrings.InheritedCredentialID;
                return;
            }

            // In id mode the object's CredentialObjectId must name an entry whose Type is
            // Credential; if no entry matches, the method returns with no credential set and does
            // not fall back to the inline user name and password.
            if (GetValueById(itemObjectId, RoyalTSCredentialType.Credential, dataSet) == RoyalTSCredentialType.ID)
            {
                NewDataSetKeyValuePairs[] items = dataSet.Items;

                // Items holds one entry per property, so several entries share the same ObjectID;
                // the first matching entry ends the search, and later duplicates are never
                // checked.
                for (int i = 0; i < items.Length; i++)
                {
                    NewDataSetKeyValuePairs keyValuePair = items[i];

                    if (GetValueById(itemObjectId, RoyalTSCredentialType.CredentialObjectId, dataSet) == keyValuePair.ObjectID)
                    {
                        if (GetValueById(keyValuePair.ObjectID, RoyalTSStrings.Type, dataSet) == RoyalTSStrings.Credential)
                        {
                            connection.CredentialConnectionID = keyValuePair.ObjectID;
                            return;
                        }
                    }
                }

                return;
            }

            //use the credential entry matching the credential name
            if (GetValueById(itemObjectId, RoyalTSCredentialType.Credential, dataSet) == RoyalTSCredentialType.Name)
            {
                foreach (NewDataSetKeyValuePairs keyValuePair in dataSet.Items)
                {
                    // In name mode the first credential-typed object whose Name equals the item's
                    // CredentialName wins; when names repeat, the earlier entry in Items is used.
                    if (GetValueById(itemObjectId, RoyalTSCredentialType.CredentialName, dataSet) == GetValueById(keyValuePair.ObjectID, RoyalTSStrings.Name, dataSet))
                    {
                        if (GetValueById(keyValuePair.ObjectID, RoyalTSStrings.Type, dataSet) == RoyalTSStrings.Credential)
                        {
                            connection.CredentialConnectionID = keyValuePair.ObjectID;
                            return;
                        }
                    }
                }

                // As in id mode, a name that matches no credential leaves the connection with no
                // credential at all.
                return;
            }

            // Inline mode: GetUsername and GetCredentialValue each look at the object's own fields
            // first and then at a referenced credential entry.
            connection.HostUserName = GetUsername(itemObjectId, dataSet);
            // GetCredentialValue returns the stored encrypted text, and DecryptString turns it
            // into plain text with the password chosen in LoadRoyalTSV2; an empty or undecryptable
            // value ends up as an empty password.
            connection.HostPassword = DecryptString(GetCredentialValue(itemObjectId, dataSet), itemPassWord);
        }

        /// <summary>
        /// Builds a stand-alone credential connection from a Credential-typed object, decrypting
        /// its password with the same password used for every other entry.
        /// </summary>
        private static Connection LoadCredential(string objectid, string currentPassword, NewDataSet dataSet)
        {
            var credConnection = ConnectionService.CreateConnectionInstance(ConnectionType.Credential, false);

            Guid parsedGuid;
            // The ID is taken from the ObjectID property only when it parses as a Guid; otherwise
            // the ID set by CreateConnectionInstance stays. LoadRoyalTSV2 later replaces the ID
            // either way.
            if (Guid.TryParse(GetValueById(objectid, RoyalTSStrings.ObjectID, dataSet), out parsedGuid))
            {
                credConnection.ID = parsedGuid;
            }

            credConnection.Name = GetValueById(objectid, RoyalTSStrings.Name, dataSet);
            credConnection.Description = GetValueById(objectid, RoyalTSStrings.CommentKey, dataSet);
            credConnection.Credentials.UserName = GetValueById(objectid, RoyalTSCredentialType.Username, dataSet);
            credConnection.Credentials.Password = DecryptString(GetValueById(objectid, RoyalTSCredentialType.Password, dataSet), currentPassword);
            // The modification date fills CreationDateTime; a missing or unparsable date gives
            // null.
            credConnection.CreationDateTime = GetCreationDateFromString(GetValueById(objectid, RoyalTSStrings.ModificationDateKey, dataSet));
            credConnection.CreatedBy = GetValueById(objectid, RoyalTSStrings.CreatorKey, dataSet);

            return credConnection;
        }

        /// <summary>
        /// Turns a CredentialRepository object into a credential-type connection whose user name
        /// and password come through FetchCredentials, so it can also end up as a link to another
        /// credential.
        /// </summary>
        private static Connection LoadCredentialRepository(string objectid, string currentPassword, NewDataSet dataSet)
        {
            var connection = ConnectionService.CreateConnectionInstance(ConnectionType.Credential,false);

            connection.Name = GetValueById(objectid, RoyalTSStrings.Name, dataSet);
            connection.Description = GetValueById(objectid, RoyalTSStrings.CommentKey, dataSet);

            FetchCredentials(connection, objectid, currentPassword, dataSet);

            connection.CreationDateTime = GetCreationDateFromString(GetValueById(objectid, RoyalTSStrings.ModificationDateKey, dataSet));
            connection.CreatedBy = GetValueById(objectid, RoyalTSStrings.CreatorKey, dataSet);

            return connection;
        }

        /// <summary>
        /// Maps an RDP object's properties onto an RDP connection; every property missing from the
        /// data set reads as an empty string and falls to the default shown in each step.
        /// </summary>
        private static Connection LoadRdpTerminalConnection(string objectid, string currentPassword, NewDataSet dataSet)
        {
            var connection = ConnectionService.CreateConnectionInstance(ConnectionType.RDP, false);

            connection.Name = GetValueById(objectid, RoyalTSStrings.Name, dataSet);
            connection.Url = GetValueById(objectid, RoyalTSCredentialType.URI, dataSet);

            // A non-default port is appended to the address, e.g. host "srv" with port "3390"
            // gives "srv" + separator + "3390".
            if (GetValueById(objectid, RoyalTSCredentialType.Port, dataSet) != RoyalTSStrings.DefaultRdpPort)
                connection.Url = connection.Url + RoyalTSStrings.PortSeparator + GetValueById(objectid, RoyalTSCredentialType.Port, dataSet);

            connection.MetaInformation.MAC = GetValueById(objectid, RoyalTSStrings.PingKey, dataSet);
            connection.Description = GetValueById(objectid, RoyalTSStrings.CommentKey, dataSet);

            FetchCredentials(connection, objectid, currentPassword, dataSet);

            connection.RDP.Domain = string.Empty;
            connection.CreationDateTime = GetCreationDateFromString(GetValueById(objectid, RoyalTSStrings.ModificationDateKey, dataSet));
            connection.CreatedBy = GetValueById(objectid, RoyalTSStrings.CreatorKey, dataSet);
            // Colour depth arrives as a string code; GetScreenColorFromInt maps unknown codes to
            // 16-bit colour.
            connection.ScreenColor = GetScreenColorFromInt(GetValueById(objectid, RoyalTSCredentialType.KeyDepth, dataSet));

            // A zero width, which also covers a missing or non-numeric width because
            // GetIntFromString returns 0 for those, means full screen; any other width gives a
            // custom size using the stored height.
            if (GetIntFromString(GetValueById(objectid, RoyalTSCredentialType.Width, dataSet)) == 0)
            {
                connection.ScreenSize = ScreenSize.FullScreen;
                connection.RDP.ScreenSizingMode = RDPScreenSizingMode.FitToWindow;
            }
            else
            {
                connection.ScreenSize = ScreenSize.Custom;
                connection.RDP.CustomWidth = GetIntFromString(GetValueById(objectid, RoyalTSCredentialType.Width, dataSet));
                connection.RDP.CustomHeight = GetIntFromString(GetValueById(objectid, RoyalTSCredentialType.Height, dataSet));
            }

            // ZoomToFit overrides the sizing mode chosen above: when it is "true" the mode becomes
            // Smart, in full-screen and custom sizes alike; otherwise the earlier mode is kept.
            connection.RDP.ScreenSizingMode = (GetValueById(objectid, RoyalTSCredentialType.ZoomToFit, dataSet).AreCaseInsensitiveEquals("true")) ? RDPScreenSizingMode.Smart : connection.RDP.ScreenSizingMode;
            // Display mode 0 means embedded; a missing value also parses to 0, so by default the
            // session opens embedded.
            connection.OpenEmbedded = GetIntFromString(GetValueById(objectid, RoyalTSCredentialType.DisplayMode, dataSet)) == 0;
            // Bitmap caching is disabled only when the stored value is literally "false" in any
            // case; an empty value leaves caching on.
            connection.DisableBitmapCache = ParseFalseExpression(GetValueById(objectid, RoyalTSCredentialType.BitmapCaching, dataSet));
            connection.UsesHardDrives = ParseBoolExpression(GetValueById(objectid, RoyalTSCredentialType.RedirectDrives, dataSet));

            var selectedDrives = GetValueById(objectid, RoyalTSCredentialType.SelectedDrives, dataSet);
            // Each character of the drive list becomes its own entry, e.g. "CDE" gives { "C", "D",
            // "E" }; an empty list leaves RedirectedDrives as the instance created it.
            if (!string.IsNullOrEmpty(selectedDrives))
            {
                List<string> drives = new List<string>();
                string driveLetters = selectedDrives;
                foreach (var letter in driveLetters)
                {
                    drives.Add(letter + "");
                }
                connection.RDP.RedirectedDrives = drives.ToArray();
            }

            connection.MetaInformation.MAC = GetValueById(objectid, RoyalTSStrings.PingKey, dataSet);
            connection.RDP.RedirectDirectX = GetValueById(objectid, RoyalTSCredentialType.Directx, dataSet).AreCaseInsensitiveEquals("true");
            connection.UsesSerialPorts = GetValueById(objectid, RoyalTSCredentialType.SerialPorts, dataSet).AreCaseInsensitiveEquals("true");
            connection.UsesPrinters = GetValueById(objectid, RoyalTSCredentialType.Printers, dataSet).AreCaseInsensitiveEquals("true");
            connection.UsesDevices = GetValueById(objectid, RoyalTSCredentialType.Drives, dataSet).AreCaseInsensitiveEquals("true");
            connection.UsesSmartDevices = GetValueById(objectid, RoyalTSCredentialType.SmartReader, dataSet).AreCaseInsensitiveEquals("true");
            connection.UsesClipboard = GetValueById(objectid, RoyalTSCredentialType.RedirectClipboard, dataSet).AreCaseInsensitiveEquals("true");
            connection.Console = GetValueById(objectid, RoyalTSCredentialType.ConnectToConsole, dataSet).AreCaseInsensitiveEquals("true");
            if (GetValueById(objectid, RoyalTSCredentialType.Sounds, dataSet).AreCaseInsensitiveEquals("true"))
                connection.KeyboardHook = KeyboardHook.Never;
            else
                connection.KeyboardHook = KeyboardHook.Always;
            // Wallpaper and themes are disabled only on an explicit "false", so missing values
            // keep them enabled.
            connection.DisableWallpaper = GetValueById(objectid, RoyalTSCredentialType.RemoteWallpaper, dataSet).AreCaseInsensitiveEquals("false");
            connection.DisableThemes = GetValueById(objectid, RoyalTSCredentialType.RemoteTheme, dataSet).AreCaseInsensitiveEquals("false");
            connection.DesktopComposition = GetValueById(objectid, RoyalTSCredentialType.RemoteDesktopComposition, dataSet).AreCaseInsensitiveEquals("true");
            // Font smoothing is on unless the value is an explicit "false", while desktop
            // composition is on only for an explicit "true"; a missing value therefore enables
            // smoothing and disables composition.
            connection.FontSmoothing = !GetValueById(objectid, RoyalTSCredentialType.RemoteFontSmoothing, dataSet).AreCaseInsensitiveEquals("false");
            // Sound redirection text is matched by exact phrase; see GetSoundTypeFromString for
            // the fallback.
            connection.SoundHook = GetSoundTypeFromString(GetValueById(objectid, RoyalTSCredentialType.RedirectSound, dataSet));
            connection.AlternateShell = GetValueById(objectid, RoyalTSStrings.Application, dataSet);
            connection.ShellWorkingDirectory = GetValueById(objectid, RoyalTSCredentialType.RemoteInitialDirectory, dataSet);

            return connection;
        }

        /// <summary>
        /// SSH and Telnet objects share the same layout, so both loaders copy the same name, host,
        /// description, credential and audit fields and differ only in the connection type created.
        /// </summary>
        private static Connection LoadSshTerminalConnection(string objectid, string currentPassword, NewDataSet dataSet)
        {
            var connection = ConnectionService.CreateConnectionInstance(ConnectionType.SSHShell, false);

            connection.Name = GetValueById(objectid, RoyalTSStrings.Name, dataSet);
            connection.Terminal.Host = GetValueById(objectid, RoyalTSCredentialType.URI, dataSet);
            connection.Description = GetValueById(objectid, RoyalTSStrings.CommentKey, dataSet);

            FetchCredentials(connection, objectid, currentPassword, dataSet);

            connection.CreationDateTime = GetCreationDateFromString(GetValueById(objectid, RoyalTSStrings.ModificationDateKey, dataSet));
            connection.CreatedBy = GetValueById(objectid, RoyalTSStrings.CreatorKey, dataSet);

            return connection;
        }

        private static Connection LoadTelnetConnection(string objectid, string currentPassword, NewDataSet dataSet)
        {
            var connection = ConnectionService.CreateConnectionInstance(ConnectionType.Telnet, false);

            connection.Name = GetValueById(objectid, RoyalTSStrings.Name, dataSet);
            connection.Terminal.Host = GetValueById(objectid, RoyalTSCredentialType.URI, dataSet);
            connection.Description = GetValueById(objectid, RoyalTSStrings.CommentKey, dataSet);

            FetchCredentials(connection, objectid, currentPassword, dataSet);

            connection.CreationDateTime = GetCreationDateFromString(GetValueById(objectid, RoyalTSStrings.ModificationDateKey, dataSet));
            connection.CreatedBy = GetValueById(objectid, RoyalTSStrings.CreatorKey, dataSet);

            return connection;
        }

        private static Connection LoadBrowserConnection(string objectid, string currentPassword, NewDataSet dataSet)
        {
            // The browser loader sets AutoFillLogin false before FetchCredentials and turns it on
            // again only afterwards when macros exist.
            var connection = ConnectionService.CreateConnectionInstance(ConnectionType.WebBrowser,false);

            // Browser connections are always created as embedded, whatever the object holds.
            connection.OpenEmbedded = true;

            connection.Name = GetValueById(objectid, RoyalTSStrings.Name, dataSet);
            connection.WebBrowserUrl = GetValueById(objectid, RoyalTSCredentialType.URI, dataSet);
            connection.Description = GetValueById(objectid, RoyalTSStrings.CommentKey, dataSet);

            // Login form is filled in manually unless web macros are present
            connection.Web.AutoFillLogin = false;

            FetchCredentials(connection, objectid, currentPassword, dataSet);

            // Only whether the WebMacros property is present matters; its content is not parsed,
            // and the two fixed control ids are used for every connection that has macros.
            if (!string.IsNullOrEmpty(GetValueById(objectid, RoyalTSStrings.WebMacros, dataSet)))
            {
                connection.Web.AutoFillLogin = true;
                connection.Web.UserNameControlId = "rdUserName";
                connection.Web.PasswordControlId = "rdPassword";
            }

            connection.CreationDateTime = GetCreationDateFromString(GetValueById(objectid, RoyalTSStrings.ModificationDateKey, dataSet));
            connection.CreatedBy = GetValueById(objectid, RoyalTSStrings.CreatorKey, dataSet);

            return connection;
        }

        /// <summary>
        /// Decrypts Base64 text laid out as an 8-byte salt followed by Rijndael ciphertext, with
        /// key and IV derived from the password and salt through Rfc2898DeriveBytes at the
        /// library's default settings. Any failure gives an empty string instead of an exception,
        /// so one bad value does not stop the whole import.
        /// </summary>
        private static string DecryptString(string initialText, string password)
        {
            // Empty input gives an empty result without touching the crypto classes, which is how
            // missing passwords pass through.
            if (string.IsNullOrEmpty(initialText))
                return string.Empty;

            try
            {
                byte[] cipherBytes = Convert.FromBase64String(initialText);
                var initialValue = string.Empty;

                const int saltLength = 8;
                // Text shorter than the salt cannot hold data; e.g. 6 decoded bytes return empty,
                // while 40 bytes give an 8-byte salt and 32 bytes of ciphertext.
                if (cipherBytes.Length < saltLength)
                    return initialValue;

                byte[] salt = ExtractSalt(cipherBytes, saltLength);

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // The CryptoStream writes plain text into memoryStream as it decrypts the
                    // ciphertext written to it.
                    using (var cryptoStream = new CryptoStream(memoryStream, GetDecryptor(new Rfc2898DeriveBytes(password, salt)).CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        // Decryption starts after the salt, at offset 8, so the salt bytes are
                        // never fed to the cipher.
                        cryptoStream.Write(cipherBytes, saltLength, cipherBytes.Length - saltLength);
                        // Closing flushes the final, padded block; reading memoryStream before
                        // this would drop the last block of plain text, and a padding mismatch
                        // from a wrong password surfaces here as an exception.
                        cryptoStream.Close();
                        initialValue = Encoding.UTF8.GetString(memoryStream.ToArray());

                        return initialValue;
                    }
                }
            }
            catch (Exception)
            {
                // bypass any password error, just return an empty password
                return string.Empty;
            }
        }

        /// <summary>
        /// Parses with the current culture's rules; any text that does not parse, including empty,
        /// becomes null rather than a default date.
        /// </summary>
        private static DateTime? GetCreationDateFromString(string initialDate)
        {
            DateTime result;
            return DateTime.TryParse(initialDate, out result) ? result : (DateTime?)null;
        }

        /// <summary>
        /// Copies the first saltLength bytes; callers must check that the array holds at least that
        /// many, as DecryptString does before calling.
        /// </summary>
        private static byte[] ExtractSalt(byte[] passwordBytes, int saltLength)
        {
            var salt = new byte[saltLength];
            for (var i = 0; i < salt.Length; i++)
            {
                salt[i] = passwordBytes[i];
            }
            return salt;
        }

        /// <summary>
        /// Builds a backslash-separated folder path by climbing Parent links up to an object with
        /// no parent. With firstPass set, the object's own name is appended, e.g. object "Admin"
        /// under "Srv" under "Lab" gives "Lab\Srv\Admin", and a top-level object gives "\Admin".
        /// </summary>
        private static string GetGroupString(string objectId, NewDataSet dataSet,bool firstPass)
        {
            var groupStringResult = string.Empty;
            var parentGroup = GetValueById(objectId, RoyalTSStrings.Parent, dataSet);

            // Each step reads the parent's name and then that parent's own Parent property, so the
            // path is built from the innermost folder outwards.
            while (!string.IsNullOrEmpty(parentGroup))
            {
                var groupString = GetValueById(parentGroup, RoyalTSStrings.Name, dataSet);
                // Names are prepended, so after visiting "Srv" then "Lab" the result is "Lab\Srv";
                // the first name found is taken alone because there is nothing yet to join it to.
                groupStringResult = !string.IsNullOrEmpty(groupString) && !string.IsNullOrEmpty(groupStringResult) ? groupString + @"\" + groupStringResult : groupString;
                parentGroup = GetValueById(parentGroup, RoyalTSStrings.Parent, dataSet);
            }

            // LoadRoyalTSV2 passes true only for credential-type connections, so their group ends
            // with their own name while other connections get just the folder path.
            if (firstPass)
                groupStringResult = groupStringResult + @"\" + GetValueById(objectId, RoyalTSStrings.Name, dataSet);

            return groupStringResult;
        }

        /// <summary>
        /// Finds the still-encrypted password for an object: its own CredentialPassword first, then
        /// the Password of a credential referenced by id, then by name. Empty is returned when none
        /// of these gives a value.
        /// </summary>
        private static string GetCredentialValue(string objectId, NewDataSet dataSet)
        {
            var password = GetValueById(objectId, RoyalTSCredentialType.CredentialPassword, dataSet);
            if (!string.IsNullOrEmpty(password))
                return password;

            // The name lookup runs only when there is no object id reference, so an id that points
            // to nothing is not retried by name.
            var targetCredential = GetValueById(objectId, RoyalTSCredentialType.CredentialObjectId, dataSet);
            if (string.IsNullOrEmpty(targetCredential))
            {
                var credentialName = GetValueById(objectId, RoyalTSCredentialType.CredentialName, dataSet);
                if (string.IsNullOrEmpty(credentialName))
                    return string.Empty;

                // Takes the first object with the matching Name whose Type is Credential; objects
                // with that name but another type are skipped.
                foreach (var item in dataSet.Items)
                {
                    if (credentialName == GetValueById(item.ObjectID, RoyalTSStrings.Name, dataSet))
                    {
                        var type = GetValueById(item.ObjectID, RoyalTSStrings.Type, dataSet);
                        if (type == RoyalTSStrings.Credential)
                        {
                            targetCredential = item.ObjectID;
                            break;
                        }
                    }
                }
            }

            if (string.IsNullOrEmpty(targetCredential))
                return string.Empty;

            password = GetValueById(targetCredential, RoyalTSCredentialType.Password, dataSet);
            if (!string.IsNullOrEmpty(password))
                return password;

            return string.Empty;
        }

        /// <summary>
        /// The encryption settings object is the first entry whose Value equals the marker string;
        /// its ObjectID is then used to read that object's Key property. Empty is returned when
        /// there is no such entry or key.
        /// </summary>
        private static string GetEncryptionKey(NewDataSet dataSet)
        {
            var encKeyObject = dataSet.Items.FirstOrDefault(x => x.Value == RoyalTSStrings.EncryptionSettings);
            var encKey = encKeyObject?.ObjectID;

            return !string.IsNullOrEmpty(encKey) ? GetValueById(encKey, RoyalTSStrings.Key, dataSet) : string.Empty;
        }

        /// <summary>
        /// Mirrors GetCredentialValue for the user name: the object's own CredentialUsername, then
        /// the Username of a credential referenced by id, then by name.
        /// </summary>
        private static string GetUsername(string objectid, NewDataSet dataSet)
        {
            var username = GetValueById(objectid, RoyalTSCredentialType.CredentialUsername, dataSet);
            if (!string.IsNullOrEmpty(username))
                return username;

            var credentialObjectId = GetValueById(objectid, RoyalTSCredentialType.CredentialObjectId, dataSet);
            if (string.IsNullOrEmpty(credentialObjectId))
            {
                var credentialName = GetValueById(objectid, RoyalTSCredentialType.CredentialName, dataSet);
                if (string.IsNullOrEmpty(credentialName))
                    return string.Empty;

                foreach (var item in dataSet.Items)
                {
                    if (credentialName == GetValueById(item.ObjectID, RoyalTSStrings.Name, dataSet))
                    {
                        var type = GetValueById(item.ObjectID, RoyalTSStrings.Type, dataSet);
                        if (type == RoyalTSStrings.Credential)
                        {
                            credentialObjectId = item.ObjectID;
                            break;
                        }
                    }
                }
            }

            if (string.IsNullOrEmpty(credentialObjectId))
                return string.Empty;

            username = GetValueById(credentialObjectId, RoyalTSCredentialType.Username, dataSet);
            if (!string.IsNullOrEmpty(username))
                return username;

            return string.Empty;
        }

        /// <summary>
        /// Key and IV come from the same derived byte stream, so their order matters: with
        /// Rijndael's default 256-bit key and 128-bit block, the first 32 bytes form the key and
        /// the next 16 the IV. Swapping the two calls would change both values.
        /// </summary>
        private static Rijndael GetDecryptor(DeriveBytes deriveBytes)
        {
            var cipher = Rijndael.Create();
            cipher.Key = deriveBytes.GetBytes(cipher.KeySize / 8);
            cipher.IV = deriveBytes.GetBytes(cipher.BlockSize / 8);
            return cipher;
        }

        /// <summary>
        /// Matches the object id exactly and the key without regard to case by upper-casing both
        /// sides; the first matching entry wins, so a repeated key on one object returns its
        /// earliest value.
        /// </summary>
        private static string GetValueById(string objectid, string propertyName, NewDataSet dataSet)
        {
            foreach (var dataRow in dataSet.Items)
            {
                if (objectid == dataRow.ObjectID)
                {
                    if (dataRow.Key.ToUpper() == propertyName.ToUpper())
                    {
                        return dataRow.Value;
                    }
                }
            }
            // Absence is signalled by an empty string, never null, which is why callers can chain
            // string methods on the result and why missing values read like empty ones.
            return string.Empty;
        }

        /// <summary>
        /// Returns connections
        /// </summary>
        private static Connection[] LoadRoyalTSV2(NewDataSet dataSet)
        {
            // The user is asked for a password only when the data set holds an encryption key;
            // otherwise a fixed default password is used to decrypt every stored value.
            var currentPassword = IsDataSetEncrypted(dataSet) ? UIService.ShowRoyalTSPasswordDialog() : RoyalTSStrings.DefaultPassword;

            // Collects each distinct ObjectID in first-seen order, because Items holds one entry
            // per property and objects would otherwise be loaded several times.
            var guids = new List<string>();

            foreach (var item in dataSet.Items)
            {
                if (!guids.Contains(item.ObjectID))
                    guids.Add(item.ObjectID);
            }

            var connections = new List<Connection>();
            foreach (var guid in guids)
            {

                // Folders are skipped here; they matter only as Parent targets when group paths
                // are built.
                if (!GetValueById(guid, RoyalTSStrings.isFolder, dataSet).AreCaseInsensitiveEquals("true"))
                {
                    Connection connection = null;

                    // Dispatch is by exact Type text; objects of any other type produce no
                    // connection.
                    switch (GetValueById(guid, RoyalTSStrings.Type, dataSet))
                    {
                        case RoyalTSStrings.Credential:
                            connection = LoadCredential(guid, currentPassword, dataSet);
                            break;
                        case RoyalTSStrings.CredentialRepository:
                            connection = LoadCredentialRepository(guid, currentPassword, dataSet);
                            break;
                        case RoyalTSStrings.RDPConfig:
                            connection = LoadRdpTerminalConnection(guid, currentPassword, dataSet);
                            break;
                        case RoyalTSStrings.SSHTerminalConfig:
                            // An SSH terminal object whose Connect property is "true" is imported
                            // as Telnet, and any other value gives an SSH shell.
                            if (GetValueById(guid, RoyalTSStrings.Connect, dataSet).AreCaseInsensitiveEquals("true"))
                                connection = LoadTelnetConnection(guid, currentPassword, dataSet);
                            else
                                connection = LoadSshTerminalConnection(guid, currentPassword, dataSet);
                            break;
                        case RoyalTSStrings.ExternalWebBrowserConfig:
                            connection = LoadBrowserConnection(guid, currentPassword, dataSet);
                            break;
                        default:
                            break;
                    }

                    if (connection != null)
                    {
                        // The group path is set after loading so every connection kind gets it the
                        // same way.
                        connection.Group = GetGroupString(guid, dataSet, connection.ConnectionType == ConnectionType.Credential);
                        connections.Add(connection);
                    }
                }
            }

            // Every connection created with ConnectionType.Credential gets a fresh GUID, replacing
            // the one taken from the file.
            var guidChanges = connections.Where(x => x.ConnectionType == ConnectionType.Credential);
            foreach (var connection in guidChanges)
            {
                // The old ID is kept so references to it can be found before it is lost.
                var newGuid = Guid.NewGuid();
                var oldGuid = connection.ID;
                connection.ID = newGuid;

                // Only non-credential connections have their references rewritten; a credential
                // that links to another credential keeps the old id string.
                var otherConnections = connections.Where(x => x.ConnectionType != ConnectionType.Credential);
                foreach (var otherConnection in otherConnections)
                {
                    // Ordinal string comparison with Guid.ToString() output, so a reference
                    // matches only when it is stored in that same lowercase, hyphenated form.
                    if (otherConnection.CredentialConnectionID == oldGuid.ToString())
                    {
                        otherConnection.CredentialConnectionID = newGuid.ToString();
                    }
                }
            }

            return connections.ToArray();
        }

        /// <summary>
        /// Encryption is inferred only from the presence of a non-empty encryption key entry.
        /// </summary>
        private static bool IsDataSetEncrypted(NewDataSet dataSet)
        {
            return !string.IsNullOrEmpty(GetEncryptionKey(dataSet)) ? true : false;
        }

        /// <summary>
        /// True only for "false" in any case; empty or other text gives false, which suits
        /// properties that are negated on import.
        /// </summary>
        private static bool ParseFalseExpression(string condition)
        {
            return StringUtils.AreCaseInsensitiveEquals(condition, "false");
        }

        private static bool ParseBoolExpression(string condition)
        {
            return StringUtils.AreCaseInsensitiveEquals(condition, "true");
        }

        /// <summary>
        /// Any parse failure, including null, empty, non-numeric text or a value outside the int
        /// range, gives 0; e.g. "1024" gives 1024 and "abc" gives 0.
        /// </summary>
        private static int GetIntFromString(string intString)
        {
            try
            {
                return int.Parse(intString);
            }
            catch { }
            return 0;
        }

        /// <summary>
        /// Maps the stored colour code "0" to "4" onto a colour setting; any other text, including
        /// empty, falls back to 16-bit colour, the same as code "2".
        /// </summary>
        private static ScreenColor GetScreenColorFromInt(string intVal)
        {
            switch (intVal)
            {
                case "0":
                    return ScreenColor.SameAsClient;
                case "1":
                    return ScreenColor.Color15;
                case "2":
                    return ScreenColor.Color16;
                case "3":
                    return ScreenColor.Color24;
                case "4":
                    return ScreenColor.Color32;
                default:
                    return ScreenColor.Color16;
            }
        }

        /// <summary>
        /// Compares whole phrases with case-sensitive equality; an empty value counts as "Remote
        /// Computer".
        /// </summary>
        private static SoundHook GetSoundTypeFromString(string soundType)
        {
            if (string.IsNullOrEmpty(soundType))
                soundType = "Remote Computer";

            if (soundType == "Remote Computer")
                return SoundHook.RemoteComputer;
            else if (soundType == "Local Computer")
                return SoundHook.LocalComputer;
            else if (soundType == "Do Not Play")
                return SoundHook.Nothing;

            // Unrecognised text, such as a different case of a known phrase, also falls back to
            // playing sound on the remote computer.
            return SoundHook.RemoteComputer;
        }
    }
}
