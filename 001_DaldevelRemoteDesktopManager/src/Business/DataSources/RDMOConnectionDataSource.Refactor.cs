/*
 * Saves one connection to the service, encrypted with the engine's security provider, and reports
 * whether the record already existed.
 */
using Daldevel.Cloud.ApiWrapper;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.SSWebService101;
using RemoteDesktopManager.Business.Shared.Managers;

namespace Daldevel.RemoteDesktopManager.Business.DataSources;

public partial class RDMOConnectionDataSource
{
    public override bool? SaveConnection(Connection connection)
    {
        using (DebugStopwatchManager.Create("SaveConnection", true, ProfilerLevel.Debug))
        {
            var ret = HandleWebException(() => Client.SaveConnection(ToConnectionInfoEntity(this, connection, Engine.SecurityProvider)));

            if (ret == null)
            {
                return null;
            }

            // A failed save shows its error but still returns Exists from the response; only a
            // null response returns null.
            if (ret.Result != SaveResult.Success)
            {
                RDMOManager.ShowSaveResultError(ret.Result, ret.ErrorMessage);
            }

            return ret.Exists;
        }
    }
}
