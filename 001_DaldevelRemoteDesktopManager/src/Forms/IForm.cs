/*
 * Abstracts a form that hosts MDI children: whether it is minimised, its child forms, the active
 * child, and a way to activate one.
 */
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Forms
{
    public interface IForm
    {
        bool IsMinimised { get; }
        IEnumerable<IForm> MdiChildren { get; }
        IForm ActiveMdiChild { get; }
        void ActivateMdiChild (IForm form);
    }
}
