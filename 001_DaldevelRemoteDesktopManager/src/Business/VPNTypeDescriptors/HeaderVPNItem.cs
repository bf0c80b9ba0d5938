/*
 * Implements IHeaderItem with a name and a show flag. The named constructor shows the header, the
 * parameterless one gives an empty name and hides it, and ToString returns the name.
 */
using Daldevel.RemoteDesktopManager.Controls;

namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public class HeaderVPNItem : IHeaderItem
    {
        public HeaderVPNItem(string name)
        {
            this.Name = name;
            this.ShowHeader = true;
        }

        public HeaderVPNItem()
        {
            this.Name = string.Empty;
            this.ShowHeader = false;
        }

        public string Name { get; private set; }
        public bool ShowHeader { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
