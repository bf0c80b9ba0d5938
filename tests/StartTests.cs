using System;
using System.IO;
using Android.Runtime;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Services;
using RemoteDesktopManager.Business.Shared.Managers;
using Xunit;
using Application = Daldevel.RemoteDesktopManager.Services.Application;

namespace Daldevel.RemoteDesktopManager.Tests
{
    [Collection("Program")]
    public class StartTests
    {
        private readonly ProgramFixture program;

        public StartTests(ProgramFixture program)
        {
            this.program = program;
        }

        [Fact]
        public void StartRegistersTheServicesAndTheClient()
        {
            Assert.IsType<RemoteDesktopManagerDescriptor>(Application.ActiveClient.ApplicationDescriptor);
            Assert.True(ApplicationManager.IsRemoteDesktopManager);

            Assert.IsType<OptionService>(ServiceContainer.Resolve<IOptionService>());
            Assert.IsType<ConnectionService>(ServiceContainer.Resolve<IConnectionService>());
            Assert.IsType<DataSourceService>(ServiceContainer.Resolve<IDataSourceService>());
            Assert.IsType<global::Services.Android.SupportService>(ServiceContainer.Resolve<ISupportService>());
            Assert.IsType<ConnectionTypeService>(ServiceContainer.Resolve<IBaseConnectionTypeService<ConnectionType, Business.ConnectionTypeDescriptor>>());
            Assert.Same(ServiceContainer.Resolve<IOptionService>(), Kernel.OptionService);
        }

        [Fact]
        public void OptionsAreKeptInTheAppStorageFolder()
        {
            Assert.True(OptionManager.OptionsLoaded);
            Assert.StartsWith(program.DataRoot, FileManager.CurrentOptionFileName);
        }

        /// <summary>
        /// A second client pushed on top is the active one, and shutdown asks every client to shut
        /// down, then leaves none.
        /// </summary>
        [Fact]
        public void ShutdownClosesEveryClient()
        {
            var client = new RecordingClient();
            Application.PushClient(client);
            Assert.Same(client, Application.ActiveClient);

            Application.Shutdown();

            Assert.True(client.ShutdownCalled);
            Assert.False(Application.HasClient);

            // The other tests of the collection still expect a running program.
            Assert.True(program.Start());
            Assert.True(Application.HasClient);
        }

        /// <summary>
        /// An XML and a SQLite data source, added with an entry each and saved with the sensitive
        /// options, are read back from the app's storage at the next start once it is unlocked.
        /// </summary>
        [Fact]
        public void DataSourcesAndTheirEntriesComeBackAfterARestart()
        {
            var added = new (BaseConnectionDataSource DataSource, Connection Entry)[]
            {
                (new XmlConnectionDataSource { Name = "restart-xml", FileName = Path.Combine(program.DataRoot, "restart.xml") }, null),
                (new SQLiteConnectionDataSource { Name = "restart-sqlite", Database = Path.Combine(program.DataRoot, "restart.db") }, null),
            };
            for (var i = 0; i < added.Length; i++)
            {
                OptionManager.OptionSensitive.AddDataSource(added[i].DataSource);
                Kernel.ActionService.SelectDataSource(added[i].DataSource.ID);
                Kernel.ActionService.RefreshConnections();
                added[i].Entry = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured);
                Assert.True(Kernel.ActionService.AddConnection(added[i].Entry, false, false));
            }
            OptionManager.SaveOptionsSensitive();

            Application.Shutdown();
            Assert.True(program.Start());

            foreach (var (dataSource, entry) in added)
            {
                Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
                var reloaded = DataSourceManager.GetCurrentDataSource();
                Assert.NotSame(dataSource, reloaded);
                Assert.Contains(reloaded.GetConnections(), c => c.ID == entry.ID);
            }
        }

        /// <summary>
        /// A set application password is asked back at the next start: the launch screen's unlock
        /// with no password, or with a wrong one, is refused.
        /// </summary>
        [Fact]
        public void AnApplicationPasswordIsAskedBackAtTheNextStart()
        {
            Kernel.LockService.SaveApplicationLogon("s3cret");
            Application.Shutdown();
            try
            {
                Assert.False(program.Start());
                Assert.False(Kernel.LockService.EnsureApplicationUnlocked("wrong"));
                Assert.True(Kernel.LockService.EnsureApplicationUnlocked("s3cret"));
            }
            finally
            {
                OptionManager.OptionEncryption.Hash = null;
                OptionManager.SaveOptionsEncryption();
                ApplicationPasswordManager.ClearApplicationLogon();
            }
        }

        /// <summary>
        /// The options' password info checks a password against the one it was stored with: the
        /// right one passes, and a wrong one, or the default, is refused instead of failing.
        /// </summary>
        [Fact]
        public void TheOptionsPasswordInfoRefusesAWrongPassword()
        {
            var options = new Business.Options.Option();
            options.A("s3cret", Business.Options.OptionsPasswordValidationMethod.BiometricValidation);

            Assert.True(options.B("s3cret", Business.Options.OptionsPasswordValidationMethod.BiometricValidation));
            Assert.False(options.B("wrong", Business.Options.OptionsPasswordValidationMethod.BiometricValidation));
            Assert.False(options.E());
            Assert.True(options.D());
        }

        private sealed class RecordingClient : IBaseClient
        {
            public ApplicationDescriptor ApplicationDescriptor { get; } = new RemoteDesktopManagerDescriptor();

            public string ClientID => "recording";

            public bool ShutdownCalled { get; private set; }

            public void Shutdown()
            {
                ShutdownCalled = true;
            }
        }
    }
}
