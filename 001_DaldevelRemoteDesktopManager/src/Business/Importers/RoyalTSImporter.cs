/*
 * Turns an XML session document, read from a file path or from a string, into an array of
 * configured RDP Connection objects. Both entry points deserialize an RTSDocument and hand it to
 * ParseContent. ParseContent checks the document's protection level, asks or warns the user
 * through UIService, then walks every category and maps each connection with ParseConnections.
 * Saved passwords are decrypted with a fixed password, a salt-prefixed Base64 payload and a
 * PBKDF2-derived Rijndael key, and they come back empty when decryption fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Daldevel.RemoteDesktopManager.Business.Importers.RoyalTS;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.Importers
{
    public static class RoyalTSImporter
    {
        #region Methods


        /// <summary>
        /// The payload layout is an 8-byte salt followed by the ciphertext. The salt and the
        /// password feed Rfc2898DeriveBytes, which yields both the key and the IV, and the
        /// remaining bytes are decrypted into UTF-8 text.
        /// </summary>
        public static string Decrypt(String encryptedValue, string password)
        {
            string returnValue;

            if (string.IsNullOrEmpty(encryptedValue))
            {
                return string.Empty;
            }

            try
            {
                var encryptedBytes = GetEncryptedData(encryptedValue);
                var saltBytes = GetSaltFromEncryptedData(encryptedBytes);

                using (var ms = new MemoryStream())
                {
                    // The CryptoStream writes the plaintext into ms. The single DeriveBytes
                    // instance supplies the key first and then the IV, in that order.
                    using (var cs = new CryptoStream(ms, CreateAesAlgorithm(new Rfc2898DeriveBytes(password, saltBytes)).CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        // Offset 8 skips the salt, so only the bytes after it are treated as
                        // ciphertext.
                        cs.Write(encryptedBytes, 8, encryptedBytes.Length - 8);
                        // Closing the stream flushes the final block and strips its padding, and
                        // only then is ms complete enough to read.
                        cs.Close();
                        returnValue = Encoding.UTF8.GetString(ms.ToArray());
                    }
                }
            }
            catch
            {
                // Any failure gives an empty string instead of an exception. This covers invalid
                // Base64, a payload shorter than 8 bytes, or a padding error from a wrong key, and
                // the import carries on without that password.
                returnValue = string.Empty;
            }
            return returnValue;
        }



        /// <summary>
        /// A missing file shows an error and returns an empty array. Otherwise the result comes
        /// from ParseContent.
        /// </summary>
        public static Connection[] Import(string fileName)
        {
            if (!File.Exists(fileName))
            {
                UIService.ShowErrorMessage(MsgResources.UnableToFindTheRoyalTSSessionList);
                return new Connection[0];
            }

            RTSDocument doc = SerializationManager.LoadObjectFromFile<RTSDocument>(fileName, true);

            return ParseContent(doc);
        }

        /// <summary>
        /// Mirrors Import but deserializes from an in-memory string. A null or empty string is
        /// handled like a missing file.
        /// </summary>
        public static Connection[] ImportFromFileContent(string fileContent)
        {
            if (string.IsNullOrEmpty(fileContent))
            {
                UIService.ShowErrorMessage(MsgResources.UnableToFindTheRoyalTSSessionList);
                return new Connection[0];
            }

            RTSDocument doc = SerializationManager.LoadObjectFromString<RTSDocument>(fileContent, true);

            return ParseContent(doc);
        }

        #region Private Methods

        /// <summary>
        /// Maps one session entry onto a new RDP connection. The string flags are read through
        /// IsTrue, so any value other than "True" in any letter case counts as false.
        /// </summary>
        private static Connection ParseConnections(RTSDocumentCategoriesRTSCategoryConnectionsRTSConnection connection)
        {
            Connection item = ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured);

            item.Name = connection.ConnectionName;
            item.Url = connection.Host;

            // The port is appended only when it is set and differs from the default RDP port, so
            // "3389" or a missing port keeps the bare host.
            if (!string.IsNullOrEmpty(connection.RdpPort) && connection.RdpPort != "3389")
            {
                item.Url = item.Url + ":" + connection.RdpPort;
            }


            item.MetaInformation.MAC = connection.PhysicalAddress;

            item.RDP.Domain = connection.Domain;
            if (!string.IsNullOrEmpty(connection.SavedPassword))
            {
                // The password is decrypted with the fixed string shown. When decryption fails,
                // the password is set to an empty string.
                item.RDP.Password = Decrypt(connection.SavedPassword, "IMPORT-PASSWORD-PLACEHOLDER");
            }
            item.Description = connection.Description;
            item.RDP.UserName = connection.User;

            item.ScreenColor = ParseColorDepth(connection.ColorDepth);

            // With AutoExpand the custom width and height are ignored. Without it, a non-numeric
            // width or height becomes 0.
            if (IsTrue(connection.AutoExpand))
            {
                item.ScreenSize = ScreenSize.CurrentWorkAreaSize;
                item.RDP.ScreenSizingMode = RDPScreenSizingMode.FitToWindow;
            }
            else
            {
                item.ScreenSize = ScreenSize.Custom;
                item.RDP.CustomWidth = ParseInteger(connection.DesktopWidth);
                item.RDP.CustomHeight = ParseInteger(connection.DesktopHeight);
            }
            // SmartSize is applied last and overrides the FitToWindow mode set above. Without it,
            // the mode chosen earlier is kept.
            item.RDP.ScreenSizingMode = (IsTrue(connection.SmartSize)) ? RDPScreenSizingMode.AutoScale : item.RDP.ScreenSizingMode;


            if (IsTrue(connection.EnableWindowsKeys))
            {
                item.KeyboardHook = KeyboardHook.LocalWithRemoteInput;
            }
            else
            {
                item.KeyboardHook = KeyboardHook.OnTheRemoteComputer;
            }

            item.UsesPrinters = IsTrue(connection.RedirectPrinters);
            item.Console = IsTrue(connection.ConnectToConsole);
            // Several source options have the opposite sense to the target properties and are
            // negated. For example, BitmapCaching "True" gives DisableBitmapCache false, and
            // ExternalWindow "True" gives OpenEmbedded false.
            item.DisableBitmapCache = IsTrue(connection.BitmapCaching) == false;

            item.UsesSerialPorts = IsTrue(connection.RedirectPorts);
            item.UsesSmartDevices = IsTrue(connection.RedirectSmartCard);
            item.OpenEmbedded = IsTrue(connection.ExternalWindow) == false;
            item.UsesHardDrives = IsTrue(connection.RedirectDisks);
            item.DisableWallpaper = IsTrue(connection.AllowWallpaper) == false;
            item.FontSmoothing = IsTrue(connection.FontSmoothing);

            item.AlternateShell = connection.StartProgram;
            item.DisableThemes = IsTrue(connection.AllowThemes) == false;
            item.DesktopComposition = IsTrue(connection.DesktopComposition);
            item.SoundHook = ParseSoundHook(connection.AudioSetting);
            item.ShellWorkingDirectory = connection.WorkDir;


            return item;
        }

        /// <summary>
        /// Converts from Base64 and throws on payloads shorter than the 8-byte salt. Both kinds of
        /// failure end up in the catch block of Decrypt.
        /// </summary>
        private static byte[] GetEncryptedData(string encryptedValue)
        {
            byte[] encryptedBytes = Convert.FromBase64String(encryptedValue);

            if (encryptedBytes.Length < 8)
                throw new ArgumentException("Encoded password is too short, so probably wrong.");

            return encryptedBytes;
        }

        /// <summary>
        /// Rijndael.Create defaults to a 256-bit key and a 128-bit block. That means 32 key bytes
        /// and then 16 IV bytes are drawn from the derived stream.
        /// </summary>
        private static SymmetricAlgorithm CreateAesAlgorithm(DeriveBytes passwordBytes)
        {
            var result = Rijndael.Create();
            result.Key = passwordBytes.GetBytes(result.KeySize / 8);
            result.IV = passwordBytes.GetBytes(result.BlockSize / 8);
            return result;
        }

        /// <summary>
        /// Copies the first 8 bytes of the payload. GetEncryptedData has already ensured that at
        /// least 8 bytes exist.
        /// </summary>
        private static byte[] GetSaltFromEncryptedData(byte[] data)
        {
            var resultArray = new byte[8];
            for (var loop = 0; loop < resultArray.Length; loop++)
            {
                resultArray[loop] = data[loop];
            }
            return resultArray;
        }



        /// <summary>
        /// A null document or a null Categories array shows an error and returns an empty array.
        /// </summary>
        private static Connection[] ParseContent(RTSDocument doc)
        {
            RTSDocumentCategoriesRTSCategory[] cat = new RTSDocumentCategoriesRTSCategory[0];

            if (doc == null || doc.Categories == null)
            {
                UIService.ShowErrorMessage(MsgResources.UnableToLoadTheRoyalTSSessionFromXML);
                return new Connection[0];
            }

            // For "Encrypted" documents the user may choose to continue. If they do not answer
            // Yes, the method returns null rather than an empty array.
            if (doc.Level == "Encrypted")
            {
                if (UIService.ShowYesNoQuestionMessage(MsgResources.RoyalTSUnableToImportEncryptedPasswordContinue) !=
                    DialogResult.Yes)
                {
                    return null;
                }
            }

            // "Restricted" documents always return null after a warning, and no connections are
            // read.
            if (doc.Level == "Restricted")
            {
                UIService.ShowWarningMessage(MsgResources.TheRoyalTSFileIsEncryptedUseTheApplicationTo);
                return null;
            }

            var items = new List<Connection>();
            for (int i = 0; i < doc.Categories.Length; i++)
            {
                cat = doc.Categories;

                var c = cat[i];
                // A category with no Connections element leaves con null and is skipped.
                RTSDocumentCategoriesRTSCategoryConnectionsRTSConnection[] con = c.Connections;
                if (con == null)
                {
                    continue;
                }

                for (int I = 0; I < con.Length; I++)
                {
                    Connection item = ParseConnections(con[I]);

                    if (item != null)
                    {
                        // Each connection's Group is the name of the category it was found in.
                        item.Group = c.CategoryName;
                        items.Add(item);
                    }
                }
            }
            return items.ToArray();
        }



        private static Boolean IsTrue(string value)
        {
            return StringUtils.AreCaseInsensitiveEquals(value, "True");
        }

        /// <summary>
        /// Returns 0 for null, empty or unparsable input, because TryParse leaves val at 0 when it
        /// fails.
        /// </summary>
        private static int ParseInteger(string value)
        {
            int val = 0;

            try
            {
                int.TryParse(value, out val);
            }
            catch
            { }

            return val;
        }

        /// <summary>
        /// Maps the color-depth name to a ScreenColor. For example, "Rdc8Bits" becomes C256, and an
        /// unknown value or null becomes C24Bits.
        /// </summary>
        private static ScreenColor ParseColorDepth(string value)
        {
            return (value == "Rdc15Bits") ? ScreenColor.C15Bits : (value == "Rdc16Bits") ? ScreenColor.C16Bits : (value == "Rdc24Bits") ? ScreenColor.C24Bits : (value == "Rdc8Bits") ? ScreenColor.C256 : (value == "Rdc32BitsWithAlpha") ? ScreenColor.C32Bits : ScreenColor.C24Bits;
        }

        /// <summary>
        /// Unknown or missing audio settings fall back to BringToThisComputer, the same result as
        /// "PlayLocally".
        /// </summary>
        private static SoundHook ParseSoundHook(String value)
        {
            return (value == "PlayLocally") ? SoundHook.BringToThisComputer : (value == "PlayOnRemoteComputer") ? SoundHook.LeaveAtRemoteComputer : (value == "DoNotPlay") ? SoundHook.DoNotPlay : SoundHook.BringToThisComputer;
        }

        #endregion

        #endregion
    }
}
