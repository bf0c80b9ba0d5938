/*
 * Stores a tool entry's description, enabled flag, executable, name and parameters, and leaves
 * running it to subclasses through Execute. Subclasses may override the name, system flag and
 * images, and can use GetImage to load an icon from an executable path.
 */
using System;
using Daldevel.Drawing;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public abstract class BaseApplicationTool
    {
        private string _description = null;
        /// <summary>
        /// New tools start enabled.
        /// </summary>
        private bool _enabled = true;
        private string _executable = null;
        private string _name;
        private string _parameters = null;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public string Executable
        {
            get { return _executable; }
            set { _executable = value; }
        }

        public virtual bool IsSystem => false;

        public virtual Image LargeImage => ImageResources.SessionAddOnLarge;

        public virtual string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Parameters
        {
            get { return _parameters; }
            set { _parameters = value; }
        }

        public virtual Image SmallImage => ImageResources.SessionAddOnSmall;

        public abstract void Execute();

        protected static Image GetImage(string executableName, int defaultWidth)
        {
            try
            {
                string iconSrc = VariableManager.ExpandVariables(executableName);

                // The empty check uses the unexpanded name, while the existence check uses the
                // expanded path; a missing file yields null, so callers must handle a null image.
                if (string.IsNullOrEmpty(executableName) || !System.IO.File.Exists(iconSrc))
                {
                    return null;
                }
                return ImageService.GetImage(iconSrc, defaultWidth);
            }
            catch (Exception ex)
            {
                // Any failure in expansion or loading is logged only at debug level and returned
                // as null, like a missing file.
                LogManager.LogDebug(ex);
                return null;
            }
        }
    }
}
