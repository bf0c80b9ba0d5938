/*
 * Safe record holding a name and description. ToString returns SafeName alone, so a list shows
 * only names, and a null name gives null.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class CyberArkSafe
    {
        private string description;
        private string safeName;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string SafeName
        {
            get { return safeName; }
            set { safeName = value; }
        }

        public override string ToString()
        {
            return SafeName;
        }
    }
}
