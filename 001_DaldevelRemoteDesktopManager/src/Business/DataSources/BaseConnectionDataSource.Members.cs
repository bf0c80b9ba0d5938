using System;
using System.Linq;
using System.Threading;
using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    // Members that the data sources override or call on their base and that no other piece of
    // the class holds.
    public abstract partial class BaseConnectionDataSource
    {
        static BaseConnectionDataSource()
        {
            // Versions are 8-byte row versions; the lowest and highest bound every stored one.
            MinVersion = new byte[8];
            MaxVersion = Enumerable.Repeat((byte)0xFF, 8).ToArray();
        }

        /// <summary>
        /// A new data source gets its own id and the defaults its properties declare, then each of
        /// its sub data sources from the Create methods that the kinds override, attached to it.
        /// </summary>
        protected BaseConnectionDataSource()
        {
            this.InstanceID = Interlocked.Increment(ref instanceCounter);
            this.ID = Guid.NewGuid();
            this.Name = string.Empty;
            this.AllowOfflineCaching = true;
            this.AllowCustomImage = DefaultBoolean.Default;
            this.LastKnownOfflineMode = OfflineMode.Unknown;
            this.BackupFileVersion = RDMExportVersion.RDM_13_3;
            this.PrivateVaultPromptForMasterKeyPassword = true;
            this.VPN = new VPNConnection();

            this.Attachment = Attach(this.CreateAttachmentSubDataSource());
            this.ConnectionOverride = Attach(this.CreateConnectionOverrideSubDataSource());
            this.Dynamic = Attach(this.CreateDynamicSubDataSource());
            this.Handbook = Attach(this.CreateHandbookSubDataSource());
            this.Information = Attach(this.CreateInformationSubDataSource());
            this.Log = Attach(this.CreateLogSubDataSource());
            this.MRU = Attach(this.CreateMRUSubDataSource());
            this.Offline = Attach(this.CreateOfflineSubDataSource());
            this.PasswordHistory = Attach(this.CreatePasswordHistorySubDataSource());
            this.Security = Attach(this.CreateSecuritySubDataSource());
            this.State = Attach(this.CreateStateSubDataSource());
            this.Todo = Attach(this.CreateTodoSubDataSource());
        }

        /// <summary>
        /// Called when the data source goes offline or back online; the kinds that keep state tied
        /// to the connection override it.
        /// </summary>
        protected virtual void OfflineChanged()
        {
        }

        /// <summary>
        /// The kinds that keep a cache of their entries load it here once the engine data is in.
        /// </summary>
        protected virtual void LoadConnectionCache()
        {
        }

        /// <summary>
        /// The message of the exception that caused the failure, on one line.
        /// </summary>
        protected static string NormalizeErrorMessage(Exception exception)
        {
            var message = exception?.GetBaseException().Message ?? string.Empty;
            return message.Replace("\r", " ").Replace("\n", " ").Trim();
        }

        /// <summary>
        /// Sizes in bytes and row counts of the tables a database kind keeps; the kinds without
        /// tables have none.
        /// </summary>
        public virtual long GetTotalFileSizeMainTable() => 0;

        public virtual long GetTotalFileSizeSupportTable() => 0;

        public virtual long GetTotalFileSizeOfflineTable() => 0;

        public virtual long GetTotalRowCountMainTable() => 0;

        public virtual long GetTotalRowCountSupportTable() => 0;

        private T Attach<T>(T subDataSource) where T : SubDataSource
        {
            if (subDataSource != null)
                subDataSource.Parent = this;
            return subDataSource;
        }

        /// <summary>
        /// Makes the data source that holds the user's private vault; the kinds whose server keeps
        /// one override this, the others have none beyond what is already set.
        /// </summary>
        public virtual BaseConnectionDataSource CreatePrivateVaultDataSource()
        {
            return this.PrivateVaultDataSource;
        }

        protected virtual StateSubDataSource CreateStateSubDataSource()
        {
            return new StateSubDataSource();
        }

        protected virtual TodoSubDataSource CreateTodoSubDataSource()
        {
            return new TodoSubDataSource();
        }

        /// <summary>The picture of the data source kind on the dashboard; each kind gives its own.</summary>
        public virtual Image DashboardImageLarge => null;

        public virtual Image ImageLarge => null;

        public virtual Image ImageSmall => null;

        /// <summary>
        /// Stores the data source's licence list with its settings. The database kinds keep it in
        /// a table of their own and override this.
        /// </summary>
        protected virtual BaseResultEntity SaveLicense(DataSourceLicense[] licenses)
        {
            DataSourceSettings dataSourceSettings = this.GetEditDataSourceSettings();
            dataSourceSettings.Licenses = licenses;
            this.SaveDataSourceSettings(dataSourceSettings);
            return new BaseResultEntity { Result = SaveResult.Success };
        }
    }
}
