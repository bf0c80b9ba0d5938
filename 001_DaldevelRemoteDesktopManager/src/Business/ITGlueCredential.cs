/*
 * Plain data holder for a credential: ID, name, organization, username and password, each a
 * settable string.
 */
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ITGlueCredential
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Organization { get; set; }
        public string Password { get; set; }
        public string Username { get; set; }

        public ITGlueCredential()
        {

        }

        /// <summary>
        /// Parameter order (name, username, password, organization, id) differs from the property
        /// order, so positional callers must follow this signature.
        /// </summary>
        public ITGlueCredential(string name, string username, string password, string organization, string id)
        {
            this.ID = id; this.Name = name; this.Username = username; this.Password = password; this.Organization = organization;
        }

    }
}
