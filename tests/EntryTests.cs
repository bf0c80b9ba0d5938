using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// Entries and their secrets: a password given to an entry is kept only in its encrypted form,
    /// is absent from the saved entry, and reads back in clear once the entry is loaded again.
    /// Settings read back as saved, and a duplicate holds its own copy of each kind's settings.
    /// </summary>
    [Collection("Program")]
    public class EntryTests
    {
        [Fact]
        public void EntryPasswordIsSavedEncryptedAndReadBackInClear()
        {
            var entry = new Connection { ConnectionType = ConnectionType.RDPConfigured, Name = "server" };
            entry.VPNPassword = "S3cret-vpn";

            Assert.False(string.IsNullOrEmpty(entry.VPNSafePassword));
            Assert.NotEqual("S3cret-vpn", entry.VPNSafePassword);

            string xml = SerializationManager.SaveObjectToString(entry);
            Assert.DoesNotContain("S3cret-vpn", xml);

            var loaded = SerializationManager.LoadObjectFromString<Connection>(xml, false);
            Assert.Equal("S3cret-vpn", loaded.VPNPassword);
        }

        [Fact]
        public void ReportToolTimeoutOfTenSecondsIsKeptOnReload()
        {
            var entry = new Connection { ConnectionType = ConnectionType.SessionTool, Name = "report" };
            entry.Tools.ConnectionType = SessionToolConnectionType.Report;
            entry.ReportTool.Timeout = 10000;

            string xml = SerializationManager.SaveObjectToString(entry);

            var loaded = SerializationManager.LoadObjectFromString<Connection>(xml, false);
            Assert.Equal(10000, loaded.ReportTool.Timeout);
        }

        [Fact]
        public void AnEntryHiddenFromTheTrayStaysHiddenAndEncryptedOnReload()
        {
            var entry = new Connection { ConnectionType = ConnectionType.RDPConfigured, Name = "server" };
            entry.ShowInTrayIcon = false;
            entry.Encrypt = true;

            string xml = SerializationManager.SaveObjectToString(entry);

            var loaded = SerializationManager.LoadObjectFromString<Connection>(xml, false);
            Assert.False(loaded.ShowInTrayIcon);
            Assert.True(loaded.Encrypt);
        }

        [Fact]
        public void EmptyPasswordClearsTheStoredSecret()
        {
            var entry = new Connection { ConnectionType = ConnectionType.RDPConfigured };
            entry.VPNPassword = "first";
            entry.VPNPassword = string.Empty;

            Assert.Equal(string.Empty, entry.VPNSafePassword);
            Assert.Equal(string.Empty, entry.VPNPassword);
        }

        [Fact]
        public void AccountSettingsSecretsAreKeptEncrypted()
        {
            var settings = new DataSourceUserSettings { KeeperUsername = "alice", KeeperPassword = "k33per" };

            Assert.NotEqual("k33per", settings.SafeKeeperPassword);
            Assert.Equal("k33per", settings.KeeperPassword);

            string xml = SerializationManager.SaveObjectToString(settings);
            Assert.DoesNotContain("k33per", xml);
            Assert.Equal("k33per", SerializationManager.LoadObjectFromString<DataSourceUserSettings>(xml, false).KeeperPassword);
        }

        [Fact]
        public void SettingsThatEqualTheirDefaultAreReadBackAfterSave()
        {
            var aws = new Connection { ConnectionType = ConnectionType.Aws, Name = "aws" };
            aws.Aws.QuickConnectPrivateKeyPromptForPassPhrase = true;
            var citrix = new Connection { ConnectionType = ConnectionType.ICA, Name = "citrix" };
            citrix.Citrix.DisableCtrlAltDel = true;

            Assert.True(SerializationManager.LoadObjectFromString<Connection>(SerializationManager.SaveObjectToString(aws), false).Aws.QuickConnectPrivateKeyPromptForPassPhrase);
            Assert.True(SerializationManager.LoadObjectFromString<Connection>(SerializationManager.SaveObjectToString(citrix), false).Citrix.DisableCtrlAltDel);
        }

        [Fact]
        public void ChromeRemoteDesktopPinIsSavedEncryptedAndReadBackInClear()
        {
            var entry = new Connection { ConnectionType = ConnectionType.ChromeRemoteDesktop, Name = "chrome" };
            entry.ChromeRemoteDesktop.PIN = "482916";

            string xml = SerializationManager.SaveObjectToString(entry);
            Assert.DoesNotContain("482916", xml);

            Assert.Equal("482916", SerializationManager.LoadObjectFromString<Connection>(xml, false).ChromeRemoteDesktop.PIN);
        }

        [Fact]
        public void DuplicateHasItsOwnSettingsOfEveryKind()
        {
            var entry = new Connection { ConnectionType = ConnectionType.Spiceworks, Name = "helpdesk" };
            entry.Spiceworks.Host = "spiceworks01";
            entry.RDCommander.Host = "commander01";

            var duplicate = entry.Clone(false);
            duplicate.Spiceworks.Host = "spiceworks02";
            duplicate.RDCommander.Host = "commander02";

            Assert.Equal("spiceworks01", entry.Spiceworks.Host);
            Assert.Equal("commander01", entry.RDCommander.Host);
        }

        [Fact]
        public void EntryOverridesSavedAsTextAreReadBackWithTheirValues()
        {
            var id = Guid.NewGuid();
            var saved = new List<BaseConnectionOverride> { new BaseConnectionOverride { ConnectionID = id, CustomField1Value = "rack 4" } };

            string text = ConnectionOverrideSaver.ToStringEncrypted(saved, OverrideMode.Local);
            var loaded = new List<BaseConnectionOverride>();
            ConnectionOverrideSaver.FromEncryptedString(text, OverrideMode.Local).Fill(loaded);

            var single = Assert.Single(loaded);
            Assert.NotNull(single);
            Assert.Equal(id, single.ConnectionID);
            Assert.Equal("rack 4", single.CustomField1Value);
        }

        [Fact]
        public void EmptyColumnsAndDeletedRowsReadAsDefaults()
        {
            var table = new DataTable("tblGroup_Info");
            table.Columns.Add("ID", typeof(Guid));
            table.Columns.Add("CreationDate", typeof(DateTime));
            table.Columns.Add("ModifiedDate", typeof(DateTime));
            DataRow row = table.Rows.Add(DBNull.Value, DBNull.Value, DBNull.Value);
            var group = new GroupInfoRow(row);

            Assert.Equal(Guid.Empty, DataRowHelper.GetGuidField(row, "ID"));
            Assert.Equal(DateTime.MinValue, group.CreationDate);

            table.AcceptChanges();
            row.Delete();
            Assert.Null(group.ModifiedDate);
        }

        [Fact]
        public void LogEntryReadFromARowKeepsItsMessage()
        {
            var table = new DataTable("ConnectionLog");
            table.Columns.Add("Message", typeof(string));
            table.Columns.Add("ModifiedLog", typeof(DateTime));
            DataRow row = table.Rows.Add("Opened by alice", new DateTime(2024, 5, 6, 7, 8, 9));

            var entry = new LogEntryEntity();
            entry.FromDataRow(row);

            Assert.Equal("Opened by alice", entry.Message);
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), entry.CreationDate);
        }

        [Fact]
        public void DataEntriesExportEachValueUnderItsOwnName()
        {
            var sendKeyDescriptor = DataEntryConnectionTypeManager.Descriptors.OfType<DataEntryApplicationSendKeyConnectionTypeDescriptor>().Single();
            var sendKey = ConnectionManager.CreateConnectionByTypeName(sendKeyDescriptor.Name, null);
            sendKey.DataEntry.ApplicationSendKeyPath = "notepad.exe";
            sendKey.DataEntry.ApplicationSendKeyUsername = "alice";

            string[] columns = sendKeyDescriptor.GetCsvColumns(sendKey);
            string[] values = sendKeyDescriptor.GetCsvValues(sendKey);
            Assert.Equal(columns.Length, values.Length);
            Assert.Equal("notepad.exe", values[Array.IndexOf(columns, "DataEntryApplicationSendKeyPath")]);
            Assert.Equal("alice", values[Array.IndexOf(columns, "DataEntryApplicationSendKeyUsername")]);

            var customDescriptor = DataEntryConnectionTypeManager.Descriptors.OfType<DataEntryOtherConnectionTypeDescriptor>().Single();
            var custom = ConnectionManager.CreateConnectionByTypeName(customDescriptor.Name, null);
            custom.DataEntry.OtherValues = new[] { new DataEntryOtherValue { Name = "rack", Value = "B4" } };

            var other = Assert.Single(XElement.Parse(customDescriptor.ExportToXml(custom)).Elements("Other"));
            Assert.Equal("rack", (string)other.Element("Name"));
            Assert.Equal("B4", (string)other.Element("Value"));
        }
    }
}
