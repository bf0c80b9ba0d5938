/*
 * Bundles an edit-permission answer from a list of connections and a view flag. Result is true
 * only when editing and viewing are both allowed.
 */
using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CanEditResult
    {
        List<Connection> _canEditList;
        bool _canView;

        public CanEditResult(List<Connection> canEditList, bool canView)
        {
            CanEditList = canEditList;
            CanView = canView;
        }

        public bool CanEdit
        {
            get
            {
                // Editing is allowed when the list is null or empty, and any entry blocks it. For
                // example, a list holding one connection makes CanEdit false, and so Result false.
                if (CanEditList != null)
                {
                    return (CanEditList.Count <= 0);
                }
                return true;
            }
        }
        public List<Connection> CanEditList
        {
            get { return _canEditList; }
            set { _canEditList = value; }
        }
        public bool CanView
        {
            get { return _canView; }
            set { _canView = value; }
        }
        public bool Result
        {
            get
            {
                if (CanEdit)
                {
                    return CanView;
                }

                return false;
            }
        }
    }
}
