 
/*
 * Named command run against a ConnectionContext; it is covariant in its result T and contravariant
 * in its parameter U.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public interface IRemoteCommand<out T, in U>
    {
        string Name { get; }
        T Execute(ConnectionContext context, U parameter);
    }
}
