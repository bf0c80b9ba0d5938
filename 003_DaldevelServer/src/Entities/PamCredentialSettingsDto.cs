/*
 * Base type of the credential settings objects, turned into a string through SerializationManager
 * under the XML root Settings.
 */
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.Server.Entities
{
    [XmlRoot("Settings")]
	public class PamCredentialSettingsDto
	{
		public virtual string Serialized()
		{
			return SerializationManager.SaveObjectToString(this);
		}
	}
}
