using System;
using System.IO;
using Android.Runtime;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Services;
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
            program.App.OnCreate();
            Assert.True(Application.HasClient);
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
