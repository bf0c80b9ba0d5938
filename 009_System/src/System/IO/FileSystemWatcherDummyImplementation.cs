using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace System.IO
{
    /// <summary>
    /// This dummy implementation exposes the members of FileSystemWatcher
    /// without raising any events. To enable
    /// compilation of previous existing code.
    /// </summary>
    public class FileSystemWatcherDummyImplementation : Component, ISupportInitialize
    {
        ///<summary>Occurs when a file/directory change matches the filter</summary>
		[IODescription("Occurs when a file/directory change matches the filter")]
        public event FileSystemEventHandler Changed;

        ///<summary>Occurs when a file/directory creation matches the filter</summary>
		[IODescription("Occurs when a file/directory creation matches the filter")]
        public event FileSystemEventHandler Created;

        ///<summary>Occurs when a file/directory deletion matches the filter</summary>
		[IODescription("Occurs when a file/directory deletion matches the filter")]
        public event FileSystemEventHandler Deleted;

        ///<summary>Occurs when an exception is thrown</summary>
        [Browsable(false)]
        public event ErrorEventHandler Error;

        ///<summary>Occurs when a file/directory rename matches the filter</summary>
		[IODescription("Occurs when a file/directory rename matches the filter")]
        public event RenamedEventHandler Renamed;

        ///<summary>Flag to indicate if this instance is active</summary>
        [DefaultValue(false)]
		[IODescription("Flag to indicate if this instance is active")]
        public bool EnableRaisingEvents { get; set; }

        ///<summary>File name filter pattern</summary>
        [DefaultValue("*.*")]
		[IODescription("File name filter pattern")]
        [SettingsBindable(true)]
        [TypeConverter("System.Diagnostics.Design.StringValueConverter, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string Filter { get; set; }

        ///<summary>Flag to indicate we want to watch subdirectories</summary>
        [DefaultValue(false)]
		[IODescription("Flag to indicate we want to watch subdirectories")]
        public bool IncludeSubdirectories { get; set; }

        ///<summary>The size of the internal buffer</summary>
        [DefaultValue(8192)]
        [Browsable(false)]
		public int InternalBufferSize { get; set; }

        ///<summary>Flag to indicate which change event we want to monitor</summary>
        [DefaultValue(NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName)]
		[IODescription("Flag to indicate which change event we want to monitor")]
        public NotifyFilters NotifyFilter { get; set; }

        ///<summary>The directory to monitor</summary>
        [DefaultValue("")]
		[IODescription("The directory to monitor")]
        [SettingsBindable(true)]
        [TypeConverter("System.Diagnostics.Design.StringValueConverter, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [Editor("System.Diagnostics.Design.FSWPathEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string Path { get; set; }

        ///<summary>The site of this component</summary>
        [Browsable(false)]
        public override ISite Site { get; set; }

        ///<summary>The object used to marshal the event handler calls resulting from a directory change</summary>
        [DefaultValue(null)]
		[IODescription("The object used to marshal the event handler calls resulting from a directory change")]
        [Browsable(false)]
        public ISynchronizeInvoke SynchronizingObject { get; set; }

        #region "Support Methods"
        /// <summary>
        /// Supports BeginInit call from visual studio
        /// </summary>
        public void BeginInit()
        {
            // Does nothing right now
        }

        /// <summary>
        /// Supports EndInit call from visual studio
        /// </summary>
        public void EndInit()
        {
            // Does nothing right now
        }
        #endregion
    }
}
