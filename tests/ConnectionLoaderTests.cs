using System;
using System.Xml.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// Entries saved by the program's serializer and loaded back through ConnectionLoaderManager,
    /// which the serializer hands entries to when its loader switch is on. The settings compared
    /// are those the loader reads under their own names; the ones it matches through hidden names
    /// (the entry's name, ID, kind and other text settings) come back empty here.
    /// </summary>
    [Collection("Program")]
    public class ConnectionLoaderTests
    {
        private static Connection SaveAndLoad(Connection entry)
        {
            string xml = SerializationManager.SaveObjectToString(entry);

            return LoadThroughLoader(xml);
        }

        private static Connection SaveCompactAndLoad(Connection entry)
        {
            // XDocument.Parse drops the whitespace between elements and ToString leaves out the
            // XML declaration, so the loader gets one unbroken line with no prolog.
            string xml = XDocument.Parse(SerializationManager.SaveObjectToString(entry)).ToString(SaveOptions.DisableFormatting);

            return LoadThroughLoader(xml);
        }

        private static Connection LoadThroughLoader(string xml)
        {
            // The switch is static, so it is restored in finally even when the load throws; the
            // "Program" collection keeps tests sharing it from running at the same time.
            bool before = SerializationManager.UseConnectionLoaderManager;
            SerializationManager.UseConnectionLoaderManager = true;

            try
            {
                // The cast throws InvalidCastException if the loader hands back anything other
                // than a Connection.
                return (Connection)SerializationManager.LoadObjectFromString(xml, typeof(Connection), false);
            }
            finally
            {
                SerializationManager.UseConnectionLoaderManager = before;
            }
        }

        /// <summary>
        /// Compact: written without indentation, each element right after the one before, as a
        /// writer that does not indent writes it.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void EntriesOfEachKindLoadBackWithTheirSettings(bool compact)
        {
            // Each case runs on indented and on compact text, so the loader must not depend on the
            // whitespace nodes between elements.
            Func<Connection, Connection> saveAndLoad = compact ? SaveCompactAndLoad : SaveAndLoad;
            // Each entry fills the section that belongs to its kind, along with settings on the
            // entry itself.
            var folder = new Connection { ConnectionType = ConnectionType.Group, AllowClipboard = true, Undocked = true };
            folder.GroupDetails.AllowAddEntryInGroup = true;
            folder.GroupDetails.GroupType = GroupConnectionType.Company;
            folder.GroupDetails.Host = "files.example";
            folder.GroupDetails.Domain = "CORP";

            var dataEntry = new Connection { ConnectionType = ConnectionType.DataEntry, OpenEmbedded = true };
            dataEntry.DataEntry.Host = "mail.example";
            dataEntry.DataEntry.UserName = "alice";
            dataEntry.DataEntry.AutoSubmit = true;
            dataEntry.DataEntry.DefaultAction = DataEntryAction.View;
            dataEntry.DataEntry.EmailIMAPPort = 993;

            var credential = new Connection { ConnectionType = ConnectionType.Credential };
            credential.Credentials.PromptForPassword = true;
            credential.Credentials.CredentialType = CredentialResolverConnectionType.KeePass;
            // The port is a decimal, so the literal needs the m suffix for the equality check to
            // compare decimals.
            credential.Credentials.PleasantPasswordServerPort = 10443m;

            var session = new Connection { ConnectionType = ConnectionType.VNC, AllowClipboard = true, UsesPrinters = true };
            session.VNC.DisableClipboard = true;
            session.VNC.CustomCompressionLevel = 7;
            session.VNC.AuthentificationType = VNCAuthentificationType.MsLogon;
            session.VNC.ConfigFileName = "office.vnc";

            var folderBack = saveAndLoad(folder);
            Assert.True(folderBack.AllowClipboard);
            Assert.True(folderBack.Undocked);
            Assert.True(folderBack.GroupDetails.AllowAddEntryInGroup);
            Assert.Equal(GroupConnectionType.Company, folderBack.GroupDetails.GroupType);
            Assert.Equal("files.example", folderBack.GroupDetails.Host);
            Assert.Equal("CORP", folderBack.GroupDetails.Domain);

            var dataEntryBack = saveAndLoad(dataEntry);
            Assert.True(dataEntryBack.OpenEmbedded);
            Assert.Equal("mail.example", dataEntryBack.DataEntry.Host);
            Assert.Equal("alice", dataEntryBack.DataEntry.UserName);
            Assert.True(dataEntryBack.DataEntry.AutoSubmit);
            Assert.Equal(DataEntryAction.View, dataEntryBack.DataEntry.DefaultAction);
            Assert.Equal(993, dataEntryBack.DataEntry.EmailIMAPPort);

            var credentialBack = saveAndLoad(credential);
            Assert.True(credentialBack.Credentials.PromptForPassword);
            Assert.Equal(CredentialResolverConnectionType.KeePass, credentialBack.Credentials.CredentialType);
            Assert.Equal(10443m, credentialBack.Credentials.PleasantPasswordServerPort);

            var sessionBack = saveAndLoad(session);
            Assert.True(sessionBack.AllowClipboard);
            Assert.True(sessionBack.UsesPrinters);
            Assert.True(sessionBack.VNC.DisableClipboard);
            Assert.Equal(7, sessionBack.VNC.CustomCompressionLevel);
            Assert.Equal(VNCAuthentificationType.MsLogon, sessionBack.VNC.AuthentificationType);
            Assert.Equal("office.vnc", sessionBack.VNC.ConfigFileName);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ListItemsEndAtTheirOwnTagAndLaterSettingsStillLoad(bool compact)
        {
            Func<Connection, Connection> saveAndLoad = compact ? SaveCompactAndLoad : SaveAndLoad;
            var entry = new Connection { ConnectionType = ConnectionType.Group };
            // Two items with two roles each: a reader that ended an item at the first closing tag
            // inside it would lose the second role or the second item.
            entry.Security.Permissions = new[]
            {
                new ConnectionPermission { Right = SecurityRoleRight.Edit, Override = SecurityRoleOverride.Custom, Roles = new[] { "Admins", "Owners" } },
                new ConnectionPermission { Right = SecurityRoleRight.Delete, Override = SecurityRoleOverride.Custom, Roles = new[] { "Guests", "Users" } },
            };
            entry.Security.RoleOverride = SecurityRoleOverride.Custom;
            entry.Undocked = true;

            var back = saveAndLoad(entry);

            // The item count comes first, so a lost item fails here rather than with an index
            // error below.
            Assert.Equal(2, back.Security.Permissions.Length);
            Assert.Equal(new[] { "Admins", "Owners" }, back.Security.Permissions[0].Roles);
            Assert.Equal(SecurityRoleRight.Delete, back.Security.Permissions[1].Right);
            Assert.Equal(new[] { "Guests", "Users" }, back.Security.Permissions[1].Roles);
            // Saved after the list, in the section and in the entry.
            Assert.Equal(SecurityRoleOverride.Custom, back.Security.RoleOverride);
            Assert.True(back.Undocked);

            var host = new Connection { ConnectionType = ConnectionType.Host };
            // Random IDs still compare, because the same array is asserted against what comes
            // back.
            var templates = new[] { Guid.NewGuid(), Guid.NewGuid() };
            host.HostDetails.TemplateIDList = templates;
            host.HostDetails.UserName = "admin";

            var hostBack = saveAndLoad(host);

            Assert.Equal(templates, hostBack.HostDetails.TemplateIDList);
            Assert.Equal("admin", hostBack.HostDetails.UserName);
        }

        [Fact]
        public void SettingsAfterACompactIloSectionStillLoad()
        {
            // Url is nested in ILO with no whitespace around it, so UsesPrinters is loaded only if
            // the section is left at its own end tag.
            string xml = @"<?xml version=""1.0"" encoding=""utf-8""?>" +
                "<Connection><ILO><Url>https://ilo.example</Url></ILO><UsesPrinters>true</UsesPrinters></Connection>";

            var back = LoadThroughLoader(xml);

            Assert.True(back.UsesPrinters);
        }

        [Fact]
        public void SettingsTheLoaderDoesNotReadAreSkippedWholeAndDoNotStopTheLoad()
        {
            // A setting from a newer version, a section with no reader (OTP) and a section whose
            // table is keyed by hidden names (ProxyTunnel) all hold elements named like settings
            // of the entry itself; none of them may set those or end the load.
            string xml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<Connection>
  <SettingOfANewerVersion>
    <AllowClipboard>true</AllowClipboard>
  </SettingOfANewerVersion>
  <OTP>
    <OpenEmbedded>true</OpenEmbedded>
  </OTP>
  <ProxyTunnel>
    <Host>proxy.example</Host>
    <Port>8080</Port>
  </ProxyTunnel>
  <GroupDetails>
    <Host>files.example</Host>
  </GroupDetails>
  <UsesPrinters>true</UsesPrinters>
</Connection>";

            var back = LoadThroughLoader(xml);

            // The file says true for both, so false here shows the skipped sections were not read
            // as settings of the entry.
            Assert.False(back.AllowClipboard);
            Assert.False(back.OpenEmbedded);
            // A Host under GroupDetails still loads after the skipped ProxyTunnel Host, so
            // skipping one section does not affect the next.
            Assert.Equal("files.example", back.GroupDetails.Host);
            Assert.True(back.UsesPrinters);
        }
    }
}
