/*
 * Abstract base for XML-serialized workspace layout items that hold a width and height. XmlInclude
 * lets XmlSerializer read and write the tab and split subclasses through this base type.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [XmlInclude(typeof(WorkspaceTabItem))]
    [XmlInclude(typeof(WorkspaceSplitItem))]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public abstract class BaseWorkspaceItem
    {
        public BaseWorkspaceItem()
        {
        }

        public BaseWorkspaceItem(float width, float heigth)
        {
            Width = width;
            Height = heigth;
        }

        [DefaultValue(0)]
        public float Height { get; set; }

        [DefaultValue(0)]
        public float Width { get; set; }
    }
}
