/*
 * Exposes the data source layer as a service. DataSourceService keeps no fields and forwards
 * almost every member to DataSourceManager. The exceptions are DataSourceSettings, which reads
 * ConnectionManager; UsernameVariableName, which reads VariableManager; FindConnection, which asks
 * EngineCurrencyManager.DataSourceEngine; and the fixed ServiceName. The managers are reached
 * through their type names, so the current data source, the session states and the
 * DisableDataSourceChanged flag are shared by every caller rather than held per instance.
 * ServiceInitializer creates one instance and registers it under IDataSourceService.
 */
namespace Daldevel.RemoteDesktopManager.Services
{
    using System;
    using Business;
    using Daldevel.RemoteDesktopManager.Business.DataSources;
    using Daldevel.RemoteDesktopManager.Managers;
    /// <summary>
    /// ServiceInitializer pairs this interface type with a single DataSourceService instance.
    /// </summary>
    public interface IDataSourceService : IService
    {
        event EventHandler DataSourceChanged;

        bool AllowDataSourceSettingsHistory { get; }
        /// <summary>
        /// In DataSourceService this returns the same DataSourceManager.DataSources value as
        /// DataSources, so the two properties are interchangeable there.
        /// </summary>
        BaseConnectionDataSource[] AvailableDataSources { get; }
        DataSourceSettings DataSourceSettings { get; }
        string UsernameVariableName { get; }
        DataSourceSessionState CurrentSessionState { get; }
        string DBID { get; }
        BaseConnectionDataSource DataSource { get; set; }
        BaseConnectionDataSource[] DataSources { get; }
        /// <summary>
        /// Writes straight through to the manager's flag, so a value set by one caller stays in
        /// effect for all callers until someone sets it back.
        /// </summary>
        bool DisableDataSourceChanged { get; set; }
        bool IsAdvancedDataSource { get; }
        bool IsHub { get; }
        bool IsReady { get; }
        bool IsReadOnly { get; }
        bool IsReadyOrOffline { get; }
        DataSourceUserSettings UserSettings { get; }
        void AddSessionState(DataSourceSessionState state);

        bool ApplyPolicies(DataSourceSettings dataSourceSettings);

        bool CanSaveDataSourcePassword(BaseConnectionDataSource secondaryDataSource);

        DataSourceSettings CreateNewDataSourceSettings();

        BaseConnectionDataSource FindDataSource(string dataSourceID);

        BaseConnectionDataSource FindDataSource(Guid id);

        BaseConnectionDataSource FindDataSourceByDataSourceID(string dataSourceID);

        BaseConnectionDataSource FindDataSourceByDBID(string dbid);

        string FindDataSourceIDByDBID(string dbid);

        DataSourcePowerShellCredentials FindPowerShellCredentials(string dataSourceId);

        Connection FindConnection(string connectionID);

        BaseConnectionDataSource GetCurrentDataSource();

        BaseConnectionDataSource GetDefaultDataSource();

        bool IsDataSourceOnline(BaseConnectionDataSource newDataSource);

        string ProcessDataSourceSettingSerial();

        void RemoveSessionState(string dataSourceId);

        void SaveDataSourceSettings(BaseConnectionDataSource dataSource, DataSourceSettings newDataSourceSettings);

        void SaveUserSettings();

        void SelectDataSource();

        void Tick();
    }

    /// <summary>
    /// Holds no state and every member is a one-line pass-through, so what happens on null, unknown
    /// or duplicate ids is decided entirely by the target manager.
    /// </summary>
    public class DataSourceService : IDataSourceService
    {
        #region Events

        /// <summary>
        /// These accessors subscribe handlers directly to DataSourceManager.DataSourceChanged with
        /// no wrapper. Removing a handler must pass the same delegate that was added, and handlers
        /// stay attached to the manager even if this service instance is dropped.
        /// </summary>
        public event EventHandler DataSourceChanged
        {
            add => DataSourceManager.DataSourceChanged += value;
            remove => DataSourceManager.DataSourceChanged -= value;
        }

        #endregion

        #region IDataSourceManager Members

        public bool AllowDataSourceSettingsHistory => DataSourceManager.AllowDataSourceSettingsHistory;

        public BaseConnectionDataSource[] AvailableDataSources => DataSourceManager.DataSources;

        /// <summary>
        /// Comes from ConnectionManager, not DataSourceManager like the neighbouring members.
        /// </summary>
        public DataSourceSettings DataSourceSettings => ConnectionManager.DataSourceSettings;

        /// <summary>
        /// The name of the variable that stands for the user name, without its $ marks.
        /// </summary>
        public string UsernameVariableName => VariableManager.UserNameVariable;

        public DataSourceSessionState CurrentSessionState => DataSourceManager.CurrentSessionState;

        public string DBID => DataSourceManager.DBID;

        /// <summary>
        /// Assigning replaces the manager's current data source for every caller; nothing is
        /// checked here before the value is passed on.
        /// </summary>
        public BaseConnectionDataSource DataSource
        {
            get => DataSourceManager.DataSource;
            set => DataSourceManager.DataSource = value;
        }

        public BaseConnectionDataSource[] DataSources => DataSourceManager.DataSources;

        public bool DisableDataSourceChanged
        {
            get => DataSourceManager.DisableDataSourceChanged;
            set => DataSourceManager.DisableDataSourceChanged = value;
        }

        public bool IsAdvancedDataSource => DataSourceManager.IsAdvancedDataSource;

        public bool IsHub => DataSourceManager.IsHub;

        public bool IsReadOnly => DataSourceManager.IsReadOnly;

        public bool IsReady => DataSourceManager.IsReady;

        public bool IsReadyOrOffline => DataSourceManager.IsReadyOrOffline;

        #endregion

        #region IService Members

        /// <summary>
        /// Fixed name reported through IService.
        /// </summary>
        public string ServiceName => "DataSourceService";

        #endregion

        #region IDataSourceManager Members

        public DataSourceUserSettings UserSettings => DataSourceManager.UserSettings;

        /// <summary>
        /// A session state is added as a whole object, but RemoveSessionState below takes only a
        /// data source id.
        /// </summary>
        public void AddSessionState(DataSourceSessionState state)
        {
            DataSourceManager.AddSessionState(state);
        }

        public bool ApplyPolicies(DataSourceSettings dataSourceSettings)
        {
            return DataSourceManager.ApplyPolicies(dataSourceSettings);
        }

        public bool CanSaveDataSourcePassword(BaseConnectionDataSource dataSource)
        {
            return DataSourceManager.CanSaveDataSourcePassword(dataSource);
        }

        public DataSourceSettings CreateNewDataSourceSettings()
        {
            return DataSourceManager.CreateNewDataSourceSettings();
        }

        /// <summary>
        /// Three id lookups reach the manager: this string overload, the Guid overload below and
        /// FindDataSourceByDataSourceID. Each one forwards its argument unchanged.
        /// </summary>
        public BaseConnectionDataSource FindDataSource(string dataSourceID)
        {
            return DataSourceManager.FindDataSource(dataSourceID);
        }

        public BaseConnectionDataSource FindDataSource(Guid id)
        {
            return DataSourceManager.FindDataSource(id);
        }

        public BaseConnectionDataSource FindDataSourceByDataSourceID(string dataSourceID)
        {
            return DataSourceManager.FindDataSourceByDataSourceID(dataSourceID);
        }

        public BaseConnectionDataSource FindDataSourceByDBID(string dbid)
        {
            return DataSourceManager.FindDataSourceByDBID(dbid);
        }

        public string FindDataSourceIDByDBID(string dbid)
        {
            return DataSourceManager.FindDataSourceIDByDBID(dbid);
        }

        public DataSourcePowerShellCredentials FindPowerShellCredentials(string dataSourceId)
        {
            return DataSourceManager.FindPowerShellCredentials(dataSourceId);
        }

        /// <summary>
        /// Looks the connection up through the data source engine held by EngineCurrencyManager
        /// rather than through DataSourceManager.
        /// </summary>
        public Connection FindConnection(string connectionID) => EngineCurrencyManager.DataSourceEngine.FindConnection(connectionID);

        public BaseConnectionDataSource GetCurrentDataSource()
        {
            return DataSourceManager.GetCurrentDataSource();
        }

        public BaseConnectionDataSource GetDefaultDataSource()
        {
            return DataSourceManager.GetDefaultDataSource();
        }

        public bool IsDataSourceOnline(BaseConnectionDataSource newDataSource)
        {
            return DataSourceManager.IsDataSourceOnline(newDataSource);
        }

        public string ProcessDataSourceSettingSerial()
        {
            return DataSourceManager.ProcessDataSourceSettingSerial();
        }

        public void RemoveSessionState(string dataSourceId)
        {
            DataSourceManager.RemoveSessionState(dataSourceId);
        }

        public void SaveUserSettings()
        {
            DataSourceManager.SaveUserSettings();
        }

        public void SelectDataSource()
        {
            DataSourceManager.SelectDataSource();
        }

        public void SaveDataSourceSettings(BaseConnectionDataSource dataSource, DataSourceSettings newDataSourceSettings) => DataSourceManager.SaveDataSourceSettings(dataSource, newDataSourceSettings);

        /// <summary>
        /// Does no timing itself; the manager's periodic work runs only as often as some caller
        /// invokes this.
        /// </summary>
        public void Tick()
        {
            DataSourceManager.Tick();
        }

        #endregion
    }
}
