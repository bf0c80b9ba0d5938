using System.Data.SqlClient;
using System.Net;
using System.Net.Sockets;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Xunit;

namespace Daldevel.RemoteDesktopManager.Tests
{
    /// <summary>
    /// The SQL Server data source (no SQL Server here): an open that fails with an error which no
    /// retry cures ends with the client's own error.
    /// </summary>
    [Collection("Program")]
    public class SQLServerDataSourceTests
    {
        [Fact]
        public void FailedOpenReportsTheClientsError()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var dataSource = new SQLServerConnectionDataSource { Name = "sqlserver", Server = "127.0.0.1," + closedPort, Database = "rdm", User = "sa", Password = "wrong", Timeout = 3 };

            var error = Assert.Throws<SqlException>(() => dataSource.GetConnections());

            Assert.Contains("SQL Server", error.Message);
        }
    }
}
