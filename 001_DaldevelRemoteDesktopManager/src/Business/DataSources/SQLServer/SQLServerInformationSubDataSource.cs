/*
 * Replaces the database and server of the inherited information sub data source with the parent's
 * resolved values when the parent is a SQLServerConnectionDataSource, otherwise keeping the base
 * values.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources.SQLServer
{
    public class SQLServerInformationSubDataSource : InformationSubDataSource
    {
        protected override string Database
        {
            get => this.Parent is SQLServerConnectionDataSource ? ((SQLServerConnectionDataSource)this.Parent).ResolvedDatabase : base.Database;
        }

        protected override string Server
        {
            get => this.Parent is SQLServerConnectionDataSource ? ((SQLServerConnectionDataSource)this.Parent).ResolvedServer : base.Server;
        }
    }
}
