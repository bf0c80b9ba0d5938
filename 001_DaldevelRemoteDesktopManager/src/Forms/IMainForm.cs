namespace Daldevel.RemoteDesktopManager.Forms
{
    /// <summary>
    /// The main window of the host's interface, as the managers reach it through
    /// Kernel.UIService.FrmMain.
    /// </summary>
    public interface IMainForm
    {
        string Filter { get; set; }

        void ApplyFilter();

        void LoadAllConnectionView(bool refresh);

        void RefreshDataSources();

        void RefreshRepositories();

        void RefreshSelectedDataSource();

        void RefreshView(bool refreshTree = true);

        void SelectConnections(Daldevel.RemoteDesktopManager.Business.Connection[] connections);

        void SetControlStates();
    }
}
