/*
 * Contract for reacting to an exception raised by the Wayk server API.
 */
using Daldevel.WaykDen;

namespace Daldevel.RemoteDesktopManager.Business.DataSources.Wayk
{
    public interface IWaykApiExceptionHandler
    {
        void HandleApiException(WaykDenException e);
    }
}
