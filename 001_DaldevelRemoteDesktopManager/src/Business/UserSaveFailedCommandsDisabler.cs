/*
 * Acts as a scope guard: creating it sets DisableSaveFailedCommands on the current data source's
 * security object, and Dispose clears it again. Nothing happens unless the data source is a
 * database connection source with Security set. Intended for a using block.
 */
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;



namespace Daldevel.RemoteDesktopManager.Business
{
    public class UserSaveFailedCommandsDisabler : System.IDisposable
    {
        private readonly IDatabaseConnectionDataSource _database;

        public UserSaveFailedCommandsDisabler()
        {
            this._database = DataSourceService.DataSource as IDatabaseConnectionDataSource;
            if (this._database != null && this._database.Security != null)
            {
                this._database.Security.DisableSaveFailedCommands = true;
            }
        }
        /// <summary>
        /// The flag is set to false no matter what it held before construction, so with nested
        /// instances the inner Dispose clears it while the outer one is still open.
        /// </summary>
        public void Dispose()
        {
            if (this._database != null && this._database.Security != null)
                this._database.Security.DisableSaveFailedCommands = false;
        }
    }
}
