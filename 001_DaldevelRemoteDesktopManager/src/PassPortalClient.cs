/*
 * Pairs a client ID with a name. The only constructor requires both, passing them through the
 * setters, and both stay changeable afterwards.
 */
namespace Daldevel.RemoteDesktopManager
{
    public class PassPortalClient
    {
        private string m_name;
        private string m_id;

        public PassPortalClient(string id, string name)
        {
            this.Id = id;
            this.Name = name;
        }
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
    }
}
