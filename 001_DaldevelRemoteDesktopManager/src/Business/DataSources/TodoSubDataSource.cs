using System;
using System.Collections.Generic;
using System.Data;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class TodoSubDataSource : SubDataSource
    {
        public virtual bool IsSupported { get { return false; } }
        public virtual List<TodoEntity> GetTodo(TodoFilter filter) { return new List<TodoEntity>(); }
        public virtual void DeleteTodos(Connection connection, IDbTransaction transaction) { }
        public virtual void SaveTodo(TodoEntity todo) { }
        public virtual bool TodoExists(Guid id) { return false; }
    }
}
