/*
 * A plain holder for a status entry: an identifier, a name and an enabled flag, each kept in its
 * own field with no checks.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class StatusDescriptor
    {
        private string id;
        private string name;
        private bool enable;

        public StatusDescriptor(string id, string name)
        {
            this.ID = id;
            this.Name = name;
        }

        public StatusDescriptor()
        {
        }

        public string ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Starts false, since neither constructor sets it.
        /// </summary>
        public bool Enabled
        {
            get { return this.enable; }
            set { this.enable = value; }
        }
    }
}
