/*
 * Tests run the program's business jobs through the shared "Program" fixture. They cover password
 * generation and rating, and time-based codes checked against their own HMAC-SHA1 computation.
 * They also cover a CSV export and import round trip, serialization of data and add-on entries,
 * and VPN opening. Other tests cover the host and port accessors of the connection type service,
 * reports over a temporary SQLite data source, and EC2 import, EC2 sync and message sending
 * against local endpoints. The tests that change global state (the current data source, the debug
 * level, the EC2 endpoint variable) undo it in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.CsvFormat;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>The business jobs of the running program: passwords, codes, CSV, data entries.</summary>
    [Collection("Program")]
    public class JobsTests
    {
        /// <summary>
        /// Gives the DataRoot directory that the exported files, marker files and SQLite databases
        /// are written into. Tests in the same xUnit collection do not run in parallel, which
        /// matters because they share the global OptionManager state.
        /// </summary>
        private readonly ProgramFixture program;

        public JobsTests(ProgramFixture program)
        {
            this.program = program;
        }

        [Fact]
        public void PasswordFromATemplateFollowsItsPattern()
        {
            // With shuffling off, the pattern's positions stay in order, so the fixed regex below
            // can check each one. Here 'u' yields an upper-case letter and 'd' a digit.
            var template = new PasswordConfiguration { Mode = PasswordGeneratorMode.Pattern, Pattern = "uuu-ddd", PatternShuffleCharacters = false };

            string password = PasswordGeneratorHelper.Generate(template);

            Assert.Matches("^[A-Z]{3}-[0-9]{3}$", password);
        }

        [Fact]
        public void PasswordFromTheGeneratorSettingsMeetsThePolicyMinimums()
        {
            var settings = new PasswordConfiguration();
            // Copies the policy minimums onto the generator settings. The length check expects
            // exactly 16, so the minimum length becomes the generated length.
            PasswordGeneratorHelper.SetSpecifiedSettings(new PasswordComplexity { MinimumLengthCount = 16, MinimumUpperCaseCount = 2, MinimumNumericCount = 3, MinimumLowerCaseCount = 1 }, settings);

            string password = PasswordGeneratorHelper.Generate(settings);

            Assert.Equal(16, password.Length);
            // Each class is counted with a char predicate, so the checks hold wherever in the
            // password the required characters land.
            Assert.True(password.Count(char.IsUpper) >= 2);
            Assert.True(password.Count(char.IsDigit) >= 3);
            Assert.True(password.Count(char.IsLower) >= 1);
        }

        [Fact]
        public void NoRepeatPasswordWithAMinimumUsesEachCharOnce()
        {
            // Ten digits with five of them required: the rest of the password takes the other five.
            var settings = new PasswordConfiguration { IncludeUpperCase = false, IncludeLowerCase = false, DigitsMin = 5, Length = 10, NoRepeatingCharacters = true };

            // Generation is random, so five runs lower the chance that a single lucky password
            // passes.
            for (int i = 0; i < 5; i++)
            {
                string password = PasswordGeneratorHelper.Generate(settings);

                // With only digits allowed, a length of ten and no repeats, the password must be a
                // permutation of all ten digits. Sorting it and comparing to "0123456789" proves
                // that each digit appears exactly once.
                Assert.Equal("0123456789", string.Concat(password.OrderBy(c => c)));
            }
        }

        [Fact]
        public void ZxcvbnRatesACommonWordBelowARandomPassword()
        {
            int weak = PasswordQualityHelper.EstimatePasswordWithZxcvbnMethod("password");
            int strong = PasswordQualityHelper.EstimatePasswordWithZxcvbnMethod("q7#Vr9!mZp2$Lx8w");

            Assert.True(weak < strong, $"{weak} < {strong}");
            // The random password is expected to reach the top of the estimate's scale, not just
            // beat the common word.
            Assert.Equal(100, strong);
        }

        /// <summary>
        /// Computes the expected six-digit code for one 30-second window independently of
        /// OtpHelper, so the two can be compared.
        /// </summary>
        private static string ExpectedTotp(byte[] key, long window)
        {
            // The counter must be eight bytes in big-endian order. BitConverter gives
            // little-endian bytes on a little-endian machine, hence the reverse.
            var counter = BitConverter.GetBytes(window);
            Array.Reverse(counter);
            using var hmac = new HMACSHA1(key);
            var hash = hmac.ComputeHash(counter);
            // The low four bits of the last hash byte pick an offset from 0 to 15. The four bytes
            // starting there form the code.
            int offset = hash[hash.Length - 1] & 0x0f;
            // Masking the first byte with 0x7f drops the sign bit, so the 31-bit value is
            // non-negative before the modulo by 1000000 keeps six digits.
            int code = ((hash[offset] & 0x7f) << 24 | hash[offset + 1] << 16 | hash[offset + 2] << 8 | hash[offset + 3]) % 1000000;
            // D6 pads with leading zeros, so a code of 42 becomes "000042", matching the fixed
            // six-digit size.
            return code.ToString("D6");
        }

        [Fact]
        public void TimeBasedCodeIsComputedFromABase32Secret()
        {
            // "GEZDGNBVGY3TQOJQ" is the Base32 form of "1234567890".
            long window = DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 30;
            // The window is read before Generate runs. If the clock crosses a 30-second boundary
            // in between, the code belongs to the next window, which is why both windows are
            // accepted below.
            var result = OtpHelper.Generate("GEZDGNBVGY3TQOJQ", 30, OTPHashAlgorithm.SHA1, OTPCodeSize.Six, "me", "app");

            Assert.Equal(OTPResultStatus.Success, result.Status);
            // The secret's decoded bytes are the ASCII bytes of "1234567890", used here as the
            // HMAC key.
            var key = System.Text.Encoding.ASCII.GetBytes("1234567890");
            Assert.Contains(result.Code, new[] { ExpectedTotp(key, window), ExpectedTotp(key, window + 1) });
        }

        [Fact]
        public void EntriesExportedToCsvAreReadBack()
        {
            string file = Path.Combine(program.DataRoot, "export.csv");
            var entry = new Connection { Name = "Web server", Host = "web1.example.test", HostPort = 3390, Description = "front" };

            ImportExportManager.ExportToCsvFile(file, new[] { entry }, true);
            string message = null;
            var read = new System.Collections.Generic.List<Connection>();
            // Here a plain path and a null template are passed. On failure the method fills
            // message, which then becomes the assertion text.
            bool ok = CsvImport.ImportFromCsv(file, "Imported", null, ref message, read);

            Assert.True(ok, message);
            var back = Assert.Single(read);
            Assert.Equal("web1.example.test", back.Host);
            // A non-default port such as 3390 has to survive the round trip through the file, not
            // fall back to a default.
            Assert.Equal(3390, back.HostPort);
            Assert.Equal("Web server", back.Name);
        }

        [Fact]
        public void BankDataEntryIsKeptWithItsFields()
        {
            var entry = new Connection { Name = "Bank", ConnectionType = ConnectionType.DataEntry };
            entry.DataEntry = new DataEntryConnection();
            // The kind is set through ConnectionTypeInfos but read back below through
            // ConnectionTypes, so the test checks that both views carry the bank kind after
            // serialization.
            entry.DataEntry.ConnectionTypeInfos = new[] { new DataEntryConnectionTypeInfo { DataEntryConnectionType = DataEntryConnectionType.BankInfo } };
            entry.DataEntry.BankName = "First Bank";
            entry.DataEntry.BankAccountNumber = "12-345";

            // The entry is serialized to a string and loaded into a new object, so every check
            // below reads the deserialized copy.
            var back = SerializationManager.LoadObjectFromString<Connection>(SerializationManager.SaveObjectToString(entry));

            Assert.Equal(ConnectionType.DataEntry, back.ConnectionType);
            Assert.Equal(DataEntryConnectionType.BankInfo, back.DataEntry.ConnectionTypes[0].DataEntryConnectionType);
            Assert.Equal("First Bank", back.DataEntry.BankName);
            Assert.Equal("12-345", back.DataEntry.BankAccountNumber);
        }
            [Fact]
        public void CustomVpnOfAnEntryIsOpenedThroughTheVpnService()
        {
            // The VPN command creates this marker file, which is the only sign the test has that
            // the command really ran.
            string mark = Path.Combine(program.DataRoot, "vpn-up");
            var entry = new Connection { Name = "Behind VPN", Host = "inner.example.test" };
            entry.VPN.Application = VPNApplication.Custom;
            entry.VPN.VPNCredentialConnectionID = Connection.NoneCredentialConnectionID;
            // Running the command through /bin/sh needs a POSIX shell on the test machine.
            entry.VPN.ExecutableFileName = "/bin/sh";
            entry.VPN.OpenArguments = "-c \"echo up > '" + mark + "'\"";

            var result = Kernel.VPNService.OpenVPN(entry, null);

            Assert.NotNull(result);
            Assert.True(result.Opened);
            // The command may finish after OpenVPN returns, so the test polls for up to 50 × 100
            // ms, that is five seconds.
            for (int i = 0; i < 50 && !File.Exists(mark); i++) System.Threading.Thread.Sleep(100);
            Assert.True(File.Exists(mark));
        }

        [Fact]
        public void AnAppleVpnThatCannotStartShowsItsProgramButNotItsPassword()
        {
            var entry = new Connection { Name = "Behind Apple VPN", Host = "inner.example.test" };
            entry.VPN.Application = VPNApplication.Apple;
            entry.VPN.AppleVPNMethod = AppleVPNMethod.Terminal;
            entry.VPN.AppleVPNName = "office";
            entry.VPN.UserName = "alice";
            entry.VPN.Password = "Vpn-s3cret";
            var log = Kernel.FileService.LogFileName;
            // The log's length before the call is recorded, so the check below searches only the
            // text this test appends.
            var logged = File.Exists(log) ? File.ReadAllText(log).Length : 0;
            int debugLevel = OptionManager.Options.DebugLevel;
            // The Debug flag is ORed in so the other debug bits stay set. The previous value is
            // restored in the finally block.
            OptionManager.Options.DebugLevel = debugLevel | (int)DebugLevel.Debug;
            try
            {
                // The helper program is not on this machine, so the start fails and the error
                // message (with its details at this debug level) goes to the program's log.
                var result = Kernel.VPNService.OpenVPN(entry, null);

                // Both a null result and a result that was not opened count as the expected
                // failure.
                Assert.False(result != null && result.Opened);
                string message = File.ReadAllText(log).Substring(logged);
                Assert.Contains("scnchelper", message);
                // The log must name the helper program but must not contain the VPN password.
                Assert.DoesNotContain("Vpn-s3cret", message);
            }
            finally
            {
                OptionManager.Options.DebugLevel = debugLevel;
            }
        }

        [Fact]
        public void SshTerminalSettingsArePreparedForAnEntry()
        {
            var entry = new Connection { Name = "Shell", ConnectionType = ConnectionType.SSHShell };
            var types = Kernel.ConnectionTypeService;
            // The setters dispatch on the entry's connection type. For an SSH shell the host is
            // stored in entry.Terminal, which the first assertion checks directly.
            types.SetHost(entry, "ssh1.example.test");
            types.SetHostPort(entry, 2222);
            types.SetHostUserName(entry, "admin");

            Assert.Equal("ssh1.example.test", entry.Terminal.Host);
            Assert.Equal("ssh1.example.test", types.GetHost(entry));
            Assert.Equal(2222, types.GetHostPort(entry));
            Assert.Equal("admin", types.GetHostUserName(entry, false));
        }

        [Fact]
        public void VncPortChangeReplacesTheStoredPort()
        {
            var entry = new Connection { Name = "Screen", ConnectionType = ConnectionType.VNC };
            entry.VNC.Host = "vnc1.example.test";
            entry.VNC.Port = 5901;
            var types = Kernel.ConnectionTypeService;

            // The new port replaces the stored 5901 instead of being added beside it.
            // GetHostWithPort then joins them as "vnc1.example.test:5902".
            types.SetHostPort(entry, 5902);

            Assert.Equal(5902, types.GetHostPort(entry));
            Assert.Equal("vnc1.example.test:5902", types.GetHostWithPort(entry));
        }

        [Fact]
        public void AddOnsAreListedAndAnAddOnEntryKeepsItsSettings()
        {
            var types = Kernel.ConnectionTypeService;
            // The sub type is the add-on's ID, formatted through Guid, which is the key
            // IsMissingAddOn and AddOnName look up.
            var entry = new Connection { Name = "Desk", ConnectionType = ConnectionType.AddOn, ConnectionSubType = new Guid(global::RemoteDesktopManager.AddOn.AnyDeskAddOn.ADDON_ID).ToString() };
            Assert.True(types.SetHostPassword(entry, "Pa55word"));
            types.SetHost(entry, "123456789");
            Assert.False(AddOnManager.IsMissingAddOn(entry));
            Assert.Equal("AnyDesk", Kernel.AddOnService.AddOnName(new Guid(global::RemoteDesktopManager.AddOn.AnyDeskAddOn.ADDON_ID).ToString()));

            // After serialization, host and password are read back through the type service, so
            // the add-on's settings must survive the string round trip.
            var back = SerializationManager.LoadObjectFromString<Connection>(SerializationManager.SaveObjectToString(entry));
            Assert.Equal("123456789", types.GetHost(back));
            Assert.Equal("Pa55word", types.GetHostPassword(back));
        }

        /// <summary>A new SQLite data source in the program's storage, made current and loaded.</summary>
        private SQLiteConnectionDataSource OpenSQLiteDataSource(string name)
        {
            // A fresh ID per call keeps each test's data source and database file separate.
            // Callers delete the data source in their finally blocks.
            var dataSource = new SQLiteConnectionDataSource { ID = Guid.NewGuid(), Name = name, Database = Path.Combine(program.DataRoot, name + ".db") };
            OptionManager.OptionSensitive.AddDataSource(dataSource);
            Assert.True(DataSourceManager.SelectDataSource(dataSource.ID));
            // Selecting and refreshing make this data source the current one, which
            // ConnectionManager and the reports then read from.
            Assert.True(ConnectionManager.RefreshConnections());
            return dataSource;
        }

        [Fact]
        public void EntriesReportListsTheEntriesOfTheOpenDataSource()
        {
            var dataSource = OpenSQLiteDataSource("jobs-report");
            try
            {
                ConnectionManager.AddConnection(dataSource, new Connection { ID = Guid.NewGuid(), Name = "mail01", ConnectionType = ConnectionType.RDPConfigured, Group = "Servers", Description = "mail relay" }, false);
                ConnectionManager.AddConnection(dataSource, new Connection { ID = Guid.NewGuid(), Name = "db01", ConnectionType = ConnectionType.SSHShell, Group = "Servers", Description = "primary database" }, false);

                var report = Kernel.ReportService.GetReportDescriptor(new Guid("A813D8FB-D9CE-467A-8852-F0F69CBB4D88"));
                // Configure yields the report's settings and Refresh renders them. Content is the
                // HTML that the assertions search.
                string html = report.Refresh(report.Configure()).Content;

                Assert.Contains("mail01", html);
                Assert.Contains("primary database", html);
                Assert.Contains("Servers", html);
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        [Fact]
        public void UsageReportsListEachCredentialAndVpnEntryWithTheEntriesThatUseIt()
        {
            var dataSource = OpenSQLiteDataSource("jobs-usage");
            try
            {
                var credential = new Connection { ID = Guid.NewGuid(), Name = "cred01", ConnectionType = ConnectionType.Credential };
                var vpn = new Connection { ID = Guid.NewGuid(), Name = "vpn01", ConnectionType = ConnectionType.VPN };
                var web = new Connection { ID = Guid.NewGuid(), Name = "web01", ConnectionType = ConnectionType.RDPConfigured, CredentialConnectionID = credential.ID.ToString() };
                // The web entry points at the credential by CredentialConnectionID and at the VPN
                // entry by VPN.ExistingSessionID, both as ID strings.
                web.VPN.ExistingSessionID = vpn.ID.ToString();
                foreach (var entry in new[] { credential, vpn, web })
                {
                    ConnectionManager.AddConnection(dataSource, entry, false);
                }

                foreach (var (reportId, used) in new[] { ("f138ecfa-935a-4d65-8b26-c3c8ad37bb89", "cred01"), ("00000000-0000-0000-0000-000000000004", "vpn01") })
                {
                    var report = Kernel.ReportService.GetReportDescriptor(new Guid(reportId));
                    // Each row must hold the used entry's name, then a cell whose div ends with
                    // web01. The [^<]* part allows text before the name inside that div.
                    Assert.Matches("<td>" + used + "</td><td><div>[^<]*web01</div></td>", report.Refresh(report.Configure()).Content);
                }
            }
            finally
            {
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>A port on this machine that takes each connection and closes it at once, answering nothing.</summary>
        private static (System.Net.Sockets.TcpListener listener, System.Func<int> accepted) SilentPort()
        {
            // Port 0 lets the system choose a free port. Callers read it back from LocalEndpoint.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int count = 0;
            // Each accepted client is counted and then disposed by the using, which closes it
            // without a reply. Once listener.Stop is called, the pending accept throws and the
            // catch ends the loop.
            System.Threading.Tasks.Task.Run(async () =>
            {
                try { while (true) { using var c = await listener.AcceptTcpClientAsync(); System.Threading.Interlocked.Increment(ref count); } }
                catch (Exception) { }
            });
            // The count is raised on another thread, so it is read with Volatile. A count above
            // zero proves that the code under test connected to this port.
            return (listener, () => System.Threading.Volatile.Read(ref count));
        }

        // The EC2 import of a sync entry, its client pointed at the given endpoint by the SDK's setting.
        private static System.Collections.Generic.List<Connection> ImportFromEC2(string endpoint)
        {
            // The EC2 client picks this variable up as its endpoint, which sends the import to the
            // given address.
            Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_EC2", endpoint);
            try
            {
                var sync = new Connection { ID = Guid.NewGuid(), Name = "ec2", ConnectionType = ConnectionType.Sync };
                sync.Sync.SyncType = SyncConnectionType.EC2;
                // The region is stored in the sync settings by its display name.
                sync.Sync.Region = Amazon.RegionEndpoint.USEast1.DisplayName;
                sync.Sync.UserName = "AKIDEXAMPLE";
                sync.Sync.Password = "secret";
                var entries = new System.Collections.Generic.List<Connection>();
                ((EC2SyncDescriptor)SyncTypeManager.Find(sync)).ImportFromEC2(sync, entries);
                return entries;
            }
            finally
            {
                // Cleared so that later tests see no endpoint override.
                Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_EC2", null);
            }
        }

        [Fact]
        public void Ec2ImportWithNothingAnsweringGivesNoEntries()
        {
            var (listener, accepted) = SilentPort();
            try
            {
                // The import must return an empty list instead of throwing when the endpoint
                // closes every connection.
                Assert.Empty(ImportFromEC2("http://127.0.0.1:" + ((System.Net.IPEndPoint)listener.LocalEndpoint).Port));
                Assert.True(accepted() > 0);
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// A sync whose account cannot be read (nothing answers) leaves the entries it made before
        /// alone, even when entries gone from the account are to be deleted.
        /// </summary>
        [Fact]
        public void Ec2SyncWithNothingAnsweringDeletesNoEntry()
        {
            var dataSource = OpenSQLiteDataSource("jobs-ec2sync");
            var (listener, accepted) = SilentPort();
            // The variable is set directly here because this test runs the full sync rather than
            // ImportFromEC2.
            Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_EC2", "http://127.0.0.1:" + ((System.Net.IPEndPoint)listener.LocalEndpoint).Port);
            try
            {
                var sync = new Connection { ID = Guid.NewGuid(), Name = "ec2", ConnectionType = ConnectionType.Sync };
                sync.Sync.SyncType = SyncConnectionType.EC2;
                sync.Sync.Region = Amazon.RegionEndpoint.USEast1.DisplayName;
                sync.Sync.UserName = "AKIDEXAMPLE";
                sync.Sync.Password = "secret";
                sync.Sync.EntryMismatchAction = SyncActionEntryMismatch.Delete;
                // CreationSource set to the sync's ID marks this entry as made by the sync.
                // Together with the Delete action, it is the entry a successful read could remove.
                ConnectionManager.AddConnection(dataSource, new Connection { ID = Guid.NewGuid(), Name = "web01", ConnectionType = ConnectionType.RDPConfigured, Host = "web01.example", CreationSource = sync.ID.ToString() }, false);

                var result = new SyncConnectionResult(1, null, null);
                SyncTypeManager.Find(sync).Sync(result, sync);

                Assert.True(accepted() > 0);
                // The sync records exactly one action, and that action deletes nothing.
                Assert.Empty(Assert.Single(result.Actions).DeletedConnections);
            }
            finally
            {
                Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_EC2", null);
                listener.Stop();
                DataSourceManager.DeleteConnectionDataSource(dataSource.ID.ToString());
            }
        }

        /// <summary>
        /// Against the EC2 stand-in that .ci/servers.sh starts (moto, 127.0.0.1:5000): an instance
        /// started without security groups (its reply carries no group list) gives its entry.
        /// </summary>
        [Fact]
        public void Ec2ImportGivesTheEntryOfAnInstanceWithoutSecurityGroups()
        {
            const string endpoint = "http://127.0.0.1:5000";
            using var ec2 = new Amazon.EC2.AmazonEC2Client("AKIDEXAMPLE", "secret", new Amazon.EC2.AmazonEC2Config { ServiceURL = endpoint });
            // The instance is created with the SDK directly, and .Result blocks until the reply
            // arrives.
            var instance = ec2.RunInstancesAsync(new Amazon.EC2.Model.RunInstancesRequest { ImageId = "ami-12345678", MinCount = 1, MaxCount = 1 }).Result.Reservation.Instances[0];

            // The imported entry is found by the instance's public DNS name, which the import uses
            // as both host and name.
            var entry = Assert.Single(ImportFromEC2(endpoint), e => e.Host == instance.PublicDnsName);

            Assert.Equal(instance.PublicDnsName, entry.Name);
        }

        [Fact]
        public void TwilioMessageWithNothingAnsweringGivesNoMessage()
        {
            var (listener, accepted) = SilentPort();
            try
            {
                // The client's base address is the silent port, so the request is sent and the
                // connection closes unanswered.
                var client = new TwilioRestClient("AC01", "token", "AC01", "2010-04-01", "http://127.0.0.1:" + ((System.Net.IPEndPoint)listener.LocalEndpoint).Port);

                var message = client.SendMessage("+15550001", "+15550002", "Daldevel TOTP - 123456");

                // The send must give null instead of throwing when no reply comes.
                Assert.Null(message);
                Assert.True(accepted() > 0);
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
