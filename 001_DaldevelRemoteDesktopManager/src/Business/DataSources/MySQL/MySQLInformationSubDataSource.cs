/*
 * Gives the inherited information sub data source MySQL values: it reads the database and host
 * from the parent when it is a MySQLConnectionDataSource, keeps the base values otherwise, and
 * labels them as schema and host.
 */
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.DataSources.MySQL
{
    public class MySQLInformationSubDataSource : InformationSubDataSource
    {
        protected override string Database => Parent is MySQLConnectionDataSource ? ((MySQLConnectionDataSource)Parent).Database : base.Database;
        protected override string DatabaseLabel => UIResources.lblSchema;
        protected override string Server => Parent is MySQLConnectionDataSource ? ((MySQLConnectionDataSource)Parent).Host : base.Server;
        protected override string ServerLabel => UIResources.lblHost;
    }
}
