/*
 * Runs an interactive OAuth sign-in through the UI service on a wrapped RDMS web client and keeps
 * the refresh token it returns.
 */
#nullable enable
using Daldevel.RemoteDesktopManager.Interfaces;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business.DataSources;

public class BRAROVANOauthConnector
{
    private readonly Daldevel.Server.ApiWrapper.RDMSWebClient webClient;
    private string? _refreshToken;

    public BRAROVANOauthConnector(Daldevel.Server.ApiWrapper.RDMSWebClient webClient)
    {
        this.webClient = webClient;
    }

    public Daldevel.Server.ApiWrapper.RDMSWebClient WebClient => webClient;
    public string? RefreshToken
    {
        get { return _refreshToken; }
        set { _refreshToken = value; }
    }

    /// <summary>
    /// The dialog gets the token by ref and may replace it; RefreshToken changes only on success,
    /// so a failed sign-in keeps the old value.
    /// </summary>
    public bool Login(string? refreshToken, string? loginHint = null, bool isWindowsAuth = false)
    {
        if (!UIService.ShowBRAROVANOauthAuthentication(WebClient,ref refreshToken, loginHint))
        {
            return false;
        }
        RefreshToken = refreshToken;
        return true;
    }
}
