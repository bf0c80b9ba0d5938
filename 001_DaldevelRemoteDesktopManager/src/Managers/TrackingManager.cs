namespace Daldevel.RemoteDesktopManager.Managers;

/// <summary>
/// Campaign codes and opening links with a campaign code.
/// </summary>
internal static class TrackingManager
{
    /// <summary>
    /// Campaign Registration
    /// </summary>


    public static string CampaignRegistration
    {
        get
        {
            // Returned unchanged from the kernel tracking service.
            return Daldevel.RemoteDesktopManager.Kernel.TrackingService.CampaignRegistration;
        }
    }

    /// <summary>
    /// Campaign BRAROVAN
    /// </summary>
    public static string CampaignBRAROVAN
    {
        get
        {
            return Daldevel.RemoteDesktopManager.Kernel.TrackingService.CampaignBRAROVAN;
        }
    }

    /// <summary>
    /// Open Url with a campaign code
    /// </summary>
    public static void OpenUrl(string url, string campaignCode)
    {
        // Both the url and the campaign code are passed through unchanged.
        Daldevel.RemoteDesktopManager.Kernel.TrackingService.OpenUrl(url, campaignCode);
    }
}
