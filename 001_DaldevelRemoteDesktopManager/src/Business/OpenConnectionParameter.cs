namespace Daldevel.RemoteDesktopManager.Business
{
    using System;

    [Serializable]
    public class OpenConnectionParameter
    {
        /// <summary>
        /// The message written to the connection log instead of the default one.
        /// </summary>
        public string LogMessageOverride { get; set; }

        /// <summary>
        /// The entry the connection log names instead of the opened one.
        /// </summary>
        public Connection LogConnectionOverride { get; set; }

        /// <summary>
        /// Set for opens made before the data source is loaded; they are not logged.
        /// </summary>
        public bool IsBeforeDataSourceLoad { get; set; }

        /// <summary>
        /// This defaults to OpenConnectionMode.Default with focus and the multiple-open warning
        /// both on.
        /// </summary>
        public OpenConnectionParameter()
            : this(OpenConnectionMode.Default)
        {
        }

        public OpenConnectionParameter(OpenConnectionMode mode)
        {
            this.FocusApplication = true;
            this.Mode = mode;
            this.WarnOnMultipleOpen = true;
        }

        public bool FocusApplication { get; set; }

        public Connection Jump { get; set; }

        public OpenConnectionMode Mode { get; set; }

        public bool WarnOnMultipleOpen { get; set; }
        
        /// <summary>
        /// MemberwiseClone shares references. Jump is cloned again so the copy owns its jump entry,
        /// but LogConnectionOverride stays shared with the original.
        /// </summary>
        public OpenConnectionParameter Clone()
        {
            var clone = this.MemberwiseClone() as OpenConnectionParameter;

            if (clone == null)
            {
                return null;
            }

            clone.Jump = this.Jump == null ? null : this.Jump.Clone(false);

            return clone;
        }
    }
}
