using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.Server.ApiWrapper
{
    using System.Threading.Tasks;

    public partial class RDMSWebClient
    {
        public SaveInfoEntity SaveTodo(TodoEntity toDo)
        {
            return RunSynchronous<SaveInfoEntity>(SaveTodoAsync(toDo));
        }

        public async Task<SaveInfoEntity> SaveTodoAsync(TodoEntity toDo)
        {
            // Posts the whole item; the result reports the outcome rather than returning the
            // stored item.
            return await PostRequest<TodoEntity>("/todo/savetodo", toDo).ConfigureAwait(false);
        }
    }
}
