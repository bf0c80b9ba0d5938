using System.Data.SqlTypes;

using Mono.Data.Sqlite;
using Android.Database.Sqlite;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class SQLiteHandbookSubDataSource : DatabaseHandbookSubDataSource
    {
        private readonly bool isOk;
        /// <summary>
        /// Never assigned here, so it keeps the bool default of false.
        /// </summary>
        private readonly bool isNotOk;
        
        public override bool IsExternalSupported
        {
            get { return isOk; }
        }
        
        public override bool IsSupported
        {
            // Returns isNotOk, so this always reports false.
            get { return isNotOk; }
        }

        public SQLiteHandbookSubDataSource()
        {
            // !false evaluates to true, so IsExternalSupported reports true for every instance.
            this.isOk = !false;
        }
    }
}
