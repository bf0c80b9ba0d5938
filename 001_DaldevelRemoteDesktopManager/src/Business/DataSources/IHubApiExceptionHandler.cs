namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Receives the errors that the hub's API raises in a sub data source, for the data source
    /// to handle (sign out on an expired session, else show the error).
    /// </summary>
    public interface IHubApiExceptionHandler
    {
        void HandleApiException(Daldevel.Hub.Clients.ApiException e);
    }

    /// <summary>
    /// Receives the errors that the personal hub's API raises in a sub data source.
    /// </summary>
    public interface IHubPersonalApiExceptionHandler
    {
        void HandleApiException(Daldevel.HubPersonal.Clients.HubPersonalApiException e);
    }
}
