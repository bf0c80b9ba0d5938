/*
 * Holds three string values as a plain mutable record; each getter returns exactly what was last
 * set, and every field stays null until assigned.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class BeyondTrustPasswordSafeConsolePlatform
    {
        private string _defaultSessionType;
        private string _id;
        private string _name;

        public string DefaultSessionType
        {
            get => _defaultSessionType;
            set => _defaultSessionType = value;
        }

        public string ID
        {
            get => _id;
            set => _id = value;
        }

        public string Name
        {
            get => _name;
            set => _name = value;
        }
    }
}
