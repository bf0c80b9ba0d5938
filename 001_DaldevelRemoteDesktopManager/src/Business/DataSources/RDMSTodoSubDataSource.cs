using System.Collections.Generic;
using System.Data;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.SSWebService101;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class RDMSTodoSubDataSource : TodoSubDataSource
    {
        /// <summary>
        /// Returns null for a null filter or a null server result; otherwise it returns a new list
        /// copied from the result.
        /// </summary>
        public override List<TodoEntity> GetTodo(TodoFilter todoFilter)
        {
			if (todoFilter == null)
            {
                return null;
            }
            RDMSTodoFilter rdmsTodoFilter = new RDMSTodoFilter();
			
			rdmsTodoFilter.Active = todoFilter.Active;
			rdmsTodoFilter.TodoID = todoFilter.TodoID;
			rdmsTodoFilter.UserInfoIDs = todoFilter.UserInfoID;
			rdmsTodoFilter.CreationStartDateTime = todoFilter.CreationStartDateTime;
			// Status values are cast to int, so two statuses become a two-element int array; a
			// null or empty Status leaves the RDMS filter's Status unset.
			if (!todoFilter.Status.IsNullOrEmpty())
				rdmsTodoFilter.Status = todoFilter.Status.Cast<int>().ToArray();
			rdmsTodoFilter.CreationEndDateTime = todoFilter.CreationEndDateTime;
			rdmsTodoFilter.DueEndDateTime = todoFilter.DueEndDateTime;
			rdmsTodoFilter.DueStartDateTime = todoFilter.DueStartDateTime;
			rdmsTodoFilter.ConnectionID = todoFilter.ConnectionID;

            var result = DataSource.Client.GetTodoData(rdmsTodoFilter);
            if (result != null)
            {
                return result.ToList();
            }
            return null;
        }

        public override void DeleteTodos(Connection connection, IDbTransaction transaction)
        {
        }

        public override void SaveTodo(TodoEntity todo)
        {
            if (todo == null)
            {
                return;
            }
            // Overwrites any UserInfoID already on the entity with SecurityManager.UserInfoID
            // before saving.
            todo.UserInfoID = SecurityManager.UserInfoID;

            BaseResultEntity result = DataSource.Client.SaveTodo(todo);
            // A non-success result is shown in an error message together with the result name;
            // nothing is returned or thrown to the caller.
            if (result.Result != SaveResult.Success)
            {
                MessageBoxHelper.ShowErrorMessage(MsgResources.UnableToSaveToDo, result.Result.ToString(), null);
            }
        }

        public override bool IsSupported
        {
            get { return true; }
        }

        protected RDMSConnectionDataSource DataSource
        {
            get { return Parent as RDMSConnectionDataSource; }
        }
    }
}
