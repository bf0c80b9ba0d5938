/*
 * Carries the boolean options chosen when creating a database; each flag starts false as the bool
 * default, except IsLockedDownByDefault, which the constructor sets to true.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class CreateDatabaseSettings
    {
        public CreateDatabaseSettings()
        {
            this.IsLockedDownByDefault = true;
        }

        public bool AllowLocalPasswordTemplates { get; set; }

        public bool AllowLocalTemplates { get; set; }

        public bool AllowSubConnection { get; set; }

        public bool AllowVirtualGroups { get; set; }

        public bool IsLockedDownByDefault { get; set; }

        public bool EnablePwnedCheckByDefault { get; set; }

        public bool UseLegacySecurity { get; set; }
    }
}
