namespace Daldevel.RemoteDesktopManager.Business.DataSources.RDMO
{
    public class RDMOTodoSubDataSource : TodoSubDataSource
    {
    }
}
