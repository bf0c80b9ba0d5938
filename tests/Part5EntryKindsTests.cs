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
    public class Part5EntryKindsTests
    {
        private readonly ProgramFixture program;

        public Part5EntryKindsTests(ProgramFixture program)
        {
            this.program = program;
        }

        [Fact]
        public void EntryOfEachKindIsCreatedAndFoundByItsDescriptor()
        {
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
            Assert.NotNull(DocumentTypeManager.Find(document.Document.DocumentType, document.Document.ConnectionSubType));

            var folder = Kernel.ConnectionService.CreateGroupConnection(@"Servers\Paris");
            Assert.Equal(ConnectionType.MultiGroup, folder.ConnectionType);
            Assert.Equal("Paris", folder.Name);
            Assert.NotNull(GroupConnectionTypeManager.Find(folder.GroupDetails.GroupType, folder.GroupDetails.ConnectionSubType));
        }

        [Fact]
        public void EntryCredentialsResolveFromTheLinkedCredentialEntry()
        {
            var dataSource = new XmlConnectionDataSource();
            dataSource.SetDefaultSettings();
            dataSource.Name = "part5-credentials";
            dataSource.FileName = Path.Combine(program.DataRoot, "part5-credentials.xml");
            OptionManager.OptionSensitive.AddDataSource(dataSource);
            Assert.True(dataSource.Initialize());

            var credential = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.Credential, false);
            credential.Name = "Admin";
            credential.Credentials.UserName = "admin";
            credential.Credentials.Domain = "corp";
            credential.Credentials.Password = "Pa55word";
            var session = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured, false);
            session.Name = "Web01";
            session.CredentialConnectionID = credential.ID.ToString();

            // Opened as the program opens a data source: selected, loaded, then entries added.
            Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
            Assert.True(ConnectionManager.RefreshConnections());
            ConnectionManager.AddConnection(dataSource, credential, false);
            ConnectionManager.AddConnection(dataSource, session, false);

            var info = CredentialTypeManager.GetCredentialResolved(session, session.CredentialConnectionID, CredentialRepositoryDestination.Default);
            Assert.Equal("admin", info.UserName);
            Assert.Equal("corp", info.Domain);
            Assert.Equal("Pa55word", info.Password);
        }
    }
}
