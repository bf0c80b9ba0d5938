namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the SendKey service, as the callers reach it through Kernel.
    /// </summary>
    public interface ISendKeyService : IService
    {
        void Send(string text);
        void SendEnter();
    }
}
