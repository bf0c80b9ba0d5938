/*
 * Holds one on/off switch per variable category (company, site, session, identity and so on). The
 * constructor sets every switch to the same starting value, and callers then change single
 * switches to narrow or widen the selection. HasGroup then reports whether any group-type category
 * is still switched on.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class SelectVariableParameter
    {
        /// <summary>
        /// Passing false starts with nothing selected. For example, new
        /// SelectVariableParameter(false) followed by IncludeSite = true leaves only the site
        /// category on.
        /// </summary>
        public SelectVariableParameter(bool defaultValue = true)
        {
            IncludeCompany = defaultValue;
            IncludeSite = defaultValue;
            IncludeSession = defaultValue;
            IncludeIdentity = defaultValue;
            IncludeDatabase = defaultValue;
            IncludeCustomer = defaultValue;
            IncludeComputer = defaultValue;
            IncludeEnvironment = defaultValue;
            IncludeDomain = defaultValue;
            IncludeSoftware = defaultValue;
            IncludeGlobal = defaultValue;
            IncludeCustom = defaultValue;
            IncludeParent = defaultValue;
        }

        public bool HasGroup
        {
            // Session, Environment, Global and Custom are not checked here, so an instance with
            // only those four switches on returns false.
            get { return IncludeParent || IncludeDatabase || IncludeDomain || IncludeCompany || IncludeSoftware || IncludeSite || IncludeComputer || IncludeIdentity || IncludeCustomer; }
        }

        public bool IncludeCompany { get; set; }

        public bool IncludeComputer { get; set; }

        public bool IncludeCustom { get; set; }

        public bool IncludeCustomer { get; set; }

        public bool IncludeDatabase { get; set; }

        public bool IncludeDomain { get; set; }

        public bool IncludeEnvironment { get; set; }

        public bool IncludeGlobal { get; set; }

        public bool IncludeIdentity { get; set; }

        public bool IncludeParent { get; set; }

        public bool IncludeSession { get; set; }

        public bool IncludeSite { get; set; }

        public bool IncludeSoftware { get; set; }
    }
}
