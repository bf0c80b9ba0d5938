/*
 * Hooks that an object implements to run its own code just before serialization and just after
 * deserialization.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
    public interface ISerializationEvents 
    {
        void AfterDeserialization();
		void BeforeSerialization();
    }
}
