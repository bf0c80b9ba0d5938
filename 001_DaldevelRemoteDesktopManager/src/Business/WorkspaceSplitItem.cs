/*
 * A node in the workspace layout tree that splits its area, vertically or horizontally, among
 * child items. Each child can be a further split or a tab. GetAllSessions and IsValid walk the
 * tree depth-first through nested splits, and both pass over children that are neither splits nor
 * tabs.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    public class WorkspaceSplitItem : BaseWorkspaceItem
    {
        public WorkspaceSplitItem()
        {
            // Children starts as an empty array rather than null, so the loops below can run. The
            // other constructor stores whatever array it is given.
            Children = new BaseWorkspaceItem[] {};
        }

        public WorkspaceSplitItem(float width, float height, bool isVertical, BaseWorkspaceItem[] children)
            : base(width, height)
        {
            IsVertical = isVertical;
            Children = children;
        }

        [XmlIgnore]
        public bool ChildrenSpecified { get { return ShouldSerializeChildren(); } set { } }

        public BaseWorkspaceItem[] Children { get; set; }

        [DefaultValue(false)]
        public bool IsVertical { get; set; }

        public WorkspaceSessionItem[] GetAllSessions()
        {
            var listSessions = new List<WorkspaceSessionItem>();

            // Sessions come out in child order, with a nested split's sessions in place of that
            // split. For example, children [tab(A,B), split[tab(C)]] give A, B, C.
            foreach (var sessionItem in Children)
            {
                var workspaceSplitItem = sessionItem as WorkspaceSplitItem;
                if (workspaceSplitItem != null)
                {
                    listSessions.AddRange(workspaceSplitItem.GetAllSessions());
                    continue;
                }

                var workspaceTabItem = sessionItem as WorkspaceTabItem;
                if (workspaceTabItem != null)
                {
                    listSessions.AddRange(workspaceTabItem.Sessions);
                }
            }

            return listSessions.ToArray();
        }

        public bool IsValid()
        {
            foreach (var item in Children)
            {
                var workspaceSplitItem = item as WorkspaceSplitItem;
                if (workspaceSplitItem != null)
                {
                    if (!workspaceSplitItem.IsValid())
                    {
                        return false;
                    }
                    continue;
                }
                var workspaceTabItem = item as WorkspaceTabItem;
                // A tab with null or no sessions makes the whole tree invalid, and the first such
                // tab ends the walk.
                if (workspaceTabItem != null && (workspaceTabItem.Sessions == null || workspaceTabItem.Sessions.Length < 1))
                {
                    return false;
                }
            }
            return true;
        }

        public bool ShouldSerializeChildren()
        {
            // A null or empty child list is left out of the serialized output.
            return Children != null && Children.Length > 0;
        }
    }
}
