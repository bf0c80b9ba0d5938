/*
 * Base descriptor giving a sub type string, an object type value and a list of sub modes.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public interface ITypeDescriptor
    {
        string SubType { get; }
        object TypeValue { get; }
        string[] GetSubModes();
    }
}
