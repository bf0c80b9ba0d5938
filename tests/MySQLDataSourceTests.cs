/*
 * Runs one connection entry through the MySQL data source on a local server. The database is first
 * stripped of all its tables and routines. The data source is then opened, which upgrades the
 * schema, and the entry is saved, renamed and deleted. After each write, a newly opened instance
 * reads the entries again, so each check goes through a separate instance from the one that wrote.
 * Emptying runs again in the finally block, so a failing assertion still leaves nothing behind.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using MySqlConnector;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// The MySQL/MariaDB data source against the MariaDB on 127.0.0.1 (database rdmtest): on an
    /// empty database the project's own updater creates the schema when the data source is opened,
    /// and the entries it saves are read again after reopening.
    /// </summary>
    [Collection("Program")]
    public class MySQLDataSourceTests
    {
        /// <summary>
        /// Shared by the data source settings and by the raw connection string in Empty, so the
        /// schema that is dropped is the one the data source writes to.
        /// </summary>
        private const string Database = "rdmtest";

        /// <summary>
        /// Builds a new instance on each call; Initialize has to succeed before UpgradeDatabase
        /// runs, and both results are asserted.
        /// </summary>
        private static MySQLConnectionDataSource Open()
        {
            var dataSource = new MySQLConnectionDataSource { Name = "mysql", Host = "127.0.0.1", Database = Database, User = "rdmtest", Password = "rdmtest", Timeout = 15 };
            Assert.True(dataSource.Initialize());
            Assert.True(DataSourceManager.UpgradeDatabase(dataSource));
            return dataSource;
        }

        // Leaves the database empty, so that every run starts from what a new database holds.
        private static void Empty()
        {
            using var connection = new MySqlConnection("Server=127.0.0.1;Database=" + Database + ";User ID=rdmtest;Password=rdmtest");
            connection.Open();
            // Names are gathered first, because the open reader keeps the connection busy and no
            // DROP can run until it is disposed.
            var names = new System.Collections.Generic.List<(string, string)>();
            // Lists tables and stored routines of the current database, each tagged with the
            // keyword its DROP needs; for example ('TABLE', 'x') becomes DROP TABLE `x`.
            using (var command = new MySqlCommand("SELECT 'TABLE', table_name FROM information_schema.tables WHERE table_schema = database() UNION ALL SELECT 'PROCEDURE', routine_name FROM information_schema.routines WHERE routine_schema = database()", connection))
            using (var reader = command.ExecuteReader())
                while (reader.Read())
                    names.Add((reader.GetString(0), reader.GetString(1)));
            foreach (var (kind, name) in names)
                using (var command = new MySqlCommand($"DROP {kind} `{name}`", connection))
                    command.ExecuteNonQuery();
        }

        [Fact]
        public void EntriesAreAddedEditedAndDeletedAndSeenAgainAfterReopening()
        {
            // Emptied before the test as well, so leftovers of an earlier run that never reached
            // its finally block cannot change the result.
            Empty();
            try
            {
                var dataSource = Open();
                var entry = new Connection { ID = Guid.NewGuid(), Name = "web01", ConnectionType = ConnectionType.RDPConfigured };

                // Only a non-null result is checked here; the reads through fresh instances are
                // what show the write reached the server.
                Assert.NotNull(dataSource.SaveConnection(entry));
                Assert.Contains(Open().GetConnections(), c => c.ID == entry.ID && c.Name == "web01");

                entry.Name = "web02";
                Assert.NotNull(dataSource.SaveConnection(entry));
                Assert.Equal("web02", Open().GetConnections().Single(c => c.ID == entry.ID).Name);

                // The first instance deletes, and a new one confirms the entry is gone.
                Assert.True(dataSource.DeleteConnection(entry));
                Assert.DoesNotContain(Open().GetConnections(), c => c.ID == entry.ID);
            }
            finally
            {
                Empty();
            }
        }
    }
}
