namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Template service, as the callers reach it through Kernel.
    /// </summary>
    public interface ITemplateService : IService
    {
    }
}
