/*
 * Template settings with four UseIn flags choosing where the template is used, plus a flag for
 * keeping the template host on quick connect. Reset sets all four UseIn flags to true.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class TemplateConnection : BaseConnection
    {
        public TemplateConnection()
        {
            Reset();
        }

	    /// <summary>
	    /// True only when all four UseIn flags are true, which is the state Reset sets; UseInAdd
	    /// false alone makes it false.
	    /// </summary>
	    public bool IsEmpty
	    {
	        get
	        {
	            if (!UseInQuickConnect) return false;
	            if (!UseInAdd) return false;
	            if (!UseInHostEntry) return false;
	            if (!UseInSessionTool) return false;
	            return true;
	        }
        }

        [DefaultValue(true)]
        public bool UseInAdd { get; set; }
        [DefaultValue(true)]
        public bool UseInHostEntry { get; set; }
        [DefaultValue(true)]
        public bool UseInQuickConnect { get; set; }
        [DefaultValue(true)]
        public bool UseInSessionTool { get; set; }
        [DefaultValue(false)]
        public bool KeepTemplateHostOnQuickConnect { get; set; }

        /// <summary>
        /// Shallow copy.
        /// </summary>
        public TemplateConnection Clone()
        {
            return this.MemberwiseClone() as TemplateConnection;
        }


        /// <summary>
        /// Leaves KeepTemplateHostOnQuickConnect unchanged.
        /// </summary>
        public void Reset()
        {
            this.UseInQuickConnect = true;
            this.UseInAdd = true;
            this.UseInHostEntry = true;
            this.UseInSessionTool = true;
        }
    }
}
