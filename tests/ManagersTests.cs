/*
 * Tests the program's static managers against one shared running program: data sources, entries,
 * variables, logs, options, account settings, backups, RDM export and import, security, templates,
 * CSV import, check-out states, vault credentials, offline mode, notifications and typing macros.
 * Most tests that touch a data source register it with OptionManager, select it through
 * DataSourceManager, load it with ConnectionManager.RefreshConnections, and delete it in a finally
 * block. Options, variables, check-out states, the vault folder and the action service are global
 * state. Tests that change them keep the earlier value and put it back afterwards, and option
 * tests save the restored options again.
 */
using System;
using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Options;
using Daldevel.RemoteDesktopManager.Business.Results;
using Daldevel.RemoteDesktopManager.Managers;
using PasswordManagerAccess.Common;
using Xunit;
using Application = Daldevel.RemoteDesktopManager.Services.Application;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// The CSV import of the managers (the import job): rows of a pasted CSV text become entries
    /// through the mappings of the import settings. Then the check-out states that the connection
    /// state manager keeps for the entries, and the credentials the Bitwarden manager fetches from
    /// its vault (the stand-in's local vault folder).
    /// </summary>
    [Collection("Program")]
    public class ManagersTests
    {
        /// <summary>
        /// Shared program host from the "Program" collection. DataRoot is the folder for the test
        /// databases and files, and Start brings the program up again after a shutdown.
        /// </summary>
        private readonly ProgramFixture program;

        /// <summary>
        /// xUnit hands in the collection fixture, so every test class in the "Program" collection
        /// shares one instance. Tests in one collection run one after another, which the shared
        /// static manager state depends on.
        /// </summary>
        public ManagersTests(ProgramFixture program)
        {
            this.program = program;
        }

        /// <summary>
        /// Only registers a new SQLite data source, with a fresh ID and a database file named after
        /// the name under DataRoot. It does not select or open it. The caller deletes it with
        /// DeleteConnectionDataSource.
        /// </summary>
        private SQLiteConnectionDataSource AddSQLiteDataSource(string name)
        {
            var dataSource = new SQLiteConnectionDataSource { ID = Guid.NewGuid(), Name = name, Database = Path.Combine(program.DataRoot, name + ".db") };
            // Registering through OptionSensitive is what lets DataSourceManager.SelectDataSource
            // and FindDataSource find this ID.
            OptionManager.OptionSensitive.AddDataSource(dataSource);
            return dataSource;
        }

        /// <summary>
        /// Same as the SQLite helper but for an XML file data source. The defaults are applied
        /// first and the name and file are set on top of them.
        /// </summary>
        private XmlConnectionDataSource AddXmlDataSource(string name)
        {
            var dataSource = new XmlConnectionDataSource();
            dataSource.SetDefaultSettings();
            dataSource.Name = name;
            dataSource.FileName = Path.Combine(program.DataRoot, name + ".xml");
            OptionManager.OptionSensitive.AddDataSource(dataSource);
            return dataSource;
        }

        /// <summary>
        /// Selecting changes the current data source and RefreshConnections loads it. The last
        /// selection is also recorded in the options, and a deleted data source can no longer be
        /// found or selected.
        /// </summary>
        [Fact]
        public void DataSourcesAreOpenedSwitchedAndClosedThroughTheDataSourceManager()
        {
            var first = AddSQLiteDataSource("managers-first");
            var second = AddSQLiteDataSource("managers-second");

            Assert.True(DataSourceManager.SelectDataSource(first.ID));
            // The current data source is checked only after RefreshConnections, so both calls must
            // succeed before the identity check.
            Assert.True(ConnectionManager.RefreshConnections());
            Assert.Same(first, DataSourceManager.GetCurrentDataSource());
            Assert.True(DataSourceManager.SelectDataSource(second.ID));
            Assert.True(ConnectionManager.RefreshConnections());
            Assert.Same(second, ConnectionManager.DataSource);
            // LastDataSourceGuid follows the latest selection, here the second data source rather
            // than the first.
            Assert.Equal(second.ID, OptionManager.Options.LastDataSourceGuid);

            // DeleteConnectionDataSource takes the ID as a string and returns a number. The test
            // only requires it not to be negative.
            Assert.True(DataSourceManager.DeleteConnectionDataSource(first.ID.ToString()) >= 0);
            Assert.Null(DataSourceManager.FindDataSource(first.ID));
            // Selecting a removed ID reports false instead of throwing.
            Assert.False(DataSourceManager.SelectDataSource(first.ID));
            // Removes the second data source so later tests in the collection do not see it.
            DataSourceManager.DeleteConnectionDataSource(second.ID.ToString());
        }

        /// <summary>
        /// Deletes the data source that is currently selected and loaded.
        /// </summary>
        [Fact]
        public void ADeletedCurrentDataSourceIsNoLongerTheCurrentOne()
        {
            var kept = AddSQLiteDataSource("managers-kept");
            var deleted = AddSQLiteDataSource("managers-deleted");
            Assert.True(DataSourceManager.SelectDataSource(deleted.ID));
            Assert.True(ConnectionManager.RefreshConnections());

            Assert.True(DataSourceManager.DeleteConnectionDataSource(deleted.ID.ToString()) >= 0);
            // After the delete, ConnectionManager.DataSource no longer refers to the removed
            // object. The test does not check what it points to instead.
            Assert.NotSame(deleted, ConnectionManager.DataSource);
            DataSourceManager.DeleteConnectionDataSource(kept.ID.ToString());
        }

        /// <summary>
        /// Round trip of one entry through add, save, copy, save to an explicit destination and
        /// delete. Each step is checked by reading the store again with GetConnections rather than
        /// by trusting the in-memory object.
        /// </summary>
        [Fact]
        public void EntriesAreAddedEditedMovedDuplicatedAndDeletedThroughTheConnectionManager()
        {
            var dataSource = AddSQLiteDataSource("managers-entries");
            Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
            Assert.True(ConnectionManager.RefreshConnections());
            try
            {
                var entry = new Connection { ID = Guid.NewGuid(), Name = "web01", ConnectionType = ConnectionType.RDPConfigured, Group = "Servers" };
                // The entry is written to the store, so GetConnections, which reads back from the
                // data source, finds it by ID.
                ConnectionManager.AddConnection(dataSource, entry, false);
                Assert.Contains(dataSource.GetConnections(), c => c.ID == entry.ID);

                entry.Name = "web02";
                entry.Group = "Servers\\Web";
                // The group string is saved exactly as given, backslash included, together with
                // the new name.
                ConnectionManager.SaveConnection(dataSource, entry);
                var saved = dataSource.GetConnections().Single(c => c.ID == entry.ID);
                Assert.Equal(("web02", "Servers\\Web"), (saved.Name, saved.Group));

                // The clone gets a fresh ID before it is added, so the store then holds two
                // entries in the "Servers\Web" group: the original and the copy.
                var copy = ConnectionManager.CloneConnection(entry, false);
                copy.ID = Guid.NewGuid();
                // FormatCopyName works from the original entry, its group and the engine. The test
                // only requires the result to start with "web02" and to differ from it.
                copy.Name = ConnectionManager.FormatCopyName(entry, entry.Group, dataSource.Engine);
                ConnectionManager.AddConnection(dataSource, copy, false);
                Assert.NotEqual("web02", copy.Name);
                Assert.StartsWith("web02", copy.Name);
                Assert.Equal(2, dataSource.GetConnections().Count(c => c.Group == "Servers\\Web"));

                entry.Name = "web03";
                // The overload with a null argument and ConnectionDataSourceDestination.DataSource
                // also writes the rename ("web03") to the store.
                ConnectionManager.SaveConnection(dataSource, entry, null, ConnectionDataSourceDestination.DataSource);
                Assert.Equal("web03", dataSource.GetConnections().Single(c => c.ID == entry.ID).Name);

                // DeleteConnection reports true, and the store then has no row with that ID.
                Assert.True(ConnectionManager.DeleteConnection(dataSource, entry));
                Assert.DoesNotContain(dataSource.GetConnections(), c => c.ID == entry.ID);
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>
        /// An entry keeps its one-time key in the older place, Web.OTPKey, with OTP.SourceMode set
        /// to Connection. Reopening the data source must move the key to OTP.Key, set the source
        /// mode to None, clear the web field, and write those values back to the store.
        /// </summary>
        [Fact]
        public void AnOlderEntryIsMigratedAndSavedEntriesAreInTheEngineWhenTheDataSourceIsOpened()
        {
            var dataSource = AddSQLiteDataSource("managers-migrate");
            Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
            Assert.True(ConnectionManager.RefreshConnections());
            try
            {
                // The web one-time key of an older entry, kept on the web settings.
                var entry = new Connection { ID = Guid.NewGuid(), Name = "portal", ConnectionType = ConnectionType.WebBrowser };
                // Before reopening, the key is still only on the web settings, and the add stores
                // it there unchanged.
                entry.OTP.SourceMode = CredentialSourceMode.Connection;
                entry.Web.OTPKey = "JBFHX9CSUMMI2IFV";
                ConnectionManager.AddConnection(dataSource, entry, false);
                Assert.Equal("JBFHX9CSUMMI2IFV", dataSource.GetConnections().Single(c => c.ID == entry.ID).Web.OTPKey);

                // Selecting the same data source again and refreshing reloads the entries from the
                // store into Engine.Connections. That reload is the step the migration checks
                // below depend on.
                Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
                Assert.True(ConnectionManager.RefreshConnections());

                var loaded = dataSource.Engine.Connections.Single(c => c.ID == entry.ID);
                // The loaded entry is a different object from the one added, so the checks read
                // reloaded data and not the test's own instance.
                Assert.NotSame(entry, loaded);
                Assert.Equal(("JBFHX9CSUMMI2IFV", CredentialSourceMode.None, ""), (loaded.OTP.Key, loaded.OTP.SourceMode, loaded.Web.OTPKey));
                // The store row also holds the moved key and an empty web key, so the migrated
                // entry was saved while the data source was opened.
                var saved = dataSource.GetConnections().Single(c => c.ID == entry.ID);
                Assert.Equal(("JBFHX9CSUMMI2IFV", ""), (saved.OTP.Key, saved.Web.OTPKey));
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>
        /// Shortcut that adds a SQLite data source, selects it and loads it, then returns it ready
        /// for entries.
        /// </summary>
        private SQLiteConnectionDataSource OpenSQLiteDataSource(string name)
        {
            var dataSource = AddSQLiteDataSource(name);
            Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
            Assert.True(ConnectionManager.RefreshConnections());
            return dataSource;
        }

        /// <summary>
        /// Option variables and the entry's own variables are both replaced. Replacement works on
        /// the saved entry and, through PARENT:, on its parent entry.
        /// </summary>
        [Fact]
        public void VariablesOfTheOptionsAndOfTheEntryAreReplacedInAnEntrysFields()
        {
            var dataSource = OpenSQLiteDataSource("managers-variables");
            // The variable array is global, so it is kept here and put back in finally for the
            // other tests.
            var variables = OptionManager.Options.VariablesArray;
            // The variable name includes the ${ } markers, and text is matched against it in that
            // form.
            OptionManager.Options.VariablesArray = new[] { new OptionVariable { Name = "${SITE}", Value = "paris" } };
            try
            {
                // The host carries a backslash part ("srv01\inst"), which the host-without-domain
                // variable removes below.
                var entry = new Connection { ID = Guid.NewGuid(), Name = "files", ConnectionType = ConnectionType.RDPConfigured, Host = "srv01\\inst" };
                entry.HostUserName = "admin";
                ConnectionManager.AddConnection(dataSource, entry, false);
                var saved = dataSource.GetConnections().Single(c => c.ID == entry.ID);

                // The option variable alone: "\\${SITE}\share" becomes "\\paris\share".
                Assert.Equal(@"\\paris\share", Kernel.VariableService.ReplaceVariables(@"\\${SITE}\share", saved));
                // USERNAME comes from HostUserName ("admin"). HOST_WITHOUT_DOMAIN turns
                // "srv01\inst" into "srv01". SITE still comes from the options. Together they give
                // "admin@srv01 on \\paris".
                Assert.Equal(@"admin@srv01 on \\paris", VariableManager.ReplaceVariables(@"${USERNAME}@${HOST_WITHOUT_DOMAIN} on \\${SITE}", saved));
                // FormatAddhoc with false keeps the whole host, "srv01\inst", and SESSION_ID
                // becomes the entry's ID.
                Assert.Equal(@"srv01\inst:" + entry.ID, Kernel.VariableService.FormatAddhoc("${HOST}:${SESSION_ID}", false, saved));
                // The child is never stored. Its Parent link alone lets ${PARENT:USERNAME} read
                // "admin" from the saved parent, while ${HOST} stays the child's own "srv02".
                var child = new Connection { ID = Guid.NewGuid(), Name = "tunnel", ConnectionType = ConnectionType.RDPConfigured, Host = "srv02", Parent = saved };
                Assert.Equal("srv02 as admin", VariableManager.ReplaceVariables("${HOST} as ${PARENT:USERNAME}", child));
            }
            finally
            {
                OptionManager.Options.VariablesArray = variables;
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>
        /// With connection logging set to File, LogConnectionInformation appends a line to the
        /// connection log file.
        /// </summary>
        [Fact]
        public void ConnectionLogsAreWrittenToTheConnectionLogFile()
        {
            var dataSource = OpenSQLiteDataSource("managers-logs");
            // The logging mode is global and is put back in finally.
            var logging = OptionManager.Options.LogConnection;
            OptionManager.Options.LogConnection = LogConnectionType.File;
            try
            {
                var entry = new Connection { ID = Guid.NewGuid(), Name = "logged", ConnectionType = ConnectionType.RDPConfigured };
                Kernel.LogService.LogConnectionInformation(entry, "checked by the managers test");

                // The line holds the entry name, a colon and the message, so "logged: checked by
                // the managers test" must appear in the file.
                Assert.Contains("logged: checked by the managers test", File.ReadAllText(Kernel.FileService.ConnectionLogFileName));
            }
            finally
            {
                OptionManager.Options.LogConnection = logging;
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>
        /// A saved option has to survive a load even after the in-memory value is changed.
        /// </summary>
        [Fact]
        public void OptionsAreSavedAndLoadedAgain()
        {
            // Kept so the real suffix can be restored and saved again in finally.
            var suffix = OptionManager.Options.DuplicateEntrySuffix;
            try
            {
                OptionManager.Options.DuplicateEntrySuffix = "(managers test)";
                // The value is saved and then changed in memory, so the assertion after
                // LoadOptions can only pass if the saved file was read.
                OptionManager.SaveOptions(true);
                OptionManager.Options.DuplicateEntrySuffix = "changed";

                // LoadOptions replaces the in-memory options with the saved ones, which brings
                // back "(managers test)".
                OptionManager.LoadOptions();
                Assert.Equal("(managers test)", OptionManager.Options.DuplicateEntrySuffix);
            }
            finally
            {
                // Restores and saves the earlier suffix so later tests and later program starts
                // see it.
                OptionManager.Options.DuplicateEntrySuffix = suffix;
                OptionManager.SaveOptions(true);
            }
        }

        /// <summary>
        /// Options moved away from their starting values must keep those values through a save and
        /// a load.
        /// </summary>
        [Fact]
        public void SettingsChangedFromTheirStartingValuesAreKeptWhenOptionsAreLoadedAgain()
        {
            // Only these two numbers are kept for restoring. The two booleans are set back to
            // false in finally rather than to their earlier values.
            var (lockTimeOut, filterInterval) = (OptionManager.Options.AutoLockTimeOut, OptionManager.Options.FilterInterval);
            try
            {
                OptionManager.Options.AllowEmptyRDPPassword = true;
                OptionManager.Options.ConfirmExit = true;
                OptionManager.Options.AutoLockTimeOut = 5;
                OptionManager.Options.FilterInterval = 300;
                // Saves the changed options, which the load then has to read back.
                OptionManager.SaveOptions(true);

                OptionManager.LoadOptions();
                var options = OptionManager.Options;
                // All four values must match after the load: the two booleans true, 5 for the
                // auto-lock timeout and 300 for the filter interval.
                Assert.Equal((true, true, 5, 300), (options.AllowEmptyRDPPassword, options.ConfirmExit, options.AutoLockTimeOut, options.FilterInterval));
            }
            finally
            {
                // Resets the changed values and saves them, so later tests start from these
                // settings.
                OptionManager.Options.AllowEmptyRDPPassword = false;
                OptionManager.Options.ConfirmExit = false;
                (OptionManager.Options.AutoLockTimeOut, OptionManager.Options.FilterInterval) = (lockTimeOut, filterInterval);
                OptionManager.SaveOptions(true);
            }
        }

        /// <summary>
        /// A user setting of a data source, saved with SaveUserSettings, must still be there after
        /// the program shuts down and starts again.
        /// </summary>
        [Fact]
        public void MyAccountSettingsOfAnyVaultAreKeptWhenTheProgramStartsAgain()
        {
            var dataSource = AddSQLiteDataSource("managers-account");
            try
            {
                // A fresh user settings object, so the only value in it is the one set below.
                dataSource.UserSettings = new DataSourceUserSettings();
                Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
                // DataSourceManager.UserSettings belongs to the selected data source, so the
                // selection just above must come first.
                DataSourceManager.UserSettings.PasswordstateUsername = "alice";
                DataSourceManager.SaveUserSettings();

                // The program shuts down and starts again in the same process, and the data
                // sources are read again during the start.
                Application.Shutdown();
                Assert.True(program.Start());
                Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
                // After the restart the current data source is a new object. The value can only
                // come from what was saved, not from the instance kept by the test.
                Assert.NotSame(dataSource, DataSourceManager.GetCurrentDataSource());
                // The null-conditional makes missing user settings fail the comparison instead of
                // throwing.
                Assert.Equal("alice", DataSourceManager.GetCurrentDataSource().UserSettings?.PasswordstateUsername);
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>
        /// Moving account settings to the global location takes the value out of the data source's
        /// user settings.
        /// </summary>
        [Fact]
        public void MyAccountSettingsMovedToTheGlobalLocationAreKept()
        {
            var dataSource = AddSQLiteDataSource("managers-global-account");
            try
            {
                dataSource.UserSettings = new DataSourceUserSettings();
                Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
                // The value is set on the selected data source's settings and is not saved before
                // the move.
                DataSourceManager.UserSettings.SecretServerUsername = "alice";

                // MigrateData with Global copies the username into
                // MyAccountSettingsManager.Settings and leaves an empty string on the data source.
                MyAccountSettingsManager.MigrateData(MyAccountSettingsSaveLocation.Global);
                Assert.Equal("alice", MyAccountSettingsManager.Settings.SecretServerUsername);
                Assert.Equal(string.Empty, DataSourceManager.UserSettings.SecretServerUsername);
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>
        /// Screen capture protection switched on must still be on after a save and a load.
        /// </summary>
        [Fact]
        public void ScreenCaptureProtectionStaysOnAfterTheOptionsAreLoadedAgain()
        {
            // Kept and restored in finally, followed by a save, so the option does not stay on for
            // later tests.
            var protect = OptionManager.Options.ProtectDataFromScreenCapture;
            try
            {
                OptionManager.Options.ProtectDataFromScreenCapture = true;
                OptionManager.SaveOptions(true);

                OptionManager.LoadOptions();
                Assert.True(OptionManager.Options.ProtectDataFromScreenCapture);
            }
            finally
            {
                OptionManager.Options.ProtectDataFromScreenCapture = protect;
                OptionManager.SaveOptions(true);
            }
        }

        /// <summary>
        /// A forced backup to a file with a master key writes content in which the entry's name
        /// does not appear as plain text.
        /// </summary>
        [Fact]
        public void ABackupOfTheEntriesIsWrittenEncryptedToTheBackupFile()
        {
            var dataSource = AddSQLiteDataSource("managers-backup");
            // The backup settings (file type, folder, file name and master key) are set before the
            // data source is selected.
            dataSource.BackupConnectionType = BackupConnectionType.File;
            dataSource.BackupDirectory = program.DataRoot;
            dataSource.BackupFileName = "managers-backup.rdm";
            dataSource.BackupMasterkey = "backup-key";
            var file = Path.Combine(program.DataRoot, "managers-backup.rdm");
            // The file starts out empty, so the NotEmpty check below can only pass if the backup
            // wrote it.
            File.WriteAllText(file, string.Empty);
            Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
            try
            {
                var entry = new Connection { ID = Guid.NewGuid(), Name = "backed-up", ConnectionType = ConnectionType.RDPConfigured };
                // BackupForce is given the data source and one entry that was never stored. It
                // reports true.
                Assert.True(BackupManager.BackupForce(dataSource, new[] { entry }, 1));

                var content = File.ReadAllText(file);
                // The entry name is not in the file text, and the file is not empty.
                Assert.DoesNotContain("backed-up", content);
                Assert.NotEmpty(content);
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>
        /// Export to an RDM file followed by an import of the same file gives back the entry's name
        /// and host.
        /// </summary>
        [Fact]
        public void EntriesExportedToAnRdmFileAreImportedAgain()
        {
            var dataSource = OpenSQLiteDataSource("managers-export");
            try
            {
                var file = Path.Combine(program.DataRoot, "managers-export.rdm");
                // Creates the file empty before the export writes into it.
                File.WriteAllText(file, string.Empty);
                var entry = new Connection { ID = Guid.NewGuid(), Name = "exported", Host = "srv9", ConnectionType = ConnectionType.RDPConfigured };
                ImportExportManager.ExportToRDMFile(file, new[] { entry }, false, false, false, false);

                Assert.NotEmpty(File.ReadAllText(file));
                // The import is given the group name "Imported" and the file. It returns exactly
                // one entry.
                var result = ImportExportManager.ImportFromRDMFile("Imported", file);
                var imported = Assert.Single(result.Connections);
                Assert.Equal(("exported", "srv9"), (imported.Name, imported.Host));
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>
        /// Exported with the same four false flags, the sub-settings' host stays but the username
        /// and password are left out, and the exporting entry keeps its own password.
        /// </summary>
        [Fact]
        public void ARadminEntryExportedWithoutCredentialsLeavesThemOut()
        {
            var dataSource = OpenSQLiteDataSource("managers-export-radmin");
            try
            {
                var file = Path.Combine(program.DataRoot, "managers-export-radmin.rdm");
                File.WriteAllText(file, string.Empty);
                var entry = new Connection { ID = Guid.NewGuid(), Name = "radmin", ConnectionType = ConnectionType.Radmin };
                entry.Radmin.Host = "srv8";
                entry.Radmin.Username = "admin";
                entry.Radmin.Password = "Pa55word";
                ImportExportManager.ExportToRDMFile(file, new[] { entry }, false, false, false, false);

                // SafePassword is the form of the password the entry keeps. It must not appear
                // anywhere in the exported text.
                Assert.DoesNotContain(entry.Radmin.SafePassword, File.ReadAllText(file));
                var imported = Assert.Single(ImportExportManager.ImportFromRDMFile("Imported", file).Connections);
                // The imported entry keeps host "srv8", while the username and password come back
                // as empty strings.
                Assert.Equal(("srv8", string.Empty, string.Empty), (imported.Radmin.Host, imported.Radmin.Username, imported.Radmin.Password));
                // The export does not clear the password of the entry in memory.
                Assert.Equal("Pa55word", entry.Radmin.Password);
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>
        /// On a local SQLite data source the deletes are allowed, and a group in a deny list is
        /// reported as denied or not depending on the flag.
        /// </summary>
        [Fact]
        public void SecurityChecksAllowTheOwnerOfAFileDataSourceAndDenyListedGroups()
        {
            var dataSource = OpenSQLiteDataSource("managers-security");
            try
            {
                var entry = new Connection { ID = Guid.NewGuid(), Name = "guarded", ConnectionType = ConnectionType.RDPConfigured, Group = "Servers" };
                ConnectionManager.AddConnection(dataSource, entry, false);

                // CanDelete takes the entries to delete, and CanDeleteInGroup is asynchronous
                // here, so its Result is read.
                Assert.True(SecurityManager.CanDelete(new[] { entry }));
                Assert.True(SecurityManager.CanDeleteInGroup("Servers").Result);
                // The list holds "servers" in lower case and still matches the group "Servers"
                // when the flag is false. With the same inputs and the flag true, the result is
                // not denied.
                Assert.True(SecurityManager.IsDenied("Servers", false, new[] { "servers" }));
                Assert.False(SecurityManager.IsDenied("Servers", true, new[] { "servers" }));
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>
        /// An entry created from a template gets a new ID and the template's host and type, and it
        /// is not a template itself.
        /// </summary>
        [Fact]
        public void ANewEntryTakesTheSettingsOfItsTemplate()
        {
            var dataSource = OpenSQLiteDataSource("managers-templates");
            try
            {
                var template = new Connection { ID = Guid.NewGuid(), Name = "rdp template", Host = "gateway", ConnectionType = ConnectionType.RDPConfigured, LocalTemplate = true };
                // AddTemplate stores the template in OptionManager.Options.Templates, which is
                // where finally removes it.
                Kernel.TemplateService.AddTemplate(template);

                // CreateFromTemplate takes the template ID as a string and returns a new entry.
                // The entry is added to the data source separately below.
                var entry = Kernel.TemplateService.CreateFromTemplate(template.ID.ToString());
                Assert.NotEqual(template.ID, entry.ID);
                Assert.Equal(("gateway", ConnectionType.RDPConfigured), (entry.Host, entry.ConnectionType));
                Assert.False(entry.LocalTemplate);
                ConnectionManager.AddConnection(dataSource, entry, false);
                Assert.Contains(dataSource.GetConnections(), c => c.ID == entry.ID && c.Host == "gateway");
            }
            finally
            {
                // Removes the template by name from the global options. First throws if no
                // template has that name.
                OptionManager.Options.Templates.Remove(OptionManager.Options.Templates.First(t => t.Name == "rdp template"));
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>
        /// Builds pasted-text CSV settings: comma delimiter, a header row and group "Imported".
        /// Each mapping pairs an ImportProperty with a field expression in which {Column} names a
        /// header column.
        /// </summary>
        private static CsvImportManager.CsvImportSettings Settings(string csv, params (ImportProperty Property, string Field)[] mappings)
        {
            return new CsvImportManager.CsvImportSettings
            {
                ConnectionType = GenericCsvImportMode.KeeperSecurity,
                CsvPasteValue = csv,
                Delimiter = ",",
                Group = "Imported",
                HasHeader = true,
                IsUsingFilePath = false,
                ImportMappings = mappings.Select(m => new CsvImportManager.CsvImportMapping { ImportProperty = m.Property, MappingField = m.Field }).ToArray()
            };
        }

        /// <summary>
        /// Each data row after the header becomes one entry, in row order.
        /// </summary>
        [Fact]
        public void ImportsOneEntryPerRow()
        {
            // Two data rows give two entries: "web" on srv1 with user admin, and "db" on srv2.
            var result = CsvImportManager.Import(Settings("Name,Host,User\nweb,srv1,admin\ndb,srv2,sa\n",
                (ImportProperty.Name, "{Name}"), (ImportProperty.Host, "{Host}"), (ImportProperty.UserName, "{User}")));

            Assert.Equal(2, result.Connections.Length);
            Assert.Equal(new[] { "web", "db" }, result.Connections.Select(c => c.Name));
            Assert.Equal("srv2", result.Connections[1].Host);
            Assert.Equal("admin", result.Connections[0].HostUserName);
            // StartsWith, because the import may add to the group after "Imported".
            Assert.All(result.Connections, c => Assert.StartsWith("Imported", c.Group));
        }

        /// <summary>
        /// The Url column has no mapping, yet an empty Host cell is filled from it.
        /// </summary>
        [Fact]
        public void AnEmptyHostCellIsReadFromTheUrlColumn()
        {
            var result = CsvImportManager.Import(Settings("Name,Host,Url\nportal,,portal.example\n",
                (ImportProperty.Name, "{Name}"), (ImportProperty.Host, "{Host}")));

            Assert.Equal("portal.example", Assert.Single(result.Connections).Host);
        }

        /// <summary>
        /// Dollar signs in a cell are kept as they are, so "pa$$w$0rd$1" reaches HostPassword
        /// unchanged.
        /// </summary>
        [Fact]
        public void CellValuesWithDollarSignsAreImportedAsTheyAre()
        {
            var result = CsvImportManager.Import(Settings("Name,Host,Password\nweb,srv1,pa$$w$0rd$1\n",
                (ImportProperty.Name, "{Name}"), (ImportProperty.Host, "{Host}"), (ImportProperty.HostPassword, "{Password}")));

            Assert.Equal("pa$$w$0rd$1", Assert.Single(result.Connections).HostPassword);
        }

        /// <summary>
        /// A row with an empty name gives no entry and is listed in SkippedLines.
        /// </summary>
        [Fact]
        public void ARowWithoutANameIsSkipped()
        {
            var result = CsvImportManager.Import(Settings("Name,Host\n,srv1\nweb,srv2\n",
                (ImportProperty.Name, "{Name}"), (ImportProperty.Host, "{Host}")));

            Assert.Equal("web", Assert.Single(result.Connections).Name);
            Assert.Equal(new[] { 2 }, result.SkippedLines);
        }

        /// <summary>
        /// The state list is set directly: one Running state and one CheckOut state for the same
        /// entry, held by a fresh user ID that is not the current user's.
        /// </summary>
        [Fact]
        public void ACheckOutHeldByAnotherUserIsFoundAmongTheStatesOfTheEntry()
        {
            var connection = new Connection { ID = Guid.NewGuid() };
            ConnectionStateManager.ConnectionStateInformations = new[]
            {
                new ConnectionStateInformation { ConnectionID = connection.ID, State = ConnectionStateType.Running },
                new ConnectionStateInformation { ConnectionID = connection.ID, State = ConnectionStateType.CheckOut, UserID = Guid.NewGuid() }
            };

            try
            {
                // FindCheckOutState returns the CheckOut state and passes over the Running state
                // listed before it.
                Assert.Equal(ConnectionStateType.CheckOut, ConnectionStateManager.FindCheckOutState(connection).State);
                // The check-out belongs to the other user ID, so it is held by another user and
                // not by the current one.
                Assert.True(ConnectionStateManager.IsCheckedOutByOtherUser(connection, true));
                Assert.False(ConnectionStateManager.IsCheckOutFromCurrentUser(connection));
            }
            finally
            {
                // The state list is static, so setting it to null keeps these states away from
                // later tests.
                ConnectionStateManager.ConnectionStateInformations = null;
            }
        }

        /// <summary>
        /// Creates a unique temporary folder with a "bitwarden" subfolder holding a JSON vault file
        /// for client "client-1", and points LocalVaultStore.Folder at the folder. Callers reset
        /// Folder and delete the folder afterwards.
        /// </summary>
        private static string BitwardenVault()
        {
            var folder = Path.Combine(Path.GetTempPath(), "rdm-managers-vaults-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "bitwarden"));
            // The file is named after the client ID that InitializeAPIKey receives. Its "password"
            // field is the master password the tests pass, and it holds one account named
            // "router".
            File.WriteAllText(Path.Combine(folder, "bitwarden", "client-1.json"),
                "{ \"password\": \"master\", \"accounts\": [ { \"id\": \"1\", \"name\": \"router\", \"username\": \"admin\", \"password\": \"r0uter!\" } ] }");
            LocalVaultStore.Folder = folder;
            return folder;
        }

        /// <summary>
        /// Once the vault is opened with the right master password, the account is looked up by
        /// name and its username and password are returned.
        /// </summary>
        [Fact]
        public void FetchesTheCredentialsOfAnAccountFromTheBitwardenVault()
        {
            var folder = BitwardenVault();
            try
            {
                // The arguments are the client ID, the secret and the master password. The call
                // reports true when the vault file for that client opens.
                Assert.True(BitwardenManager.InitializeAPIKey("client-1", "secret", "master"));

                var account = BitwardenManager.GetAccount("router");
                Assert.Equal("admin", account.Username);
                Assert.Equal("r0uter!", account.Password);
            }
            finally
            {
                // Clears the folder setting before deleting the folder, so later lookups do not go
                // to a removed path.
                LocalVaultStore.Folder = null;
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// A second open with a wrong master password reports false and leaves the vault that was
        /// already open usable.
        /// </summary>
        [Fact]
        public void AWrongMasterPasswordIsRefusedAndTheOpenVaultIsKept()
        {
            var folder = BitwardenVault();
            try
            {
                Assert.True(BitwardenManager.InitializeAPIKey("client-1", "secret", "master"));

                // The failed open returns false, and the lookup that follows still finds "router"
                // with user "admin".
                Assert.False(BitwardenManager.InitializeAPIKey("client-1", "secret", "wrong"));
                Assert.Equal("admin", BitwardenManager.GetAccount("router").Username);
            }
            finally
            {
                LocalVaultStore.Folder = null;
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// An entry edited while the XML data source is offline stays only in the offline edits
        /// until the data source goes online, when the edit is written to the file.
        /// </summary>
        [Fact]
        public void AnEntryChangedOfflineIsWrittenBackToTheXmlDataSourceWhenItGoesOnline()
        {
            var dataSource = AddXmlDataSource("managers-offline");
            try
            {
                Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
                Assert.True(ConnectionManager.RefreshConnections());
                var entry = new Connection { ID = Guid.NewGuid(), Name = "web01", ConnectionType = ConnectionType.RDPConfigured };
                ConnectionManager.AddConnection(dataSource, entry, false);
                // Refreshing after the add puts the new entry among the loaded entries, which are
                // what the offline cache receives.
                Assert.True(ConnectionManager.RefreshConnections());
                // The loaded entries reach the offline cache on a pool thread (OfflineManager.Save),
                // which writes the cache's expiration last: going offline before that finds the
                // cache expired and clears it.
                for (var i = 0; i < 50 && (dataSource.OfflineEngine.GetConnectionContent(entry) == null || dataSource.OfflineEngine.IsExpired || dataSource.OfflineEngine.IsBatchMode); i++)
                    System.Threading.Thread.Sleep(100);

                // Switches this data source to offline. The wait loop above has to finish first,
                // or going offline finds the cache expired.
                Kernel.OfflineService.GoOffline(dataSource);
                Assert.True(dataSource.IsOffline);
                // Edits the loaded copy from ConnectionManager.Connections, as it would be while
                // working offline.
                var edited = ConnectionManager.Connections.Single(c => c.ID == entry.ID);
                edited.Name = "web02";
                ConnectionManager.SaveConnection(dataSource, edited);
                // The save while offline lands in the offline edits with the name "web02", while
                // the XML store still says "web01".
                Assert.Contains(OfflineManager.GetOfflineEdits(dataSource.Engine), c => c.Offline.ID == entry.ID && c.Offline.Name == "web02");
                Assert.Equal("web01", dataSource.GetConnections().Single(c => c.ID == entry.ID).Name);

                // GoOnline writes the pending offline edits to the store, so the file then has
                // "web02".
                Kernel.OfflineService.GoOnline();
                Assert.Equal("web02", dataSource.GetConnections().Single(c => c.ID == entry.ID).Name);
                // The host's review of the synced changes answers no, which keeps the data source offline.
                Assert.True(dataSource.IsOffline);
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>
        /// Going offline reads the data source settings already on the engine, not settings loaded
        /// again.
        /// </summary>
        [Fact]
        public void GoingOfflineIsCheckedAgainstTheDataSourceSettingsAlreadyLoaded()
        {
            var dataSource = AddXmlDataSource("managers-offline-settings");
            try
            {
                Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
                Assert.True(ConnectionManager.RefreshConnections());
                // Waits up to 50 times 100 ms, that is 5 seconds, until the offline cache exists,
                // is not expired and is not in batch mode, for the reason given in the previous
                // test.
                for (var i = 0; i < 50 && (!dataSource.OfflineEngine.Exists || dataSource.OfflineEngine.IsExpired || dataSource.OfflineEngine.IsBatchMode); i++)
                    System.Threading.Thread.Sleep(100);
                // The loaded settings ask for a second factor before going offline, which this
                // data source does not have, so going offline is refused.
                dataSource.Engine.DataSourceSettings = new DataSourceSettings { PromptForTwoFactorBeforeGoingOffline = true };

                // The settings set above require a second factor, so the call leaves the data
                // source online.
                Kernel.OfflineService.GoOffline(dataSource);
                Assert.False(dataSource.IsOffline);
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>
        /// The offline engine can be used without selecting the data source. An entry added with
        /// AddOrUpdate is found when the file is read, and after RemoveConnection it is gone.
        /// </summary>
        [Fact]
        public void AnEntryStoredInOrRemovedFromTheOfflineFileStaysSoWhenTheFileIsReadAgain()
        {
            var dataSource = AddXmlDataSource("managers-offline-file");
            try
            {
                var entry = new Connection { ID = Guid.NewGuid(), Name = "web02", ConnectionType = ConnectionType.RDPConfigured };
                // Edit is the offline action recorded with the entry, and the third argument is
                // null.
                dataSource.OfflineEngine.AddOrUpdate(entry, OfflineAction.Edit, null);

                // Reading the file again opens it anew, read-only.
                Assert.Contains(dataSource.OfflineEngine.GetConnections(), c => c.ID == entry.ID && c.Name == "web02");
                // Removes the entry from the offline file. The read that follows opens the file
                // anew and no longer finds it.
                dataSource.OfflineEngine.RemoveConnection(entry);
                Assert.DoesNotContain(dataSource.OfflineEngine.GetConnections(), c => c.ID == entry.ID);
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>
        /// AllowOfflineEdit follows the offline mode of the currently loaded data source: false for
        /// ReadOnly and true for Full.
        /// </summary>
        [Fact]
        public void EditingOfflineIsAllowedOnlyForADataSourceWhoseOfflineModeAllowsEditing()
        {
            var readOnly = AddSQLiteDataSource("managers-offline-read-only");
            // The offline mode is set before the data source is selected, so the selection and
            // refresh see it.
            readOnly.OfflineMode = OfflineMode.ReadOnly;
            var full = AddSQLiteDataSource("managers-offline-full");
            full.OfflineMode = OfflineMode.Full;
            try
            {
                Assert.True(DataSourceManager.SelectDataSource(readOnly.ID));
                Assert.True(ConnectionManager.RefreshConnections());
                // The answer changes with the selection: false while the ReadOnly data source is
                // loaded, true once the Full one is.
                Assert.False(OfflineManager.AllowOfflineEdit);
                Assert.True(DataSourceManager.SelectDataSource(full.ID));
                Assert.True(ConnectionManager.RefreshConnections());
                Assert.True(OfflineManager.AllowOfflineEdit);
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(readOnly.ID.ToString());
                DataSourceManager.DeleteConnectionDataSource(full.ID.ToString());
            }
        }

        [Fact]
        public void TheBitcoinAddressOfAPrivateKeyIsTheStandardOne()
        {
            // Private key 1: its compressed and uncompressed public keys give these well-known addresses.
            Assert.Equal("1BxXS5ixW9dp6TLpPn8ZiuTu42XD93YWXU", CryptocurrencyManager.BitcoinAddressFromPrivateKey(new string('0', 63) + "1"));
            // BitcoinAddressFromPrivateKey takes both the 64-digit hex form above and this Base58
            // form. The encoded bytes are one prefix byte followed by key 1 as 32 bytes (31 zero
            // bytes, then 1), and each form gives its own address.
            var wif = CryptocurrencyManager.EncodeBase58(new byte[] { 0x80 }.Concat(new byte[31]).Concat(new byte[] { 1 }).ToArray());
            Assert.Equal("1EJEn4C9Vz2rdVBdA094gG59hfJauL7zOg", CryptocurrencyManager.BitcoinAddressFromPrivateKey(wif));
        }

        /// <summary>
        /// An entry with no status set counts as expired once its expiration date is in the past,
        /// here two days ago.
        /// </summary>
        [Fact]
        public void AnEntryWithoutStatusIsExpiredOnceItsExpirationDateHasPassed()
        {
            var entry = new Connection { Name = "old-host", ConnectionType = ConnectionType.RDPConfigured };
            entry.MetaInformation.Expiration = DateTime.Today.AddDays(-2);
            Assert.True(ConnectionStatusManager.IsExpired(entry));
        }

        /// <summary>
        /// Logs from today survive a delete of logs dated before yesterday, even when the filter
        /// names both log types.
        /// </summary>
        [Fact]
        public void DeletingLogsOfTwoTypesBeforeADateKeepsTheNewerLogsOfBothTypes()
        {
            // A unique message lets SelectLog count only this test's two rows among all local
            // logs.
            var message = "managers-log-" + Guid.NewGuid();
            LocalLogManager.InsertLog(LocalLogType.Error, message);
            LocalLogManager.InsertLog(LocalLogType.Info, message);
            var filter = new Business.DataSources.Filters.LocalLogFilter { StartDate = DateTime.Today.AddDays(-1) };
            filter.Type.Add((int)LocalLogType.Error);
            filter.Type.Add((int)LocalLogType.Info);

            // Before together with a start date of yesterday targets older logs only, so the two
            // rows inserted just now are kept.
            LocalLogManager.DeleteLogs(filter, DateRangeSelectionType.Before);

            // Both the Error row and the Info row remain, so the count is 2.
            Assert.Equal(2, LocalLogManager.SelectLog(new Business.DataSources.Filters.LocalLogFilter { Message = message }).Rows.Count);
        }

        [Fact]
        public void TheMessageColumnOfAConnectionLogShowsItsMessage()
        {
            var log = new Daldevel.RemoteDesktopManager.Business.Entities.ConnectionLogEntity
            {
                Message = "opened by the managers test",
                StartDateTime = new DateTime(2024, 5, 1, 8, 0, 0),
                EndDateTime = new DateTime(2024, 5, 1, 9, 30, 0),
            };

            // For the "Message" property the column text is the message itself, shown unchanged
            // for the OriginalTime date kind.
            Assert.Equal("opened by the managers test", LogManager.GetLogPropertyToString(log, "Message", ConnectionLogGridDateKind.OriginalTime));
        }

        [Fact]
        public void ASecretServerPageWhoseSecretsHaveResponseCodesIsRead()
        {
            // A page is a JSON object with a Records array. Each record gives one summary, and its
            // ResponseCodes string array must come through in order.
            var page = Newtonsoft.Json.Linq.JObject.Parse("{\"Records\":[{\"ID\":7,\"Name\":\"web01\",\"ResponseCodes\":[\"ApprovalRequired\",\"CommentRequired\"]}]}");

            var secret = Assert.Single(SecretServerManager.ParseSecretSummaries(page));
            Assert.Equal("web01", secret.Name);
            Assert.Equal(new[] { "ApprovalRequired", "CommentRequired" }, secret.ResponseCodes);
        }

        [Fact]
        public void AnEntryFileInLatin1IsReadWithItsAccentedLetters()
        {
            var entry = new Connection { ID = Guid.NewGuid(), Name = "Caf\u00e9 Montr\u00e9al", ConnectionType = ConnectionType.RDPConfigured };
            // The entry is serialized to XML. Everything before "<Connection" is then replaced by
            // a declaration naming iso-8859-1, so the declared encoding matches the bytes written
            // below.
            var xml = SerializationManager.SaveObjectToString(entry);
            xml = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?>" + xml.Substring(xml.IndexOf("<Connection", StringComparison.Ordinal));
            var fileName = Path.Combine(program.DataRoot, "managers-latin1.xml");
            // Latin-1 writes each accented letter as one byte. Read as UTF-8, those bytes would
            // not give back "é", so the load must use the named encoding.
            File.WriteAllBytes(fileName, System.Text.Encoding.Latin1.GetBytes(xml));

            // LoadObjectFromFile is given the encoding name explicitly, and the loaded name must
            // match with its accents.
            var loaded = SerializationManager.LoadObjectFromFile<Connection>(fileName, false, "iso-8859-1");

            Assert.Equal("Caf\u00e9 Montr\u00e9al", loaded.Name);
        }

        [Fact]
        public void TheOdbcAndOracleDataSourcesOfferTheirOwnDataProviders()
        {
            // Each of the two data source types offers exactly one data provider display name, its
            // own provider's.
            Assert.Equal(new[] { ConnectionStringManager.DataProviderOdbcDataProviderDisplayName }, ConnectionStringManager.GetDataProvidersDisplayNamesFromDataSource(ConnectionStringDataSourceType.OdbcDataSource));
            Assert.Equal(new[] { ConnectionStringManager.DataProviderOracleDataProviderDisplayName }, ConnectionStringManager.GetDataProvidersDisplayNamesFromDataSource(ConnectionStringDataSourceType.OracleDataSource));
        }

        /// <summary>
        /// A SQLite data source has no private vault, and an expired entry in it must still produce
        /// a critical expiration notification.
        /// </summary>
        [Fact]
        public void AnExpiredEntryOfADataSourceWithoutPrivateVaultGetsAnExpirationAlert()
        {
            var dataSource = AddSQLiteDataSource("managers-expired");
            Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
            Assert.True(ConnectionManager.RefreshConnections());
            try
            {
                // Precondition of the test: this data source type does not support a private
                // vault.
                Assert.False(dataSource.Security.IsPrivateVaultSupported);
                var entry = new Connection { ID = Guid.NewGuid(), Name = "old-server", ConnectionType = ConnectionType.RDPConfigured };
                entry.MetaInformation.Expiration = DateTime.Today.AddDays(-2);
                ConnectionManager.AddConnection(dataSource, entry, false);

                // The descriptor is found by its name, and Refresh returns the notifications it
                // finds now, including the entry just added.
                var alerts = NotificationManager.FindDescriptor("NotificationExpiredConnectionDescriptor").Refresh();

                // The alert must point to this entry's ID and have level Critical.
                Assert.Contains(alerts, n => n.Connection.ID == entry.ID && n.Level == NotificationInfoLevel.Critical);
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>Stands in for the host's typing: records the macro entry it is asked to type.</summary>
        private class TypingRecorder : Services.HostActionService, Services.IActionService
        {
            /// <summary>
            /// Set when the typing call arrives. The test waits on it with a time limit, so a call
            /// made on another thread is still seen.
            /// </summary>
            public readonly System.Threading.ManualResetEventSlim Typed = new System.Threading.ManualResetEventSlim(false);
            /// <summary>
            /// The macro entry handed to the typing call. The test checks it is the same object as
            /// the connection that was passed in.
            /// </summary>
            public Connection Macro;

            /// <summary>
            /// The method hides the base one with new. Because the class lists IActionService
            /// again, C# maps the interface method to this version, so calls made through the
            /// interface reach the recorder. Without that listing they would still reach the base
            /// method.
            /// </summary>
            public new void ExecuteTypingMacro(Connection macroConnection, ExecuteMacroScriptMode mode, Connection connection)
            {
                Macro = macroConnection;
                Typed.Set();
            }
        }

        [Fact]
        public void AnAfterConnectTypingMacroInNoneModeIsTypedIntoTheSession()
        {
            // The current action service is kept so finally can register it again.
            var previous = Kernel.ActionService;
            var recorder = new TypingRecorder();
            // The recorder replaces the action service for this test only.
            ServiceContainer.Register(typeof(Services.IActionService), recorder);
            try
            {
                var entry = new Connection { ID = Guid.NewGuid(), Name = "typed-macro", ConnectionType = ConnectionType.RDPConfigured };
                // A typing macro set on the entry's after-connect events. No mode is set, so the
                // entry keeps its default mode.
                entry.Events.AfterConnectionTypingMacro = "whoami{ENTER}";

                // ExecuteOnAfterConnect reports true and hands the entry, as the macro connection,
                // to the action service's typing method.
                Assert.True(EventManager.ExecuteOnAfterConnect(entry));

                // Waits up to 5 seconds for the typing call, then checks that the macro received
                // is the entry itself.
                Assert.True(recorder.Typed.Wait(5000));
                Assert.Same(entry, recorder.Macro);
            }
            finally
            {
                // Registers the earlier action service again so later tests use the real one.
                ServiceContainer.Register(typeof(Services.IActionService), previous);
            }
        }
    }
}
