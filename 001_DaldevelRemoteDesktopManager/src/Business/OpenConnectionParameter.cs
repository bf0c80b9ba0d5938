namespace Daldevel.RemoteDesktopManager.Business
{
    using System;

    [Serializable]
    public class OpenConnectionParameter
    {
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
