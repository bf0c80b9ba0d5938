namespace Daldevel.RemoteDesktopManager.Services
{
    ///<summary>
    ///A service that ServiceContainer registers and resolves by its interface type.
    ///</summary>
    public interface IService
    {
    }
}
