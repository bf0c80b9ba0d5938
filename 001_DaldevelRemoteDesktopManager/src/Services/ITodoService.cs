using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Services
{
	/// <summary>
	/// To-do items tied to connections, with user assignment and status changes.
	/// </summary>
	public interface ITodoService : IService
	{
		/// <summary>
		/// Identifies the current user as a variable, by Guid and by name, for assigning to-dos.
		/// </summary>
		Guid CurrentUserVariableGuid { get; }
		string CurrentUserVariableName { get; }
		bool IsUserSupported { get; }
		void AssignTodoStatus(Connection connection, TodoAdapter todo, TodoStatus todoStatus);
		void AssignTodoUser(Connection connection, TodoAdapter todo, Guid userGuid);
		/// <summary>
		/// Returns a sortable binding list so results can be bound and sorted directly.
		/// </summary>
		SortableBindingList<TodoAdapter> GetTodos(TodoFilter todoFilter);
		TodoAdapter NewTodoAdapter();
		TodoUsersEntity NewTodoUser(TodoAdapter todoAdapter);
		void SaveTodoAdapter(Connection connection, TodoAdapter todoAdapter);
	}
}
