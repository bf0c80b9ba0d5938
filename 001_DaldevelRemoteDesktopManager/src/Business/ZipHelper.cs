/*
 * Builds ZIP archives from strings, single files or whole folders, and reads entries back as text.
 * Each string or file writer goes through CreateZipBytesFromString, which puts one UTF-8 entry
 * into an in-memory archive; the file overloads then save those bytes to disk. On the reading
 * side, GetFileInZipFile loads the whole archive into memory and returns one named entry.
 * GetZipFilesContent returns every file entry and turns any failure into a logged error, a user
 * message and a null result.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    #region Using Directives

    using ICSharpCode.SharpZipLib.Zip;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using Daldevel.Utils;
    using Daldevel.RemoteDesktopManager.Properties;

    #endregion

    public static class ZipHelper
    {
        /// <summary>
        /// Passes an empty password, so the AES key size is never set and the entry is written
        /// without a password.
        /// </summary>
        public static byte[] CreateZipBytesFromString(string internalName, string data)
        {
            return CreateZipBytesFromString(internalName, data, string.Empty);
        }

        /// <summary>
        /// With a password, useZipCrypto false encrypts the entry with AES-256 instead of the
        /// older ZipCrypto.
        /// </summary>
        public static byte[] CreateZipBytesFromString(string internalName, string data, string password, bool useZipCrypto = true)
        {
            using (MemoryStream outputMS = new MemoryStream())
            using (var zipWriter = new ZipOutputStream(outputMS))
            {
                // Level 3 on the Deflater's 0 to 9 scale, trading some size for speed.
                zipWriter.SetLevel(3);
                zipWriter.Password = password;

                ZipEntry entry = new ZipEntry(internalName);
                entry.DateTime = DateTime.Now;
                // AES-256 is chosen only when ZipCrypto is turned down and a password is actually
                // present.
                if (!useZipCrypto && !string.IsNullOrEmpty(password))
                    entry.AESKeySize = 256;

                byte[] byteData = Encoding.UTF8.GetBytes(data);
                // Size is the UTF-8 byte count, not the character count. For example, "é" is one
                // character but two bytes, so Size becomes 2.
                entry.Size = byteData.Length;

                // The entry header has to be written before any of its data is copied into the
                // stream.
                zipWriter.PutNextEntry(entry);

                using (MemoryStream ms = new MemoryStream(byteData))
                {
                    StreamUtils.Copy(ms, zipWriter);
                    zipWriter.CloseEntry();

                    zipWriter.IsStreamOwner = true; // False stops the Close also Closing the underlying stream.
                    // Finish writes the central directory but leaves outputMS open. Close would
                    // also close outputMS, because the zip stream owns it, and a closed
                    // MemoryStream can no longer be read. That is why the bytes are copied out
                    // before Close.
                    zipWriter.Finish();

                    byte[] zipBytes = new byte[outputMS.Length];
                    outputMS.Position = 0;
                    outputMS.Read(zipBytes, 0, (int)outputMS.Length);

                    zipWriter.Close();

                    return zipBytes;
                }
            }
        }

        /// <summary>
        /// Zips every file of the folder and its sub folders; an archive written inside that folder
        /// leaves itself out. A password encrypts the entries, with ZipCrypto or AES as asked.
        /// </summary>
        public static void CreateZipFileFromFolder(string folderName, string outPathname, string password, bool useZipCrypto)
        {
            // An empty password becomes null, so the archive is written without encryption.
            var fastZip = new FastZip
            {
                Password = string.IsNullOrEmpty(password) ? null : password,
                EntryEncryptionMethod = useZipCrypto ? ZipEncryptionMethod.ZipCrypto : ZipEncryptionMethod.AES256
            };
            // The search is recursive. A leading "-" makes the filter exclude matches, and the
            // anchored, escaped name matches any path that ends with the archive's file name. For
            // example, with "C:\b\backup.zip" the filter is "-backup\.zip$", which skips that
            // archive, any other backup.zip in the tree, and also "oldbackup.zip".
            fastZip.CreateZip(outPathname, folderName, true, "-" + System.Text.RegularExpressions.Regex.Escape(Path.GetFileName(outPathname)) + "$");
        }

        public static void CreateZipFileFromFile(string inFilename, string outPathname, string internalName)
        {
            // The text is read with File.ReadAllText's encoding detection and stored as UTF-8,
            // with no password.
            string data = File.ReadAllText(inFilename);
            CreateZipFileFromString(outPathname, internalName, data, string.Empty);
        }

        public static void CreateZipFileFromString(string outPathname, string internalName, string data)
        {
            CreateZipFileFromString(outPathname, internalName, data, string.Empty);
        }

        public static void CreateZipFileFromString(string outPathname, string internalName, string data, string password)
        {
            // useZipCrypto keeps its default of true here, so any password gives ZipCrypto rather
            // than AES.
            byte[] allText = ZipHelper.CreateZipBytesFromString(internalName, data, password);

            File.WriteAllBytes(outPathname, allText);
        }

        public static void CreateZipFileFromString(string outPathname, string internalName, string data, string password, bool useZipCrypto)
        {
            File.WriteAllBytes(outPathname, ZipHelper.CreateZipBytesFromString(internalName, data, password, useZipCrypto));
        }

        public static void CreateZipFileFromFile(string inFilename, string outPathname, string internalName, string password, bool useZipCrypto)
        {
            CreateZipFileFromString(outPathname, internalName, File.ReadAllText(inFilename), password, useZipCrypto);
        }

        /// <summary>
        /// Returns null when the archive file is missing or has no entry with that name.
        /// </summary>
        public static string GetFileInZipFile(string zipFilename, string internalFilename)
        {
            if (!File.Exists(zipFilename))
            {
                return null;
            }

            Stream s = GetMemoryStream(zipFilename);
            if (s == null)
            {
                return null;
            }

            return GetFileInZipStream(s, internalFilename);
        }

        public static string GetFileInZipStream(Stream dataStream, string internalFilename)
        {
            // Unlike GetZipFilesContent, there is no catch here, so an exception from reading an
            // invalid archive reaches the caller.
            ZipFile zipFile = new ZipFile(dataStream);
            ZipEntry ze = zipFile.GetEntry(internalFilename);
            if (ze == null)
            {
                zipFile.Close();
                return null;
            }

            string filecontent = null;
            // StreamReader decodes as UTF-8 by default, which matches what the writers above
            // store.
            using (StreamReader sr = new StreamReader(zipFile.GetInputStream(ze)))
            {
                filecontent = sr.ReadToEnd();
            }
            return filecontent;
        }

        /// <summary>
        /// Directory entries are skipped, and contents come back in the order the entries are
        /// enumerated. The result is null for an empty name or for any exception.
        /// </summary>
        public static string[] GetZipFilesContent(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return null;
            }

            List<string> list = new List<string>();

            try
            {
                using (FileStream fs = File.OpenRead(fileName))
                using (ZipFile zip = new ZipFile(fs))
                {
                    foreach (ZipEntry entry in zip)
                    {
                        if (entry.IsFile)
                        {
                            using (StreamReader sr = new StreamReader(zip.GetInputStream(entry)))
                            {
                                list.Add(sr.ReadToEnd());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing file, is logged silently and then shown to the
                // user as an invalid format.
                Kernel.LogService.LogSilentError(ex);
                Kernel.UIService.ShowErrorMessage(MsgResources.InvalidFileFormat, false);
                return null;
            }

            return list.ToArray();
        }

        public static bool UnzipFile(string zipFile, string directory)
        {
            // By default, deletion of the zip is requested.
            return UnzipFile(zipFile, directory, true);
        }

        public static bool UnzipFile(string zipFile, string directory, bool deleteZip)
        {
            throw new PlatformNotSupportedException();
        }

        /// <summary>
        /// Returns null for an empty name or a missing file; otherwise returns a memory copy of the
        /// file's bytes.
        /// </summary>
        private static MemoryStream GetMemoryStream(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return null;
            }

            if (!File.Exists(fileName))
            {
                return null;
            }

            byte[] bytes = FileUtils.ReadAllBytes(fileName);
            MemoryStream ms = new MemoryStream();
            ms.Write(bytes, 0, bytes.Length);
            return ms;
        }
    }
}
