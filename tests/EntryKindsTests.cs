using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// Entries of each kind the type descriptors offer, made through the program's own creation
    /// path, and the credentials an entry takes from a linked credential entry of the open data
    /// source.
    /// </summary>
    [Collection("Program")]
    public class EntryKindsTests
    {
        private readonly ProgramFixture program;

        public EntryKindsTests(ProgramFixture program)
        {
            this.program = program;
        }

        /// <summary>Opened as the program opens a data source: added, selected, then loaded.</summary>
        private XmlConnectionDataSource OpenXmlDataSource(string name)
        {
            var dataSource = new XmlConnectionDataSource();
            dataSource.SetDefaultSettings();
            dataSource.Name = name;
            dataSource.FileName = Path.Combine(program.DataRoot, name + ".xml");
            OptionManager.OptionSensitive.AddDataSource(dataSource);
            Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
            Assert.True(ConnectionManager.RefreshConnections());
            return dataSource;
        }

        [Fact]
        public void EntryOfEachKindIsCreatedAndFoundByItsDescriptor()
        {
            // Creating an entry by its kind's name looks for templates in the current data source.
            OpenXmlDataSource("entrykinds-kinds");
            var session = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured, false);
            Assert.NotNull(ConnectionTypeManager.Find(session));

            var credentialDescriptor = CredentialTypeManager.Descriptors.First(d => d.Name != null);
            var credential = ConnectionManager.CreateConnectionByTypeName(credentialDescriptor.Name, null);
            Assert.Equal(ConnectionType.Credential, credential.ConnectionType);
            Assert.Equal(credentialDescriptor.ConnectionType, credential.Credentials.CredentialType);

            var dataEntryDescriptor = DataEntryConnectionTypeManager.Descriptors[0];
            var dataEntry = ConnectionManager.CreateConnectionByTypeName(dataEntryDescriptor.Name, null);
            Assert.Equal(ConnectionType.DataEntry, dataEntry.ConnectionType);
            Assert.Equal(dataEntryDescriptor.ConnectionType, dataEntry.DataEntry.ConnectionTypes.Single().DataEntryConnectionType);

            var contact = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.Contact, false);
            Assert.NotNull(ContactTypeManager.Find(contact));

            var document = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.Document, false);
            Assert.Equal(ConnectionType.Document, document.ConnectionType);
            Assert.NotNull(DocumentTypeManager.Find(document));

            var folder = Kernel.ConnectionService.CreateGroupConnection(@"Servers\Paris");
            Assert.Equal(ConnectionType.MultiGroup, folder.ConnectionType);
            Assert.Equal("Paris", folder.Name);
            Assert.NotNull(GroupConnectionTypeManager.Find(folder.GroupDetails.GroupType, folder.GroupDetails.ConnectionSubType));
        }

        [Fact]
        public void EntryCredentialsResolveFromTheLinkedCredentialEntry()
        {
            var dataSource = OpenXmlDataSource("entrykinds-credentials");

            var credential = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.Credential, false);
            credential.Name = "Admin";
            credential.Credentials.UserName = "admin";
            credential.Credentials.Domain = "corp";
            credential.Credentials.Password = "Pa55word";
            var session = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured, false);
            session.Name = "Web01";
            session.CredentialConnectionID = credential.ID.ToString();

            ConnectionManager.AddConnection(dataSource, credential, false);
            ConnectionManager.AddConnection(dataSource, session, false);

            var info = CredentialTypeManager.GetCredentialResolved(session, session.CredentialConnectionID, CredentialRepositoryDestination.Default);
            Assert.Equal("admin", info.UserName);
            Assert.Equal("corp", info.Domain);
            Assert.Equal("Pa55word", info.Password);
        }
    
        [Fact]
        public void NewEntryTakesTheCurrentFolderAndAFolderKindIsMadeByItsName()
        {
            OpenXmlDataSource("entrykinds-new");

            var contact = ConnectionManager.CreateNewConnection(@"Servers\Paris", string.Empty, ConnectionType.Contact);
            Assert.Equal(ConnectionType.Contact, contact.ConnectionType);
            Assert.Equal(@"Servers\Paris", contact.Group);

            var descriptor = GroupConnectionTypeManager.Descriptors.Last(d => d.Name != null);
            var folder = ConnectionManager.CreateConnectionByTypeName(descriptor.Name.ToUpperInvariant(), null);
            Assert.Equal(ConnectionType.MultiGroup, folder.ConnectionType);
            Assert.Equal(descriptor.ConnectionType, folder.GroupDetails.GroupType);
        }

        [Fact]
        public void DataEntryTakesItsCredentialsThroughItsOwnLink()
        {
            var dataSource = OpenXmlDataSource("entrykinds-data-entry");
            var credential = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.Credential, false);
            credential.Credentials.UserName = "ops";
            credential.Credentials.Password = "0ps-pass";
            ConnectionManager.AddConnection(dataSource, credential, false);

            var dataEntry = DataEntryConnectionTypeManager.CreateConnection(DataEntryConnectionTypeManager.Descriptors[0].ConnectionType);
            dataEntry.DataEntry.CredentialConnectionID = credential.ID.ToString();

            var info = CredentialTypeManager.GetProcessedCredentials(dataEntry);
            Assert.Equal("ops", info.UserName);
            Assert.Equal("0ps-pass", info.Password);
        }

        [Fact]
        public void DataEntryLinkedToACredentialOfAKindThisVersionLacksIsProcessedWithoutFailing()
        {
            // A credential kind that no resolver here registers, as a data source shared with
            // another edition holds.
            var dataSource = OpenXmlDataSource("entrykinds-unknown-kind");
            var credential = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.Credential, false);
            credential.Credentials.CredentialType = CredentialResolverConnectionType.WindowsVault;
            ConnectionManager.AddConnection(dataSource, credential, false);
            Assert.Null(CredentialTypeManager.Find(credential));

            var dataEntry = DataEntryConnectionTypeManager.CreateConnection(DataEntryConnectionTypeManager.Descriptors[0].ConnectionType);
            dataEntry.DataEntry.CredentialConnectionID = credential.ID.ToString();

            Assert.NotNull(CredentialTypeManager.GetProcessedCredentials(dataEntry));
        }

        [Fact]
        public void NativeFtpEntryTakesTheKeyOfItsLinkedPrivateKeyEntryWhenPrepared()
        {
            var dataSource = OpenXmlDataSource("entrykinds-ftp-key");
            var key = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.Credential, false);
            key.Credentials.CredentialType = CredentialResolverConnectionType.PrivateKey;
            key.Credentials.PrivateKeyType = PrivateKeyType.Data;
            key.Credentials.PrivateKeyData = "-----BEGIN OPENSSH PRIVATE KEY-----";
            key.Credentials.PrivateKeyOverrideUsername = "deploy";
            ConnectionManager.AddConnection(dataSource, key, false);

            var ftp = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.FtpNative, false);
            ftp.Ftp.PrivateKeyType = PrivateKeyType.Link;
            ftp.PrivateKeyConnectionID = key.ID.ToString();

            var prepared = ConnectionManager.Prepare(ftp, false, false, false);
            Assert.Equal(PrivateKeyType.Data, prepared.Ftp.PrivateKeyType);
            Assert.Equal("-----BEGIN OPENSSH PRIVATE KEY-----", prepared.Ftp.PrivateKeyData);
            Assert.Equal("deploy", prepared.Ftp.FtpSshUserName);
        }

        [Fact]
        public void AWebDataEntryWhoseDefaultActionCopiesThePasswordOrUserNameOpensToCopyIt()
        {
            var dataEntry = DataEntryConnectionTypeManager.CreateConnection(DataEntryConnectionType.Web);

            dataEntry.DataEntry.DefaultAction = DataEntryAction.CopyPassword;
            Assert.Equal(OpenConnectionMode.CopyPassword, DataEntryConnectionTypeManager.GetDefaultAction(dataEntry));
            dataEntry.DataEntry.DefaultAction = DataEntryAction.CopyUsername;
            Assert.Equal(OpenConnectionMode.CopyUsername, DataEntryConnectionTypeManager.GetDefaultAction(dataEntry));
        }

        [Fact]
        public void LinkToNoStoredEntryGivesEmptyCredentialsAndTheUserNameDoesNotLoop()
        {
            OpenXmlDataSource("entrykinds-empty");
            var session = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured, false);
            session.CredentialConnectionID = System.Guid.NewGuid().ToString();

            var info = CredentialTypeManager.GetCredentialResolved(session, session.CredentialConnectionID, CredentialRepositoryDestination.Default);
            Assert.NotNull(info);
            Assert.True(string.IsNullOrEmpty(info.UserName));
            Assert.True(string.IsNullOrEmpty(info.Password));

            // The data source's security asks the security manager for the user's name, which must
            // not ask the data source's security again (that would loop until the stack overflows).
            Assert.False(string.IsNullOrEmpty(SecurityManager.CurrentWindowsUserName));
        }
    }
}
