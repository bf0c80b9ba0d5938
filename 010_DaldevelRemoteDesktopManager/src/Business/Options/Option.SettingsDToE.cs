/*
 * Holds part of Option's serialized settings, most of them auto-properties whose DefaultValue
 * attributes let XmlSerializer leave out values equal to the default. The members with more logic
 * handle stored secrets, and the path each takes depends on ApplicationPasswordEncrypt and
 * ApplicationPassword. When that mode is off, the raw text is kept in an [XmlIgnore] ...Plain
 * property and handed back unchanged on save. When it is on, EncryptedDataSources turns each
 * stored string into a BaseConnectionDataSource in dataSourceList, and its getter rebuilds the
 * strings from DataSourcesLegacy. The three two-factor properties decrypt into, and encrypt from,
 * their matching TwoFactor properties. Each setter reads the two mode values at the moment it
 * runs, so their state at that time decides which path is taken.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using Daldevel.Cryptography;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using RemoteDesktopManager.Business.Shared.Managers;

namespace Daldevel.RemoteDesktopManager.Business.Options
{
    public partial class Option : IOption, IAppConfigOptions
    {
        #region Properties

        [DefaultValue(false)]
        public bool DontShowFreeUpgradePeriodOver { get; set; }

        [DefaultValue(false)]
        public bool DontShowSubscriptionExpired { get; set; }

        [DefaultValue("")]
        public string DownloadRecordingPath { get; set; }

        [DefaultValue(DuoCapability.None)]
        public DuoCapability DuoAutoCapability { get; set; }

        /// <summary>
        /// Passes straight through to duplicateEntryReportConfiguration with no checks, so null is
        /// stored as given.
        /// </summary>
        public DuplicateEntryReportConfiguration DuplicateEntryReportConfiguration
        {
            get => duplicateEntryReportConfiguration;
            set
            {
                duplicateEntryReportConfiguration = value; 
            }
        }

        [DefaultValue("")]
        public string DuplicateEntryStartAtFormat { get; set; }

        /// <summary>
        /// DefaultValue only controls whether XmlSerializer writes the value. It does not set the
        /// starting value, so this suffix is not applied unless something else assigns it.
        /// </summary>
        [DefaultValue(" - Copy")]
        public string DuplicateEntrySuffix { get; set; }

        [DefaultValue(DuplicateEntrySuffixMethod.Auto)]
        public DuplicateEntrySuffixMethod DuplicateEntrySuffixMethod { get; set; }

        [DefaultValue(false)]
        public bool EnableSelectionInDescription { get; set; }

        /// <summary>
        /// Exposes dwlKeys as an array for serialization. Assigning replaces the whole list, and
        /// null leaves it empty. Reading returns a new array from ToArray, so changing that array
        /// does not change dwlKeys.
        /// </summary>
        public string[] DwlKeyArray
        {
            set
            {
                dwlKeys.Clear();

                if (value == null)
                {
                    return;
                }

                dwlKeys.AddRange(value);
            }
            get => dwlKeys.ToArray();
        }

        [DefaultValue(1000)]
        public int EmbeddedDelay { get; set; }

        [DefaultValue(20)]
        public int EmbeddedSplitterDistance { get; set; }

        [DefaultValue(false)]
        public bool EnableDaldevelTerminalLogging { get; set; }

        [DefaultValue(false)]
        public bool EnableOfflineReadWriteLocks { get; set; }

        [DefaultValue(false)]
        public bool EnablePluginsInEmbeddedChrome { get; set; }

        [DefaultValue(false)]
        public bool EnableRebexLogging { get; set; }

        /// <summary>
        /// Stores data sources as one string per source, in layers. The getter writes TypeName +
        /// VersioningTag + XML, applies the UnsafeEncryptionManager step keyed by
        /// GetApplicationPasswordForEncryption(), then applies LocalEncryptionManager with Base64.
        /// The setter undoes those layers in reverse order, so adding or reordering a layer on one
        /// side needs the same change on the other.
        /// </summary>
        public string[] EncryptedDataSources
        {
            set
            {
                // A null assignment returns before anything is touched, so the current list and
                // the Plain copy are both kept.
                if (value == null)
                {
                    return;
                }
                
                // Without encryption active, the strings are kept verbatim and no data source
                // objects are built from them.
                if (!ApplicationPasswordEncrypt || ApplicationPassword == null)
                {
                    EncryptedDataSourcesPlain = value;
                    return;
                }

                // An empty array returns before DataSourceListClear, so the data sources already
                // loaded stay in place.
                if (value.Length == 0)
                {
                    return;
                }

                //clear data before creating them. making sure the data will not be added twice
                DataSourceListClear();

                foreach (var item in value)
                {
                    var stringContent = item;

                    try
                    {
                        // This point is reached only with ApplicationPasswordEncrypt set and
                        // ApplicationPassword non-null, so the outer layer is removed for every
                        // item.
                        if (ApplicationPasswordEncrypt && (EncryptionInfo != null || ApplicationPassword != null))
                        {
                            try
                            {
                                // The first attempt uses LocalEncryptionManager. Any exception
                                // falls back to UnsafeAdvancedEncryptionManager, whose bytes are
                                // read as UTF-8. If both fail, the exception goes to the outer
                                // catch.
                                stringContent = LocalEncryptionManager.DecryptBase64StringAsUtf8String(item, null);
                            }
                            catch (Exception)
                            {
                                stringContent = Encoding.UTF8.GetString(UnsafeAdvancedEncryptionManager.ApplicationPasswordDecrypt(item, null));
                            }
                        }

                        stringContent = UnsafeEncryptionManager.Deobfuscate(stringContent, GetApplicationPasswordForEncryption());

                        // Splits at the first VersioningTag. For example, with a 20-character type
                        // name before the tag, index is 20: the name is characters 0 to 19, and
                        // the XML begins at 20 plus the tag length. If the tag is missing, nothing
                        // is added and nothing is logged.
                        var index = stringContent.IndexOf(BaseConnectionDataSource.VersioningTag, StringComparison.Ordinal);

                        if (index > -1)
                        {
                            var typeName = stringContent.Substring(0, index);
                            var content = stringContent.Substring(index + BaseConnectionDataSource.VersioningTag.Length);

                            var type = DataSourceTypeManager.FindType(typeName.Trim());

                            // An unknown type name skips only this item. The warning is there
                            // because the next save rebuilds the strings from the loaded objects,
                            // so this item would not be written back.
                            if (type == null)
                            {
                                LogManager.LogDebug($"DataType not found. (Data will be lost if saved! {typeName})", Daldevel.RemoteDesktopManager.DebugLevel.Warning, false);
                                continue;
                            }

                            var dataSource = SerializationManager.LoadObjectFromString(content, type, false) as BaseConnectionDataSource;

                            if (dataSource != null)
                            {
                                // Migrate runs before the object is added, so every source in the
                                // list has already been through it.
                                dataSource.Migrate();
                                dataSourceList.Add(dataSource);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        // Fallback for any failure above. It treats the item as Base64 of UTF-8
                        // XML whose root element name is the type name. If the text does not start
                        // with that root prefix, the item is skipped without logging.
                        try
                        {
                            byte[] data = Convert.FromBase64String(item);
                            var strContent = Encoding.UTF8.GetString(data);

                            if (strContent.StartsWith(@"<RemoteDesktopManager"))
                            {
                                    // The first node of the parsed document is used as the root.
                                    // If that node is not an element, for example a comment, the
                                    // item is skipped.
                                    var rootElement = XDocument.Parse(strContent).Nodes().FirstOrDefault() as XElement;

                                    if (rootElement == null)
                                    {
                                        continue;
                                    }

                                    var type = DataSourceTypeManager.FindType(rootElement.Name.ToString());
                                    
                                    if (type == null)
                                    {
                                        LogManager.LogDebug($"DataType not found. (Data will be lost if saved! {rootElement.Name})", Daldevel.RemoteDesktopManager.DebugLevel.Warning, false);
                                        continue;
                                    }
                                    
                                    var dataSource = SerializationManager.LoadObjectFromString(strContent, type, false) as BaseConnectionDataSource;

                                    if (dataSource != null)
                                    {
                                        dataSource.Migrate();
                                        dataSourceList.Add(dataSource);
                                    }
                                }
                        }
                        catch
                        {
                            // Only the original exception is logged. The whole input array, not
                            // just this item, goes into the Plain copy, and the loop carries on
                            // with the next item.
                            LogManager.LogDebug(exception);
                            EncryptedDataSourcesPlain = value;
                        }
                    }
                }
                // Ordinal comparison sorts by character code, so "Zeta" comes before "alpha",
                // because uppercase letters have lower codes than lowercase ones.
                dataSourceList.Sort((o1, o2) => string.CompareOrdinal(o1.Name, o2.Name));
                // dataSourceArray is a snapshot of the sorted list taken at this point, so later
                // changes to dataSourceList are not reflected in it.
                dataSourceArray = dataSourceList.ToArray();
            }
            get
            {
                if (!ApplicationPasswordEncrypt || ApplicationPassword == null)
                {
                    return EncryptedDataSourcesPlain;
                }
                var encryptedDataSources = new List<string>();

                // Reads DataSourcesLegacy rather than dataSourceList, and stamps each item's
                // VersionStamp. Reading this property therefore changes those objects.
                foreach (var item in DataSourcesLegacy)
                {
                    item.VersionStamp = AuthenticationManager.VersionStamp;
                    var serialized = item.GetType().Name + BaseConnectionDataSource.VersioningTag + SerializationManager.SaveObjectToString(item);

                    serialized = UnsafeEncryptionManager.Obfuscate(serialized, GetApplicationPasswordForEncryption());

                    if (ApplicationPasswordEncrypt)
                    {
                        if (EncryptionInfo != null || ApplicationPassword != null)
                        {
                            serialized = LocalEncryptionManager.EncryptUtf8StringAsBase64String(serialized, null);
                        }
                    }

                    encryptedDataSources.Add(serialized);
                }

                return encryptedDataSources.ToArray();
            }

        }

        /// <summary>
        /// Not serialized. It holds the raw strings so they can be returned unchanged when
        /// encryption is off or decoding failed.
        /// </summary>
        [XmlIgnore] public string[] EncryptedDataSourcesPlain { get; set; }

        [DefaultValue("")]
        public string EncryptedTwoFactorDuo
        {
            get
            {
                if (!ApplicationPasswordEncrypt || ApplicationPassword == null)
                    return EncryptedTwoFactorDuoPlain;

                string result;

                try
                {
                    result = Managed.EncryptWithPasswordAsBase64String(TwoFactorDuo, GetApplicationPasswordForEncryption());
                    if (ApplicationPasswordEncrypt && (EncryptionInfo != null || ApplicationPassword != null))
                        result = LocalEncryptionManager.EncryptUtf8StringAsBase64String(result);
                }
                catch (DaldevelCryptoException exception)
                {
                    LogManager.LogDebug(exception);
                    // If encryption fails, the last raw value is returned instead of the current
                    // TwoFactorDuo, so an unencrypted edit is not written out.
                    return EncryptedTwoFactorDuoPlain;
                }

                return result;
            }
            set
            {
                // Null or empty input is ignored, so an empty element in the file keeps both
                // TwoFactorDuo and the Plain copy as they were.
                if (string.IsNullOrEmpty(value))
                    return;

                if (!ApplicationPasswordEncrypt || ApplicationPassword == null)
                {
                    EncryptedTwoFactorDuoPlain = value;
                    return;
                }

                string val = value;

                try
                {
                    if (ApplicationPasswordEncrypt && (EncryptionInfo != null || ApplicationPassword != null))
                        val = LocalEncryptionManager.DecryptBase64StringAsUtf8String(value);

                    val = Managed.DecryptWithPasswordAsUtf8String(val, GetApplicationPasswordForEncryption());
                }
                catch (DaldevelCryptoException exception)
                {
                    LogManager.LogDebug(exception);
                    // The undecodable text is kept verbatim in the Plain copy, and TwoFactorDuo
                    // stays unchanged.
                    EncryptedTwoFactorDuoPlain = value;
                    return;
                }

                TwoFactorDuo = val;
            }
        }

        /// <summary>
        /// Not serialized. It keeps the raw stored text so that it can be written back when
        /// encryption is off or fails.
        /// </summary>
        [XmlIgnore]
        public string EncryptedTwoFactorDuoPlain { get; set; }

        [DefaultValue("")]
        public string EncryptedTwoFactorGoogleAuthenticator
        {
            get
            {
                if (!ApplicationPasswordEncrypt || ApplicationPassword == null)
                    return EncryptedTwoFactorGoogleAuthenticatorPlain;

                string result;

                try
                {
                    result = Managed.EncryptWithPasswordAsBase64String(TwoFactorGoogleAuthenticator, GetApplicationPasswordForEncryption());
                    if (ApplicationPasswordEncrypt && (EncryptionInfo != null || ApplicationPassword != null))
                        result = LocalEncryptionManager.EncryptUtf8StringAsBase64String(result);
                }
                catch (DaldevelCryptoException exception)
                {
                    LogManager.LogDebug(exception);
                    return EncryptedTwoFactorGoogleAuthenticatorPlain;
                }

                return result;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    return;

                if (!ApplicationPasswordEncrypt || ApplicationPassword == null)
                {
                    EncryptedTwoFactorGoogleAuthenticatorPlain = value;
                    return;
                }

                string val = value;

                try
                {
                    if (ApplicationPasswordEncrypt && (EncryptionInfo != null || ApplicationPassword != null))
                        val = LocalEncryptionManager.DecryptBase64StringAsUtf8String(value);

                    val = Managed.DecryptWithPasswordAsUtf8String(val, GetApplicationPasswordForEncryption());
                }
                catch (DaldevelCryptoException exception)
                {
                    LogManager.LogDebug(exception);
                    // On a decryption failure, the raw value is kept and
                    // TwoFactorGoogleAuthenticator is not assigned.
                    EncryptedTwoFactorGoogleAuthenticatorPlain = value;
                    return;
                }

                TwoFactorGoogleAuthenticator = val;
            }
        }

        [XmlIgnore]
        public string EncryptedTwoFactorGoogleAuthenticatorPlain { get; set; }

        [DefaultValue("")]
        public string EncryptedTwoFactorYubiKey
        {
            get
            {
                if (!ApplicationPasswordEncrypt || ApplicationPassword == null)
                    return EncryptedTwoFactorYubiKeyPlain;

                string result;

                try
                {
                    result = Managed.EncryptWithPasswordAsBase64String(TwoFactorYubiKey, GetApplicationPasswordForEncryption());
                    if (ApplicationPasswordEncrypt && (EncryptionInfo != null || ApplicationPassword != null))
                        result = LocalEncryptionManager.EncryptUtf8StringAsBase64String(result);
                }
                catch (DaldevelCryptoException exception)
                {
                    LogManager.LogDebug(exception);
                    return EncryptedTwoFactorYubiKeyPlain;
                }

                return result;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    return;

                if (!ApplicationPasswordEncrypt || ApplicationPassword == null)
                {
                    EncryptedTwoFactorYubiKeyPlain = value;
                    return;
                }

                string val = value;

                try
                {
                    if (ApplicationPasswordEncrypt && (EncryptionInfo != null || ApplicationPassword != null))
                        val = LocalEncryptionManager.DecryptBase64StringAsUtf8String(value);

                    val = Managed.DecryptWithPasswordAsUtf8String(val, GetApplicationPasswordForEncryption());
                }
                catch (DaldevelCryptoException exception)
                {
                    LogManager.LogDebug(exception);
                    // On a decryption failure, the raw value is kept and TwoFactorYubiKey is not
                    // assigned.
                    EncryptedTwoFactorYubiKeyPlain = value;
                    return;
                }

                TwoFactorYubiKey = val;
            }
        }

        [XmlIgnore]
        public string EncryptedTwoFactorYubiKeyPlain { get; set; }


        /// <summary>
        /// The setters and getters above test this for non-null. An empty string still counts as
        /// present there.
        /// </summary>
        [DefaultValue("")]
        public string EncryptionInfo { get; set; }

        [DefaultValue(false)]
        public bool EnsureKeePassPresent { get; set; }

        [DefaultValue("")]
        public string ErrorCompany { get; set; }

        [DefaultValue("")]
        public string ErrorEmail { get; set; }

        [DefaultValue(false)]
        public bool ErrorIncludeDiagnostic { get; set; }

        [DefaultValue("")]
        public string ErrorName { get; set; }

        #endregion
    }
}
