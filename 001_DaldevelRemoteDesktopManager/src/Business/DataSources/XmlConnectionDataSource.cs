using Daldevel.Drawing;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.Importers.RoyalTSV3;
using Daldevel.Utils;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business.Importers;
using Daldevel.RemoteDesktopManager.Properties;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Daldevel.RemoteDesktopManager.Business;
using Environment = Android.OS.Environment;
using Application = Android.App.Application;
using static Daldevel.RemoteDesktopManager.Kernel;
using DialogResult = System.Windows.Forms.DialogResult;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    [XmlSerializerAssembly("Services.XmlSerializers")]
    [Serializable]
    public class XmlConnectionDataSource : BaseXmlConnectionDataSource
    {
        /// <summary>
        /// Set only by ImportV1 after a plain XML load, these two fields are the baseline
        /// HasSessionChanged compares against. Saving does not refresh them.
        /// </summary>
        private DateTime cacheFileLastWriteTime;
        private long cacheFileSize;
        /// <summary>
        /// Cached result of FullFileName. An empty value makes the getter rebuild it from FileName.
        /// </summary>
        private string fullFileName;
        /// <summary>
        /// In-memory list that batch operations edit. SaveData does not write it while a batch is
        /// open.
        /// </summary>
        private List<Connection> batchConnections = new List<Connection>();

        protected List<Connection> BatchConnections { get => batchConnections; set => batchConnections = value; }

        /// <summary>
        /// The data source always reports full offline mode. Migrate and ShouldSerializeOfflineMode
        /// keep the stored setting in line with this.
        /// </summary>
        protected override OfflineMode OfflineModeOverride => OfflineMode.FullOffline;

        public override Image DashboardImageLarge
        {
            get { return ImageResources.DashboardXmlLarge; }
        }

        public override Image ImageLarge
        {
            get { return ImageResources.DataSourceXMLLarge; }
        }

        public override Image ImageSmall
        {
            get { return ImageResources.DataSourceXMLSmall; }
        }

        public override bool AllowCustomImageDefaultValue => false;

        public bool AutoRefresh { get; set; }

        public override DataSourceType DataSourceType
        {
            get { return DataSourceType.XML; }
        }

        public override DataSourceUsage DataSourceUsage
        {
            get { return DataSourceUsage.Connections; }
        }

        [XmlIgnore]
        public override bool DefaultSettingsRequired
        {
            get
            {
                return string.IsNullOrWhiteSpace(FileName);
            }
        }

        public string FileName { get; set; }

        [XmlIgnore]
        public string FullFileName
        {
            get
            {
                // Once computed, the path is reused until fullFileName is cleared.
                // FinalizeXmlMigration and Assign (on its target) clear it.
                if (string.IsNullOrEmpty(fullFileName))
                {
                    // Names with % or $ and content URIs are kept as written. Other names are
                    // resolved against the data sources directory. For example, "Sessions.xml"
                    // becomes that directory plus "Sessions.xml". A rooted name, such as the one
                    // SetDefaultSettings builds, comes back unchanged, because Path.Combine
                    // returns a rooted second argument as is.
                    if (FileName.Contains("%") || FileName.Contains("$")
                        || FileName.StartsWith(@"content://"))

                    {
                        fullFileName = FileName;
                    }
                    else
                    {
                        fullFileName = Path.Combine(FileService.GetDataSourcesDirectory(), FileName);
                    }
                }

                return fullFileName;
            }
            set
            {
                fullFileName = value;
            }
        }

        public bool IsLocatedInSharedStorage => ScopedStorageHelper.IsLocatedInSharedStorage(this.FullFileName);
        
        public override bool SupportBackup => true;

        public override bool SupportMasterKey => true;

        public override bool SupportOfflineMode => false;

        public override string SvgName
        {
            get { return SvgNames.XML; }
        }

        public override string TypeName
        {
            get { return BusinessResources.DataSourceType_XML; }
        }

        /// <summary>
        /// Parses FileName rather than FullFileName. It only points at the file when FileName
        /// itself is a content URI.
        /// </summary>
        private Android.Net.Uri ContentFileUri => Android.Net.Uri.Parse(FileName);

        private bool FileExists => ScopedStorageHelper.ExternalOrInternalFileExits(FullFileName, true);

        public override void Assign(BaseConnectionDataSource dataSource)
        {
            base.Assign(dataSource);

            // Copies this instance's file settings into the given source, not the other way round.
            // It then clears that source's cached path so it is rebuilt from the new FileName.
            if (dataSource is XmlConnectionDataSource x)
            {
                x.FileName = FileName;
                x.AutoRefresh = AutoRefresh;
                x.fullFileName = string.Empty;
            }
        }

        public override void BeginBatch()
        {
            // The file is reread into BatchConnections only when no batch is open yet, before
            // base.BeginBatch runs. If a batch is already open, the list built so far is kept.
            if (!IsInBatch)
            {
                var connections = GetConnections();
                BatchConnections.Clear();
                BatchConnections.AddRange(connections);
            }

            base.BeginBatch();
        }

        public override bool DeleteConnection(Connection connection)
        {
            List<Connection> connections;

            if (IsInBatch)
            {
                // Inside a batch the removal changes BatchConnections, and SaveData below returns
                // true without writing.
                connections = BatchConnections;
            }
            else
            {
                // GetConnections returns an array, so the connections are copied into a list that
                // DoRemove and SaveData can change.
                connections = new List<Connection>();
                var existingConnections = GetConnections();

                if (!ArrayUtils.IsNullOrEmpty(existingConnections))
                {
                    connections.AddRange(existingConnections);
                }
            }

            BaseConnectionDataSource.DoRemove(connections, connection);

            return SaveData(connections);
        }

        public override void EndBatch()
        {
            // The base call must run first. While IsInBatch is still true, SaveData returns
            // without writing anything.
            base.EndBatch();

            if (!(IsInBatch))
            {
                SaveData(BatchConnections);
            }
        }

        public bool FinalizeXmlMigration(string fileNameMigrate)
        {
            // Clears the cached path so that FileExists resolves the new file name rather than the
            // old one.
            fullFileName = string.Empty;
            FileName = fileNameMigrate;
            return (FileExists);
        }

        public override Connection[] GetConnections()
        {
            using (var doLogStep = DebugStopwatchManager.Create("XmlConnectionDataSource.GetConnections", true, ProfilerLevel.Normal))
            {
                // A missing file reads as an empty set, without trying to parse anything.
                if (FileExists == false)
                {
                    return new Connection[0];
                }

                return LoadData();
            }
        }

        public override string GetDataSourceFileName()
        {
            return FullFileName;
        }

        public override DataSourceSettings GetDataSourceSettings()
        {
            DataSourceSettings dataSourceSettings = base.GetDataSourceSettings();
            string fileName = this.FullFileName;

            if (fileName == null || dataSourceSettings == null)
            {
                return dataSourceSettings;
            }

            // The extension is lowercased here. For Royal TS files, local favorites and
            // local-specific settings are turned off.
            string extension = Path.GetExtension(fileName.ToLower());
            bool allowLocalSettings = extension != ".rtsz" && extension != ".rtsx" && extension != ".rtsj";

            dataSourceSettings.DisableLocalFavorites = !allowLocalSettings;
            dataSourceSettings.AllowLocalSpecificSettings = allowLocalSettings;
            return dataSourceSettings;
        }

        public override BaseConnectionDataSource.EditionMigrationFileInformation GetMigrationInformation()
        {
            return (new XmlConnectionDataSource.XmlEditionMigrationFileInformation(this));
        }

        public override bool HasSessionChanged()
        {
            long fileSize = 0;
            DateTime lastWriteTime;

            if (FileExists == false)
            {
                return true;
            }

            // A zero cached size means no plain XML load has recorded a baseline yet, or the file
            // was empty when loaded. Either way the session counts as changed.
            if (cacheFileSize == 0L)
            {
                return true;
            }

            if (IsLocatedInSharedStorage)
            {
                lastWriteTime = ScopedStorageHelper.GetLastWriteTime(this.ContentFileUri);
                fileSize = ScopedStorageHelper.GetFileSize(this.ContentFileUri);
            }
            else
            {
                fileSize = FileUtils.GetFileSize(FullFileName);
                lastWriteTime = File.GetLastWriteTime(FullFileName);
            }

            // The write time is checked only when the sizes match. For example, with 2048 bytes
            // cached: a file now at 2100 bytes reports a change right away, and a file still at
            // 2048 bytes reports one only if its write time differs from the cached one.
            if (fileSize == cacheFileSize)
            {
                return lastWriteTime != cacheFileLastWriteTime;
            }

            return true;
        }

        public override bool Initialize()
        {
            base.Initialize();

            // When the file is missing, an empty file is saved. Master-key prompting and the key
            // are switched off for that save and restored afterwards.
            if (FileExists)
            {
                return true;
            }

            bool promptForMasterKeyPassword = PromptForMasterKeyPassword;
            SecureString masterKey = MasterKey;

            _ = PowerShellManager.IsPowerShell;
            PromptForMasterKeyPassword = false;
            MasterKey = StringUtils.EmptySecureString;
            // This goes through SaveData, so the empty list is written only when Loaded is true
            // and no batch is open.
            SaveData(new List<Connection>());
            PromptForMasterKeyPassword = promptForMasterKeyPassword;
            MasterKey = masterKey;

            return true;
        }

        public override void Migrate()
        {
            base.Migrate();

            // Forces full offline mode to match OfflineModeOverride.
            if (!(this.OfflineMode == OfflineMode.FullOffline))
            {
                this.OfflineMode = OfflineMode.FullOffline;
            }
        }

        public override bool MigrateStandardEdition()
        {
            var migrated = false;

            // Both paths are expanded and made absolute. The target keeps the source's file name
            // inside the application data user folder.
            string fileName = Path.GetFullPath(VariableManager.ExpandEnvironmentVariables(FileName));
            string fileToWrite = Path.GetFullPath(VariableManager.ExpandEnvironmentVariables(FileUtils.Combine(ScopedStorageHelper.ApplicationDataUserFolder, Path.GetFileName(fileName))));

            if (!CanMigrateStandardFile(fileName, fileToWrite))
            {
                return false;
            }

            try
            {
                // Without the overwrite flag, File.Copy throws if the target already exists. Any
                // exception is logged, false is returned, and FileName stays unchanged.
                File.Copy(fileName, fileToWrite);

                FileName = fileToWrite;

                migrated = true;
            }
            catch (Exception exception)
            {
                LogManager.LogSilentError(exception, true);
                migrated = false;
            }

            return migrated;
        }

        public override Nullable<bool> RestoreConnections(Connection[] connections)
        {
            // Replaces the whole stored content with the given connections.
            var list = new List<Connection>(connections);
            return SaveData(list);
        }

        public override Nullable<bool> SaveConnection(Connection connection)
        {
            using (var doLogStep = DebugStopwatchManager.Create("XmlConnectionDataSource.SaveConnection", true, ProfilerLevel.Normal))
            {
                try
                {
                    return InternalSaveConnection(connection);
                }
                catch (IOException)
                {
                    // If the file is locked and the user agrees, the save is retried once.
                    // Otherwise, or if the retry fails too, the exception reaches the caller.
                    if (UIService.ShowYesNoQuestionMessage(MsgResources.UnableToSaveLockedByAnotherProcess) == DialogResult.Yes)
                    {
                        return (InternalSaveConnection(connection));
                    }

                    throw;
                }
            }
        }

        public override void SetDefaultSettings()
        {
            base.SetDefaultSettings();
            FileName = Path.Combine(ScopedStorageHelper.ApplicationDataUserFolder, "Sessions.xml");
        }

        public override bool ShouldSerializeOfflineMode()
        {
            // Keeps the offline mode out of the serialized settings, since this source always
            // reports full offline.
            return false;
        }

        /// <summary>
        ///  It is what will load the data from disk using the right method.
        /// </summary>
        protected virtual Connection[] LoadData()
        {
            var extension = Path.GetExtension(FullFileName);
            string toReadText;

            // The extension check is case-sensitive here. Royal TS files are not read as text but
            // handed to ImportV3.
            if (extension == ".rtsz" || extension == ".rtsx" || extension == ".rtsj")
            {
                return (ImportV3());
            }

            // Shared-storage files are read through their content URI, and other files through the
            // resolved path.
            if (IsLocatedInSharedStorage)
            {
                toReadText = ScopedStorageHelper.ReadAllTextFromUri(this.ContentFileUri);
            }
            else
            {
                toReadText = FileUtils.ReadAllText(FullFileName);
            }

            return (ImportV1(toReadText));
        }

        protected virtual bool SaveData(List<Connection> list)
        {
            // Inside a batch nothing is written and success is reported. EndBatch later writes
            // BatchConnections.
            if (IsInBatch)
            {
                return true;
            }
            
            // An empty list is not written while Loaded is false. This avoids writing an empty
            // list over the file, and success is still reported.
            if (list.Count == 0)
            {
                if (!Loaded)
                {
                    return true;
                }
            }

            if (IsLocatedInSharedStorage)
            {
                // The list is serialized before anything is written. An empty or null result is
                // treated as failure, and the existing content stays untouched.
                string xmlUri = WriteXml(list.ToArray());

                if (string.IsNullOrEmpty(xmlUri))
                {
                    return false;
                }

                // Shared-storage files are not created here: the target must already exist.
                if (!FileExists)
                {
                    UIService.ShowErrorMessage(MsgResources.TheFileDoesNotExist, false);
                    return false;
                }

                ScopedStorageHelper.WriteAllText(this.ContentFileUri, xmlUri);
            }
            else
            {
                string folderNameFolder = Path.GetDirectoryName(FullFileName);

                // Path.GetDirectoryName gives null or empty for a bare name or a root, so there is
                // no folder to write into.
                if (string.IsNullOrEmpty(folderNameFolder))
                {
                    UIService.ShowErrorMessage(MsgResources.UnableToSaveTheFileDirectoryDoesNotExistCrLfCrLf + folderNameFolder, false);
                    return false;
                }
                
                string xmlToWrite = WriteXml(list.ToArray());

                if (string.IsNullOrEmpty(xmlToWrite))
                {
                    return false;
                }

                // A missing folder is created so the first save into a new location succeeds.
                if (!Directory.Exists(folderNameFolder))
                {
                    Directory.CreateDirectory(folderNameFolder);
                }

                // Each save rewrites the entire file with the full list.
                File.WriteAllText(FullFileName, xmlToWrite);
            }

            return true;
        }

        private Nullable<bool> InternalSaveConnection(Connection connection)
        {
            List<Connection> connections;

            if (IsInBatch)
            {
                connections = BatchConnections;
            }
            else
            {
                connections = new List<Connection>();
                var existingConnections = GetConnections();

                if (!ArrayUtils.IsNullOrEmpty(existingConnections))
                {
                    connections.AddRange(existingConnections);
                }
            }

            // Any stored copy of the connection is removed before it is appended again, so saving
            // acts as either an update or an insert.
            var removed = BaseConnectionDataSource.DoRemove(connections, connection);

            if (connection != null)
            {
                connections.Add(connection);
            }

            var saved = SaveData(connections);

            // This yields true when an existing entry was replaced, false when the connection was
            // new, and null when SaveData failed.
            if (!removed && saved)
            {
                return (new Nullable<bool>(false));
            }

            if (removed && saved)
            {
                return (new Nullable<bool>(true));
            }

            return (new Nullable<bool>());
        }

        private Connection[] ImportV1(string fileContent)
        {
            // After parsing, the file's current size and write time become the baseline for
            // HasSessionChanged.
            var connections = this.ReadXml(fileContent);

            if (IsLocatedInSharedStorage)
            {
                cacheFileSize = ScopedStorageHelper.GetFileSize(this.ContentFileUri);
                cacheFileLastWriteTime = ScopedStorageHelper.GetLastWriteTime(this.ContentFileUri);
                return connections;
            }

            cacheFileSize = FileUtils.GetFileSize(FullFileName);
            cacheFileLastWriteTime = File.GetLastWriteTime(FullFileName);

            return connections;
        }

        private Connection[] ImportV3()
        {
            // Imported Royal TS files are marked read-only before the import runs, whatever its
            // result.
            IsReadOnly = true;

            string extension = Path.GetExtension(FullFileName);
            
            // Each of the three extensions has its own importer, chosen by an exact,
            // case-sensitive match. Any other extension yields no connections.
            switch (extension)
            {
                case ".rtsz":
                    {
                        return (RoyalTSImporter.Import(FullFileName));
                    }
                case ".rtsx":
                    {
                        return (RoyalTSV2Importer.Import(FullFileName));
                    }
                case ".rtsj":
                    {
                        return (RoyalTSV3Importer.Import(FullFileName));
                    }
            }

            return (new Connection[0]);
        }

        /// <summary>
        /// Plans and performs copying an XML data source's file into the default data source
        /// directory. The constructor sets Source and Destination, and Migrate does the copy.
        /// </summary>
        public class XmlEditionMigrationFileInformation : BaseConnectionDataSource.EditionMigrationFileInformation
        {
            public XmlEditionMigrationFileInformation(BaseConnectionDataSource dataSource) : base(dataSource)
            {
                // For any other kind of data source, Source and Destination stay unset, so Migrate
                // does nothing.
                if (!(Datasource is XmlConnectionDataSource xmlData))
                {
                    return;
                }

                // The file keeps its name and moves into the folder that holds the data sources.
                string pathDataSource = FileManager.DataSourceDefaultDirectory;
                string pathFileName = Path.GetFileName(xmlData.FileName);

                // If either the folder or the file name is missing, nothing is planned.
                if (string.IsNullOrEmpty(pathDataSource) || string.IsNullOrEmpty(pathFileName))
                {
                    return;
                }

                Destination = Path.Combine(pathDataSource, pathFileName);
                Source = xmlData.FileName;
            }

            public override void Migrate()
            {
                XmlConnectionDataSource xmlDataSource;

                base.Migrate();

                // Migrate returns when nothing was planned or the file is already in place.
                if (Datasource == null || string.IsNullOrEmpty(Source) || string.IsNullOrEmpty(Destination))
                {
                    return;
                }

                if (Source == Destination)
                {
                    return;
                }

                var doOverwrite = false;

                // When the destination already exists, the user chooses. Only Yes overwrites, and
                // any other answer skips the file and leaves FileName as it was.
                if (IsConflicted)
                {
                    string message = string.Format(MsgResources.TheFileXAlreadyExistsInTheDestinationFolderWhatWillYouDoWithIt, Path.GetFileName(Source));

                    if (UIService.ShowYesNoCancelMessage(null, message, MsgResources.OverwriteTheFile,
                        MsgResources.SkipTheFile) == DialogResult.Yes)
                    {
                        doOverwrite = true;
                    }
                }

                if (!(IsConflicted) || doOverwrite)
                {
                    // The file is copied, not moved, so the source stays where it was. Only after
                    // a successful copy is FileName pointed at the destination.
                    File.Copy(Source, Destination, doOverwrite);
                    xmlDataSource = Datasource as XmlConnectionDataSource;
                    if (xmlDataSource == null)
                    {
                        return;
                    }

                    xmlDataSource.FileName = Destination;
                }
            }
        }
    }
}
