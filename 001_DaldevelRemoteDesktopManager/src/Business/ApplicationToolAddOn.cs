/*
 * Adapts an IApplicationToolAddOn to BaseApplicationTool, so an add-on can be listed and run like
 * any other application tool. Name, images and Execute forward to the add-on, and each one first
 * checks for a null add-on, giving null images, an empty name or doing nothing instead of
 * throwing.
 */
using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager.Business.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ApplicationToolAddOn : BaseApplicationTool
    {
        #region Declarations

        private global::RemoteDesktopManager.AddOn.IApplicationToolAddOn mAddOn;
        private bool mIsAddOn;

        #endregion Declarations

        #region Constructors

        public ApplicationToolAddOn(global::RemoteDesktopManager.AddOn.IApplicationToolAddOn addOn)
        {
            AddOn = addOn;
        }

        #endregion Constructors

        public global::RemoteDesktopManager.AddOn.IApplicationToolAddOn AddOn
        {
            get { return mAddOn; }
            // Only the constructor assigns the add-on, so the wrapped instance stays fixed for the
            // wrapper's lifetime.
            private set { mAddOn = value; }
        }

        /// <summary>
        /// A plain flag stored for callers; nothing in this class reads it.
        /// </summary>
        public bool IsAddOn
        {
            get { return mIsAddOn; }
            set { mIsAddOn = value; }
        }

        public override Daldevel.Drawing.Image LargeImage
        {
            get
            {
                if (AddOn == null)
                {
                    return null;
                }

                return AddOn.LargeImage;
            }
        }

        public override string Name
        {
            get
            {
                if (AddOn == null)
                {
                    return string.Empty;
                }

                // The add-on's menu text serves as the tool's name.
                return AddOn.MenuText;
            }
        }

        public override Daldevel.Drawing.Image SmallImage
        {
            get
            {
                if (AddOn == null)
                {
                    return null;
                }

                return AddOn.SmallImage;
            }
        }

        public override void Execute()
        {
            if (AddOn == null)
            {
                return;
            }

            AddOn.Execute();
        }
    }
}
