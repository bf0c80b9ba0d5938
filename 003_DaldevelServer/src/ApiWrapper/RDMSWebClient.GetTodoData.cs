/*
 * Loads the to-do entries that match a filter. The filter goes in the request body, the reply is a
 * multiple-data result, and the synchronous method blocks via RunSynchronous.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.Server.ApiWrapper
{
    using System.Threading.Tasks;

    public partial class RDMSWebClient
    {
        public InfoMultipleDataEntity<TodoEntity> GetTodoData(RDMSTodoFilter toDoFilter)
        {
            return RunSynchronous<InfoMultipleDataEntity<TodoEntity>>(GetTodoDataAsync(toDoFilter));
        }

        public async Task<InfoMultipleDataEntity<TodoEntity>> GetTodoDataAsync(RDMSTodoFilter toDoFilter)
        {
            return await GetInfoMultipleFromBodyDataRequest<RDMSTodoFilter, TodoEntity>($"/todo/get-todo-data", toDoFilter).ConfigureAwait(false);
        }
    }
}
