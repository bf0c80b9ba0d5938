/*
 * Describes one custom installer template: its Guid ID, template name, description, default
 * installer name, and whether it is visible.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator()]
    public class RDMOCustomInstallerTemplate
    {
        public RDMOCustomInstallerTemplate()
        {
        }
              
        public string DefaultInstallerName { get; set; }

        public string Description { get; set; }

        public Guid ID { get; set; }

        public bool IsVisible { get; set; }

        public string TemplateName { get; set; }
    }
}
