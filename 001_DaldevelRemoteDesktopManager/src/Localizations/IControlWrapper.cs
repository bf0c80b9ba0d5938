using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Localizations
{
    /// <summary>
    /// A screen control as the translation code sees it: its name, tag, text and children.
    /// </summary>
    public interface IControlWrapper
    {
        object Control { get; }
        IEnumerable<IControlWrapper> Controls { get; }
        string Name { get; }
        string Tag { get; }
        string Text { get; set; }
    }
}
