/*
 * Describes a session tool entry by name, id, icon name, default visibility and whether it is a
 * system tool. The large and small images are loaded on first read from the image resources, using
 * the icon name with a "system:" prefix, and then cached. Assigning an image replaces the cached
 * value. Changing svgName after an image has loaded does not refresh it.
 */
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SessionTool
    {
        private Image _largeImage;
        private Image _smallImage;
        private MacroScriptToolVisibility _defaultVisibility;
        private string _id;
        private bool _isSystem;
        private string _name;
        private string _svgName;

        /// <summary>
        /// Tools are treated as system tools with default visibility unless the caller says
        /// otherwise.
        /// </summary>
        public SessionTool(string name, string id, string svgName, MacroScriptToolVisibility defaultVisibility = MacroScriptToolVisibility.Default, bool isSystem = true)
        {
            this.Name = name;
            this.ID = id;
            this.svgName = svgName;
            this.DefaultVisibility = defaultVisibility;
            this.IsSystem = isSystem;
        }

        public MacroScriptToolVisibility DefaultVisibility
        {
            get { return _defaultVisibility; }
            set { _defaultVisibility = value; }
        }

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public bool IsSystem
        {
            get { return _isSystem; }
            set { _isSystem = value; }
        }

        public Image LargeImage
        {
            // The null-coalescing assignment caches the loaded image. If loading returns null, the
            // lookup is tried again on each read, and assigning null forces a reload.
            get { return _largeImage ?? (_largeImage = GetLargeImage(this.svgName)); }
            set { _largeImage = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public Image SmallImage
        {
            get { return _smallImage ?? (_smallImage = GetSmallImage(this.svgName)); }
            set { _smallImage = value; }
        }

        public string svgName
        {
            get { return _svgName; }
            set { _svgName = value; }
        }

        private static Image GetLargeImage(string svgName)
        {
            // An icon name of "Report" is looked up as "system:Report".
            return ImageResources.GetLargeImage("system:" + svgName, null);
        }

        private static Image GetSmallImage(string svgName)
        {
            return ImageResources.GetSmallImage("system:" + svgName, null);
        }
    }
}
