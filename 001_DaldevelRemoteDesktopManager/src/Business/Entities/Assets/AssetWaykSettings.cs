/*
 * Holds one serializable flag, IncludePasswordInUrl, which the constructor sets to false so new
 * instances start with it off.
 */
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities.Assets
{
    /// <summary>
    /// XmlSerializerAssembly tells XML serialization to look for a pre-built serializer in the
    /// named assembly.
    /// </summary>
    [Serializable]
	[XmlSerializerAssembly("Core.XmlSerializers")]
    [AngularModelGenerator(Includes = new[] {DeviceType.WebServer})]
	public class AssetWaykSettings 
	{
        public AssetWaykSettings()
        {
            this.IncludePasswordInUrl = false;
        }

        public bool IncludePasswordInUrl { get; set; }		
	}
}
