using System;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The window shown while a jump waits for its agent to answer.
    /// </summary>
    public interface IWaitingForAgent : IDisposable
    {
        bool Canceled { get; }

        int Delay { get; set; }

        void Hide();
    }
}
