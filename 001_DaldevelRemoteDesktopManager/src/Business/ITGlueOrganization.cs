/*
 * Pairs an organization ID with its name, held as public fields rather than properties.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class ITGlueOrganization
    {
        public string ID;
        public string Name;

        public ITGlueOrganization()
        {
        }
        public ITGlueOrganization(string id, string name)
        {
            this.ID = id;
            this.Name = name;
        }
    }
}
