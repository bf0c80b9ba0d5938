using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Daldevel.Rdp;
using Daldevel.Rdp.Native;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Xunit;
using Application = Daldevel.RemoteDesktopManager.Services.Application;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// The services and managers of 010 that the start registers, reached from the running program.
    /// </summary>
    [Collection("Program")]
    public class ServicesTests
    {
        private readonly ProgramFixture program;

        public ServicesTests(ProgramFixture program)
        {
            this.program = program;
        }

        [Fact]
        public void LogServiceWritesToTheLogFileInItsNewFolder()
        {
            var path = Path.Combine(program.DataRoot, "logs", "services.log");

            Kernel.LogService.LogToFile(path, "first ");
            Kernel.LogService.LogToFile(path, "second");

            Assert.Equal("first second", File.ReadAllText(path));
        }

        [Fact]
        public void ConnectionServiceCreatesEntriesWithTheDefaultOptions()
        {
            var connection = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured);

            Assert.Equal(ConnectionType.RDPConfigured, connection.ConnectionType);
            Assert.True(connection.RDP.NetworkLevelAuthentication);
            Assert.Equal(RDPVideoPlaybackMode.RDPVideoPlaybackModeHigh, connection.RDP.VideoPlaybackMode);
        }

        [Fact]
        public void RdpSettingsBecomeTheNumbersTheClientReads()
        {
            Assert.Equal(2u, RDPManager.GetAuthentificationLevelIntValue(AuthentificationLevel.WarnMe));
            Assert.Equal(AuthentificationLevel.DontConnect, RDPManager.GetAuthentificationLevel(1));
            Assert.Equal(16, RDPManager.GetColorIntValue(ScreenColor.C16Bits));
            Assert.Equal(SoundHook.DoNotPlay, RDPManager.GetSoundHook(RDPManager.GetSoundHookIntValue(SoundHook.DoNotPlay)));
        }

        [Fact]
        public void RandomPortsLeaveOutTheWellKnownAndRegisteredRanges()
        {
            var ports = PortManager.RandomPorts(0, 50000, excludeSessionsPorts: false, numberOfPorts: 20);

            Assert.Equal(20, ports.Length);
            Assert.All(ports, p => Assert.True(p > 49151, p.ToString()));
        }

        [Fact]
        public void PingServiceFindsAHostListeningOnItsPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            try
            {
                Assert.True(Kernel.PingService.IsOnline(new IsOnlineParameter("127.0.0.1", port)));
            }
            finally
            {
                listener.Stop();
            }

            Assert.False(Kernel.PingService.IsOnline(new IsOnlineParameter("127.0.0.1", port)));
        }

        [Fact]
        public void WebBrowserServicePutsTheCredentialsInTheUrl()
        {
            Assert.Equal("https://dom%5Cuser:p%20w@host/x", Kernel.WebBrowserService.InsertBasicAuthentication("https://host/x", "user", "dom", "p w", true));
            Assert.Equal("http://host", Kernel.WebBrowserService.ExtractUrl("host"));
        }

        [Fact]
        public void HtmlExportEncodesTheValuesOfItsTables()
        {
            Assert.Contains("<td>&lt;b&gt;</td>", HtmlExportManager.GetRowTable(new[] { "Name" }, new[] { new[] { "<b>" } }));
            Assert.Equal(string.Empty, HtmlExportManager.GetRowTable(new[] { "Name" }, new string[0][]));
        }

        [Fact]
        public void SecurityProvidersAreFoundByName()
        {
            Assert.IsType<NoSecurityProvider>(SecurityProviderManager.FindSecurityProvider(NoSecurityProvider.ProviderName, true));
            Assert.IsType<DefaultSecurityProvider>(SecurityProviderManager.FindSecurityProvider("unknown", true));
            Assert.Null(SecurityProviderManager.FindSecurityProvider("unknown", false));
        }

        [Fact]
        public void TheDescriptorLinksPointAtTheSite()
        {
            var descriptor = Application.ActiveClient.ApplicationDescriptor;

            Assert.Equal(UrlConsts.RDM_HELP_ONLINE + "TwoFactorAuthentication.htm", descriptor.WebSiteTwoFactorHelp);
            Assert.Equal(UrlConsts.UPDATE_AREA + descriptor.OptionBaseFileName + "/rdmupdatemac.xml", descriptor.UpdateFeedUrl);
        }

        // Makes a new SQLite data source the current one, as the host does when the user picks it.
        private SQLiteConnectionDataSource OpenSQLiteDataSource(string name)
        {
            var dataSource = new SQLiteConnectionDataSource { ID = Guid.NewGuid(), Name = name, Database = Path.Combine(program.DataRoot, name + ".db") };
            OptionManager.OptionSensitive.AddDataSource(dataSource);
            Kernel.ActionService.SelectDataSource(dataSource.ID);
            Kernel.ActionService.RefreshConnections();
            Assert.Same(dataSource, DataSourceManager.GetCurrentDataSource());
            return dataSource;
        }

        [Fact]
        public void TheCredentialsOfAnEntryKeptByTheDataSourceResolveForTheSession()
        {
            var dataSource = OpenSQLiteDataSource("services-resolve");
            try
            {
                var entry = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured);
                entry.Name = "web01";
                Kernel.ConnectionTypeService.SetHostUserName(entry, "ops");
                Kernel.ConnectionTypeService.SetHostPassword(entry, "s3cret");
                Assert.True(Kernel.ActionService.AddConnection(entry, false, false));
                var kept = dataSource.GetConnections().Single(c => c.ID == entry.ID);

                // Both resolve through Kernel.ActionService on the current data source.
                var info = ConnectionTypeManager.GetHostCredentialInfo(kept);
                Assert.Equal("ops", info.UserName);
                Assert.Equal("s3cret", info.Password);
                Assert.Equal("s3cret", Kernel.ActionService.ResolveSensitiveOrPassword(kept, info.Password));
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        [Fact]
        public void AnRdpEntryOpensASessionOnTheEngineAndAPasswordTheHostRefusesIsReported()
        {
            var dataSource = OpenSQLiteDataSource("services-rdp");
            NativeRdp.AcceptedUsername = "ops";
            NativeRdp.AcceptedPassword = "s3cret";
            try
            {
                var entry = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured);
                entry.Name = "desk01";
                entry.Url = "desk01.example.test:3390";
                entry.ScreenSize = ScreenSize.Custom;
                entry.RDP.CustomWidth = 1600;
                entry.RDP.CustomHeight = 900;
                entry.RDP.Domain = "CORP";
                Kernel.ConnectionTypeService.SetHostUserName(entry, "ops");
                Kernel.ConnectionTypeService.SetHostPassword(entry, "s3cret");
                Assert.True(Kernel.ActionService.AddConnection(entry, false, false));
                var kept = dataSource.GetConnections().Single(c => c.ID == entry.ID);

                var result = Assert.IsType<RdpConnectionResult>(Kernel.ConnectionService.OpenConnection(kept));
                var settings = (RdpSessionSettings)result.Session.Settings;
                Assert.True(result.Session.IsConnected);
                Assert.Equal(("desk01.example.test", 3390u, "ops", "CORP"), (settings.Hostname, settings.Port, settings.Username, settings.Domain));
                Assert.Equal((1600, 900), (result.Session.Renderer.Buffer.Width, result.Session.Renderer.Buffer.Height));
                OpenedConnectionManager.Close(kept.ID);
                Assert.False(result.Session.IsConnected);

                // The host's error message goes to the program's log.
                var log = Kernel.FileService.LogFileName;
                var logged = File.Exists(log) ? File.ReadAllText(log).Length : 0;
                Kernel.ConnectionTypeService.SetHostPassword(kept, "wrong");
                Assert.Null(Kernel.ConnectionService.OpenConnection(kept));
                Assert.Contains(MsgResources.InvalidUserNameOrPasswordPleaseVerifyYourCredentials, File.ReadAllText(log).Substring(logged));
            }
            finally
            {
                NativeRdp.AcceptedUsername = NativeRdp.AcceptedPassword = null;
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        [Fact]
        public void EntriesOfACsvFileAreImportedIntoTheCurrentDataSource()
        {
            var dataSource = OpenSQLiteDataSource("services-csv");
            try
            {
                var fileName = Path.Combine(program.DataRoot, "services-entries.csv");
                File.WriteAllText(fileName, "Name,Host,Port\r\nweb01,10.0.0.8,3390\r\ndb01,10.0.0.9,3391\r\n");

                ImportExportManager.ImportFromCsv(new Uri(fileName).AbsoluteUri, "Imported");

                var kept = dataSource.GetConnections().Where(c => c.Group == "Imported").OrderBy(c => c.Name).ToArray();
                Assert.Equal(new[] { "db01", "web01" }, kept.Select(c => c.Name));
                Assert.Equal(3390, kept[1].HostPort);
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        [Fact]
        public void AnAdvancedSearchItemFiltersTheEntriesByItsField()
        {
            var byHost = new SearchItemData { SearchItemType = SearchItemType.Host, Value = "SRV", ExpressionOption = SearchItemText.Start };
            var byCreation = new SearchItemData { SearchItemType = SearchItemType.CreationDate, BeginDate = new DateTime(2024, 1, 1) };
            var entry = new Connection { Host = "srv1.example", CreationDateTime = new DateTime(2023, 6, 1) };

            Assert.True(byHost.IsIncluded(entry));
            Assert.False(byHost.IsIncluded(new Connection { Host = "web1" }));
            Assert.False(byCreation.IsIncluded(entry));
        }

        [Fact]
        public void AnEntryExportedToXmlOrHtmlCarriesItsPasswordOnlyWhileTheDataSourceAllowsRevealingIt()
        {
            var dataSource = new XmlConnectionDataSource();
            dataSource.SetDefaultSettings();
            dataSource.Name = "services-export";
            dataSource.FileName = Path.Combine(program.DataRoot, "services-export.xml");
            OptionManager.OptionSensitive.AddDataSource(dataSource);
            Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
            var session = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured, false);
            session.Url = "web01";
            session.HostUserName = "admin";
            session.HostPassword = "Pa55word";
            var descriptor = ConnectionTypeManager.Find(session);
            var toHtml = new HtmlExportParameters { AllowUnencryptedPassword = true };

            Assert.Contains("Pa55word", descriptor.ExportToXml(session));
            string html = HtmlExportManager.Export(new List<Connection> { session }, "export", toHtml);
            Assert.Contains("<span class=\"value\">admin</span>", html);
            Assert.Contains("<span class=\"value\">Pa55word</span>", html);

            dataSource.DisableRevealPassword = true;
            Assert.DoesNotContain("Pa55word", descriptor.ExportToXml(session));
            Assert.DoesNotContain("Pa55word", HtmlExportManager.Export(new List<Connection> { session }, "export", toHtml));
        }

        [Fact]
        public void AWebEntryExportedToCsvCarriesItsPasswordOnlyWhenTheCallerAllowsIt()
        {
            var dataSource = new XmlConnectionDataSource();
            dataSource.SetDefaultSettings();
            dataSource.Name = "services-web-csv";
            dataSource.FileName = Path.Combine(program.DataRoot, "services-web-csv.xml");
            OptionManager.OptionSensitive.AddDataSource(dataSource);
            Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
            var web = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.WebBrowser, false);
            var descriptor = ConnectionTypeManager.Find(web);
            descriptor.SetHostFull(web, "https://intranet.example.test");
            descriptor.SetHostUserName(web, "admin");
            descriptor.SetHostPassword(web, "W3b-pass");
            int passwordColumn = Array.IndexOf(descriptor.GetCsvColumns(web), "HostPassword");

            Assert.Equal("W3b-pass", descriptor.GetCsvValues(web, true)[passwordColumn]);
            string[] withoutPassword = descriptor.GetCsvValues(web, false);
            Assert.Equal("admin", withoutPassword[Array.IndexOf(descriptor.GetCsvColumns(web), "HostUserName")]);
            Assert.Equal(string.Empty, withoutPassword[passwordColumn]);
        }

        [Fact]
        public void ACardEntryExportedToXmlOrCsvCarriesItsSecretsOnlyWhileTheDataSourceAllowsRevealingThem()
        {
            var dataSource = new XmlConnectionDataSource();
            dataSource.SetDefaultSettings();
            dataSource.Name = "services-card-export";
            dataSource.FileName = Path.Combine(program.DataRoot, "services-card-export.xml");
            OptionManager.OptionSensitive.AddDataSource(dataSource);
            Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
            var descriptor = DataEntryConnectionTypeManager.Descriptors.OfType<DataEntryCreditCardConnectionTypeDescriptor>().Single();
            var card = ConnectionManager.CreateConnectionByTypeName(descriptor.Name, null);
            card.DataEntry.CreditCardOwner = "J Doe";
            card.DataEntry.CreditCardNumber = "4111222233334444";
            card.DataEntry.CreditCardSecurity = "737";
            card.DataEntry.CreditCardPin = "9876";
            card.DataEntry.CreditCardPassword = "Card-pass";
            var secrets = new[] { "4111222233334444", "737", "9876", "Card-pass" };

            string xml = descriptor.ExportToXml(card);
            string[] values = descriptor.GetCsvValues(card);
            Assert.All(secrets, s => Assert.Contains(s, xml));
            Assert.All(secrets, s => Assert.Contains(s, values));

            dataSource.DisableRevealPassword = true;
            xml = descriptor.ExportToXml(card);
            values = descriptor.GetCsvValues(card);
            Assert.Contains("J Doe", xml);
            Assert.All(secrets, s => Assert.DoesNotContain(s, xml));
            Assert.Equal(descriptor.GetCsvColumns(card).Length, values.Length);
            Assert.Equal("J Doe", values[0]);
            Assert.All(secrets, s => Assert.DoesNotContain(s, values));
        }

        [Fact]
        public void CopyingTheClientIdOfACredentialEntryPutsItOnTheDeviceClipboard()
        {
            var entry = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.Credential);
            entry.Credentials.CredentialType = CredentialResolverConnectionType.AzureServicePrincipal;
            entry.Credentials.ClientID = "client-42";

            // The host's copy button on the entry: index 1 of the descriptor's custom clipboard.
            Kernel.ConnectionTypeService.GetDescriptor(entry).ExecuteCustomClipboard(entry, 1);

            var clipboard = (Android.Content.ClipboardManager)Android.App.Application.Context.ApplicationContext.GetSystemService(Android.Content.Context.ClipboardService);
            Assert.Equal("client-42", clipboard.PrimaryClip.GetItemAt(0).Text);
        }

        [Fact]
        public void AnEntryAddedAfterTheStartGetsThePictureOfItsKindAndACustomOneFromItsBytes()
        {
            var dataSource = OpenSQLiteDataSource("services-images");
            try
            {
                var plain = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured);
                plain.Name = "plain";
                var custom = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured);
                custom.Name = "custom";
                // A 1x1 PNG header: the picture stand-in reads its size and keeps its bytes.
                custom.Image = new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 13, 0x49, 0x48, 0x44, 0x52, 0, 0, 0, 1, 0, 0, 0, 1, 8, 6, 0, 0 };
                Assert.True(Kernel.ActionService.AddConnection(plain, false, false));
                Assert.True(Kernel.ActionService.AddConnection(custom, false, false));
                var kept = dataSource.GetConnections();
                var keptPlain = kept.Single(c => c.ID == plain.ID);
                var keptCustom = kept.Single(c => c.ID == custom.ID);

                // The picture of its kind (drawn from the kind's vector image name), directly and
                // through the image lists the refresh of the data source fills.
                Assert.Equal(SvgNames.RDP, Kernel.ImageService.GetSmallImage(keptPlain).ImageName);
                Assert.Equal(SvgNames.RDP, Kernel.ImageService.GetSmallImage(Kernel.ImageService.GetImageIndex(keptPlain)).ImageName);
                Assert.Equal(custom.Image, Kernel.ImageService.GetSmallImage(keptCustom).ToByteArray());
                Assert.Equal(ImageResources.StatusConnectedSmall.ImageName, Kernel.ImageService.GetSmallImage(Kernel.ImageService.RunningImageIndex).ImageName);
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        [Fact]
        public void EveryServiceOfTheKernelResolvesAfterTheStart()
        {
            var missing = typeof(Kernel).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
                .Where(p => p.GetValue(null) == null).Select(p => p.Name).ToArray();

            Assert.Empty(missing);
        }

        [Fact]
        public void EveryCookieTheWebViewKeepsForASiteGoesIntoTheCookieContainer()
        {
            const string url = "https://cookies.services.example/";
            Android.Webkit.CookieManager.Instance.SetCookie(url, "session=abc");
            Android.Webkit.CookieManager.Instance.SetCookie(url, "lang=fr");

            var cookies = CookiesManager.GetCookieContainer(url).GetCookies(new Uri(url));

            Assert.Equal("abc", cookies["session"]?.Value);
            Assert.Equal("fr", cookies["lang"]?.Value);
        }

        [Fact]
        public void ATrackedLinkKeepsItsAnchorAndCarriesTheTrackingCode()
        {
            var url = TrackingManager.CreateUrl("https://help.example/page.htm#setup", "help");

            Assert.StartsWith("https://help.example/page.htm?rdm&campaign=help&", url);
            Assert.Contains("&tid=" + Application.ActiveClient.ApplicationDescriptor.TrackingCode + "&", url);
            Assert.EndsWith("#setup", url);
        }

        [Fact]
        public void AnExportWithoutCredentialsLeavesThePasswordOutAndTheEntryUntouched()
        {
            var session = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.RDPConfigured, false);
            session.Name = "services-vault-export";
            session.Url = "web01";
            session.HostUserName = "admin";
            session.HostPassword = "Pa55word";
            var vault = new Business.Entities.RepositoryEntity { ID = Guid.NewGuid(), Name = "services-vault" };

            var export = ImportExportManager.ConvertToRDMVaultExport(vault, new[] { session }, new ConnectionExportSettings { IncludeCredentials = false }, false);

            var exported = Assert.Single(export.RDMExport.Connections);
            Assert.Equal("services-vault-export", exported.Name);
            Assert.True(string.IsNullOrEmpty(exported.HostPassword));
            Assert.Equal("Pa55word", session.HostPassword);
        }

        [Fact]
        public void ADocumentIsExportedIntoANewFolderUnderItsOwnFileName()
        {
            var document = Kernel.ConnectionService.CreateConnectionInstance(ConnectionType.Document, false);
            document.Name = "services-document";
            document.Document.DocumentDataMode = DocumentDataMode.Link;
            document.Document.Filename = Path.Combine(program.DataRoot, "originals", "report.txt");
            document.Document.Data = System.Text.Encoding.UTF8.GetBytes("quarterly report");
            var destination = Path.Combine(program.DataRoot, "services-documents");

            Assert.True(DocumentTypeManager.ExportDocumentToDestination(document, destination, "2024"));
            Assert.Equal("quarterly report", File.ReadAllText(Path.Combine(destination, "2024", "report.txt")));
        }

        [Fact]
        public void TextAndBytesEncryptedWithASaltAreDecryptedWhole()
        {
            var text = new string('x', 40);

            Assert.Equal(text, Kernel.EncryptionService.DecryptWithSalt(Kernel.EncryptionService.EncryptWithSalt(text, "pass phrase", "salt value"), "pass phrase", "salt value"));
            var bytes = System.Text.Encoding.UTF8.GetBytes(text);
            Assert.Equal(bytes, Kernel.EncryptionService.DecryptWithSalt(Kernel.EncryptionService.EncryptWithSalt(bytes, "pass phrase", "salt value"), "pass phrase", "salt value"));
        }

        /// <summary>
        /// An identity server that publishes its endpoints and answers a refresh with a new access
        /// token only, keeping the refresh token it gave before, as OAuth allows.
        /// </summary>
        private class IdentityServer : StandInServers.StandInHttpServer
        {
            public IdentityServer() : base(FreePort()) { }

            public string DeviceRequest { get; private set; }

            protected override void Handle(HttpListenerContext context, string body)
            {
                switch (context.Request.Url.AbsolutePath)
                {
                    case "/.well-known/openid-configuration":
                        Reply(context, 200, "application/json", "{\"issuer\":\"" + BaseAddress + "\",\"jwks_uri\":\"" + BaseAddress + "/jwks\",\"token_endpoint\":\""
                            + BaseAddress + "/token\",\"userinfo_endpoint\":\"" + BaseAddress + "/userinfo\",\"device_authorization_endpoint\":\"" + BaseAddress + "/device\"}");
                        break;
                    case "/device":
                        DeviceRequest = body;
                        Reply(context, 200, "application/json", "{\"device_code\":\"device\",\"interval\":1}");
                        break;
                    case "/jwks":
                        Reply(context, 200, "application/json", "{\"keys\":[]}");
                        break;
                    case "/token":
                        Reply(context, 200, "application/json", "{\"access_token\":\"access\",\"token_type\":\"Bearer\",\"expires_in\":3600}");
                        break;
                    default:
                        Reply(context, 200, "application/json", "{\"sub\":\"user-7\"}");
                        break;
                }
            }
        }

        [Fact]
        public void TheStoredSignInIsKeptWhenARefreshBringsNoNewRefreshToken()
        {
            using var server = new IdentityServer();
            server.Start();
            var context = new Daldevel.IdentityModel.DaldevelAuthenticationContext(null, server.BaseAddress, null, "client", new[] { "openid" });
            ApplicationSettings.Instance.AddLucidRefreshToken("kept@example.com", "stored-token");

            Assert.Equal("user-7", new Business.WebAuthentication.WebAuthentication(context).GetUserIDFromUsername("kept@example.com"));
            Assert.Equal("stored-token", ApplicationSettings.Instance.GetLucidRefreshToken("kept@example.com"));
        }

        [Fact]
        public void ASignInThatMustPromptAsksTheIdentityServerForTheLoginPage()
        {
            using var server = new IdentityServer();
            server.Start();
            var context = new Daldevel.IdentityModel.DaldevelAuthenticationContext(null, server.BaseAddress, null, "client", new[] { "openid" }) { ForcePrompt = true };

            // The host's sign-in page is cancelled, so no user comes back.
            Assert.Null(new Business.WebAuthentication.WebAuthentication(context).Authenticate("user@example.com"));
            Assert.Contains("prompt=login", server.DeviceRequest);
        }

        [Fact]
        public void TheWholeOutputOfAStartedProcessIsInItsMessageWhenItsRunIsCompleted()
        {
            var helper = new StartProcessHelper(new System.Diagnostics.ProcessStartInfo("sh", new[] { "-c", "sleep 0.1; printf first; sleep 0.1; printf ' second'" })) { RedirectOutput = true, WaitForExit = 10000 };
            string message = null;
            // The console takes its time over the first chunk, while the process writes the rest and exits.
            helper.OnConsoleOutput += str => { if (str == "first") System.Threading.Thread.Sleep(500); };
            helper.OnRunCompleted += (sender, e) => message = helper.Message;

            helper.Start();

            Assert.Equal("first second", message);
        }

        [Fact]
        public void AStartedProcessWhoseOutputHasALetterOfASingleByteCodePageIsReadToItsEnd()
        {
            // 254 bytes and an e with acute accent in Latin-1 fill the first read; 256 more follow.
            var helper = new StartProcessHelper(new System.Diagnostics.ProcessStartInfo("sh", new[] { "-c", "printf '%254s\\351%255s\\n' a b" })) { RedirectOutput = true, WaitForExit = 10000 };

            Assert.NotNull(helper.Start());
            Assert.EndsWith("b\n", helper.Message);
        }
    }
}
