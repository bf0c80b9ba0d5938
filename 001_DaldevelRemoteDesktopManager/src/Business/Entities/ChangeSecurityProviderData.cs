/*
 * Serializable payload that bundles a set of connection entries with data source settings.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class ChangeSecurityProviderData
    {
        public ChangeSecurityProviderData()
        {
           
        }
        
        /// <summary>
        /// The constructor assigns nothing, so this array stays null until it is set.
        /// </summary>
        public ConnectionInfoEntity[] ConnectionInfo { get; set; }

	    public DataSourceSettingsEntity DataSourceSettings { get; set; }

	   
    }
}
