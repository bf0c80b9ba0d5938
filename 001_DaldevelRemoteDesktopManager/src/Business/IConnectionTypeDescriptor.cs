/*
 * Extends ITypeDescriptor with what describes one connection type: names, keywords, default
 * images, installation paths, and support and system flags, plus a culture-change hook.
 */
using Core.Graphics;
using Daldevel.RemoteDesktopManager.Business;
 
namespace Daldevel.RemoteDesktopManager.Business
{
    public interface IConnectionTypeDescriptor : ITypeDescriptor
    {
        string[] ConnectionSubTypeValues { get; }
        string ConnectionTypeName { get; }
        IImage DefaultLargeImage { get; }
        IImage DefaultSmallImage { get; }
        InstallationPathInfo[] InstallationPathInfos { get; }
        bool IsSupported { get; }
        bool IsSystem { get; }
        string[] Keywords { get; }
        string Name { get; }
        string SvgName { get; }
        string TypeID { get; }
 
        void CultureChanged();
        /// <summary>
        /// Both image getters take a sub type string, while the default images need none.
        /// </summary>
        IImage GetLargeImage(string connectionSubType);
        IImage GetSmallImage(string connectionSubType);
        /// <summary>
        /// The type is passed as object, matching the object TypeValue of ITypeDescriptor, together
        /// with a sub type string.
        /// </summary>
        bool IsOfType(object connectionType, string connectionSubType);
    }
}
