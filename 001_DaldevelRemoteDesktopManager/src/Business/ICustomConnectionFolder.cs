 
/*
 * Named folder that stores connection IDs as strings, while Add and Remove take whole Connection
 * objects.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public interface ICustomConnectionFolder
    {
        string[] IDs { get; set; }
        string Name { get; set; }
        void Add(Connection connection);
        void Remove(Connection connection);
    }
}
