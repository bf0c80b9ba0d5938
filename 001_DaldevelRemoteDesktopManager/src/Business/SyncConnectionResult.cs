/*
 * Tracks a sync run that is split into a known number of tasks. Each task calls CompleteTask when
 * it finishes, which bumps the completed count and stores the task's action if it produced one.
 * One lock guards the count and the action list, so workers can report concurrently while a reader
 * compares CompletedTaskCount with TaskCount and takes snapshots of Actions.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SyncConnectionResult
    {
        public SyncConnectionResult(int taskCount, string dataSourceId, string repositoryId)
        {
            this.TaskCount = taskCount;
            this.DataSourceId = dataSourceId;
            // The raw id is kept as given. RepositoryId substitutes the manager's default when it
            // is null or empty.
            this._repositoryID = repositoryId;
        }

        #region Fields

        private readonly object _actionsLock = new object();

        private readonly List<SyncConnectionAction> _executeActions = new List<SyncConnectionAction>();

        private readonly string _repositoryID;

        private int _completedTaskCount;
        private string _dataSourceId;
        private int _taskCount;

        #endregion

        #region Properties

        public int CompletedTaskCount
        {
            get
            {
                lock (this._actionsLock)
                {
                    return this._completedTaskCount;
                }
            }
        }

        public string DataSourceId
        {
            get { return this._dataSourceId; }
            private set { this._dataSourceId = value; }
        }

        public string RepositoryId
        {
            get { return string.IsNullOrEmpty(this._repositoryID) ? RepositoryManager.DefaultRepositoryIDString : this._repositoryID; }
        }

        public SyncConnectionAction[] Actions
        {
            get
            {
                lock (this._actionsLock)
                {
                    // The copy is taken inside the lock, so callers get a consistent snapshot they
                    // can iterate while other tasks keep completing.
                    return this._executeActions.ToArray();
                }
            }
        }

        public int TaskCount
        {
            get { return this._taskCount; }
            private set { this._taskCount = value; }
        }

        #endregion

        /// <summary>
        /// The count rises even when syncActions is null, so tasks with nothing to report still
        /// count as finished. Example: three tasks, two returning actions and one null, give
        /// CompletedTaskCount 3 and an Actions length of 2.
        /// </summary>
        public void CompleteTask(SyncConnectionAction syncActions)
        {
            lock (this._actionsLock)
            {
                this._completedTaskCount++;

                if (syncActions == null)
                    return;

                this._executeActions.Add(syncActions);
            }
        }
    }
}
