using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Names a synchronizer type: the resource class and key of its display name, the kind of
    /// synchronizer, its image and its vector image.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SyncDescriptorAttribute : Attribute
    {
        public SyncDescriptorAttribute(Type resourceType, string nameResourceKey, SyncConnectionType syncConnectionType, string imageName, string svgName)
        {
            ResourceType = resourceType;
            NameResourceKey = nameResourceKey;
            SyncConnectionType = syncConnectionType;
            ImageName = imageName;
            SvgName = svgName;
        }

        public string ImageName { get; }
        public string NameResourceKey { get; }
        public Type ResourceType { get; }
        public string SvgName { get; }
        public SyncConnectionType SyncConnectionType { get; }
    }
}
