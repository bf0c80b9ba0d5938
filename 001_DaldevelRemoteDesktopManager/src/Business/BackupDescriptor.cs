/*
 * Defines the backup destinations the application can offer. BackupDescriptor supplies
 * conservative defaults: not configured, connected, no backup performed and nothing restored. Each
 * subclass fixes its BackupConnectionType and display name in its constructor. The online variant
 * is the only one that does real work here. It reads its destination name from the current data
 * source, treats a logged-in RDMOService session as connected, and hands backup, history and
 * restore to that service.
 */
using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class BackupDescriptor
    {
        #region Declarations

        private string mSubType;
        private BackupConnectionType mBackupConnectionType;
        private Image mLargeImage;
        private string mName;
        private Image mSmallImage;

        #endregion Declarations

        #region Constructors

        public BackupDescriptor(BackupConnectionType backupConnectionType)
        {
            SubType = string.Empty;
            BackupConnectionType = backupConnectionType;
        }

        #endregion Constructors

        public BackupConnectionType BackupConnectionType
        {
            get { return mBackupConnectionType; }
            private set { mBackupConnectionType = value; }
        }

        public virtual string DestinationName
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Derived from the runtime class, so OnlineBackupDescriptor yields
        /// "OnlineBackupDescriptor" and each subclass gets a distinct ID without setting one.
        /// </summary>
        public string ID
        {
            get { return GetType().Name; }
        }

        public virtual bool IsConfigured
        {
            get { return false; }
        }

        public virtual bool IsConnected
        {
            get { return true; }
        }

        public bool IsExpired
        {
            get { return false; }
        }

        public virtual bool IsSupported
        {
            get
            {
                // Backup support belongs to the active data source; with no data source loaded the
                // answer is false.
                if (ConnectionService.DataSource != null)
                {
                    return ConnectionService.DataSource.SupportBackup;
                }
                else
                {
                    return false;
                }
            }
        }

        public Image LargeImage
        {
            get { return mLargeImage; }
            protected set { mLargeImage = value; }
        }

        public string Name
        {
            get { return mName; }
            protected set { mName = value; }
        }

        public Image SmallImage
        {
            get { return mSmallImage; }
            protected set { mSmallImage = value; }
        }

        public string SubType
        {
            // The constructor starts it as an empty string, and reads go through
            // StringUtils.NullToEmpty.
            get { return StringUtils.NullToEmpty(mSubType); }
            protected set { mSubType = value; }
        }

        #region Methods

        /// <summary>
        /// The base behaviour reports failure, so a descriptor that does not override it never
        /// counts as a successful backup.
        /// </summary>
        public virtual bool Backup(BaseConnectionDataSource dataSource, string connections, int entryCount, int itemCount, bool manualBackup)
        {
            return false;
        }

        /// <summary>
        /// By default readiness is just IsConnected, which the base reports as true.
        /// </summary>
        public virtual bool EnsureReady()
        {
            return IsConnected;
        }

        public virtual Connection[] Restore(string historyId, string dataSourceName = null)
        {
            return null;
        }

        public virtual bool ValidateDataSource(BaseConnectionDataSource dataSource)
        {
            return true;
        }

        #endregion Methods
    }

    public class HtmlExportBackupDescriptor : BackupDescriptor
    {
        #region Constructors

        public HtmlExportBackupDescriptor() : base(BackupConnectionType.HtmlExport)
        {
            Name = BusinessResources.BackupConnectionType_Html;
        }

        #endregion Constructors
    }

    public class NoBackupDescriptor : BackupDescriptor
    {
        #region Constructors

        public NoBackupDescriptor() : base(BackupConnectionType.None)
        {
            Name = BusinessResources.BackupConnectionType_None;
        }

        #endregion Constructors
    }

    public class OnlineBackupDescriptor : BackupDescriptor
    {
        #region Constructors

        public OnlineBackupDescriptor() : base(BackupConnectionType.Online)
        {
            Name = BusinessResources.BackupConnectionType_Online;
            LargeImage = Managers.ImageResources.RibbonRDMOBackupLarge;
            SmallImage = Managers.ImageResources.RibbonRDMOBackupSmall;
        }

        #endregion Constructors

        #region Methods

        public override string DestinationName
        {
            get { return Kernel.ConnectionService.DataSource.OnlineBackupDataSourceName; }
        }

        /// <summary>
        /// Configured means the current data source has a non-empty online backup name; GetHistory
        /// relies on this check.
        /// </summary>
        public override bool IsConfigured
        {
            get 
            {
                return string.IsNullOrEmpty(Kernel.ConnectionService.DataSource.OnlineBackupDataSourceName) == false; 
            }
        }

        public override bool IsConnected
        {
            get
            {
                return RDMOService.IsLogged;
            }
        }

        public override bool IsSupported
        {
            get
            {
                if (ConnectionService.DataSource != null)
                {
                    return ConnectionService.DataSource.SupportBackup;
                }
                else
                {
                    return false;
                }
            }
        }

        public override bool Backup(BaseConnectionDataSource dataSource, string connections, int entryCount, int itemCount, bool manualBackup)
        {
            try
            {
                // The flag is raised only for the duration of the backup call; the finally block
                // lowers it again even if the service throws.
                Kernel.RDMOService.DisableGoOfflineFromLucidLogin = true;

                // Any result other than RDMOSaveBackupResult.Success counts as failure.
                return Kernel.RDMOService.Backup(dataSource, connections, entryCount, itemCount, manualBackup) == RDMOSaveBackupResult.Success;
            }
            finally
            {
                Kernel.RDMOService.DisableGoOfflineFromLucidLogin = false;
            }
        }

        public override bool EnsureReady()
        {
            if (IsConnected) 
            {
                return true;
            }

            // When not logged in, readiness depends on the backup subscription view, whose boolean
            // result is returned as is.
            return ActionService.ViewBackupSubscription();
        }

        public RDMOBackupHistory[] GetHistory()
        {
            // Without a configured name there is nothing to query, so null rather than an empty
            // array is returned.
            if (IsConfigured == false)
            {
                return null;
            }

            return Kernel.RDMOService.GetBackupHistory(Kernel.ConnectionService.DataSource.OnlineBackupDataSourceName);
        }

        public override Connection[] Restore(string historyId, string dataSourceName = null)
        {
            // A negative history id, including the -1 given as the second argument, ends the
            // restore with null before any service call; e.g. "12" restores entry 12.
            var history = StringUtils.ToInt(historyId, -1);

            if (history < 0)
            {
                return null;
            }

            // A null or empty name falls back to the current data source's online backup name.
            if (string.IsNullOrEmpty(dataSourceName))
            {
                dataSourceName = Kernel.ConnectionService.DataSource.OnlineBackupDataSourceName;
            }

            return Kernel.RDMOService.Restore(dataSourceName, history);
        }

        public override bool ValidateDataSource(BaseConnectionDataSource dataSource)
        {
            // An empty online backup name is reported to the user and fails validation; otherwise
            // the base rule, which accepts every data source, applies.
            if (string.IsNullOrEmpty(dataSource.OnlineBackupDataSourceName))
            {
                UIService.ShowValidationMessage(MsgResources.BackupOnlineNameIsNotSpecified);
                return false;
            }

            return base.ValidateDataSource(dataSource);
        }
        #endregion Methods
    }
}
