using System.Threading.Tasks;

using Daldevel.RemoteDesktopManager.Services;

using TeamPassManagement;

namespace Daldevel.RemoteDesktopManager.Services
{
    using Resources = global::Resources;

    /// <summary>
    /// Sets host and key on the static TeamPassHelper before each call, so concurrent calls with
    /// different hosts share those values.
    /// </summary>
    public class TeamPassService : ITeamPassService
    {
        #region IService

        public string ServiceName
        {
            get { return Resources.Resource.ServiceMediator_SystemService; }
        }

        #endregion

        #region ITeamPassService

        public string[,] GetItem(string host, string apikey, string id)
        {
            TeamPassHelper.Uri = host;
            TeamPassHelper.ApiKey = apikey;

            // Blocks the calling thread until the lookup finishes; a failure surfaces as an
            // AggregateException from Result.
            var task = Task.Run(() => TeamPassHelper.GetItemInformation(id));
            var item = task.Result;
            // Holds one row of four columns: column 0 is the login and column 1 the password,
            // taken from the first returned item.
            var credentials = new string[1, 4];
            credentials[0, 0] = item[0].Login;
            credentials[0, 1] = item[0].Password;

            return credentials;
        }

        #endregion
    }
}
