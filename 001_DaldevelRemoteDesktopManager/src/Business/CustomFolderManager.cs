/*
 * Default folder manager that reports no custom folders, a Favorites view mode and no folder for
 * any connection. Its members are virtual so that a subclass can supply real folders.
 */
using Android.Content;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using Process = Android.OS.Process;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CustomFolderManager
    {
        public CustomFolderManager()
        {}

        public virtual ICustomConnectionFolder[] Folders
        {
            get { return new ICustomConnectionFolder[0]; }

        }

        public virtual ConnectionViewMode ViewMode
        {
            get { return ConnectionViewMode.Favorites; }
        }

        public virtual ICustomConnectionFolder Find(Connection connection)
        {
            return null;
        }
    }
}
